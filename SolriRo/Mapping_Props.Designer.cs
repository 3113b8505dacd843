using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DataGridViewNumericUpDownElements;

namespace SolriRo
{
	partial class Mapping_Props
	{
		private Button allPulseTime;
		private DataGridView coilFrogAddresses;
		private DataGridViewNumericUpDownColumn Address;
		private DataGridViewCheckBoxColumn Out_1;
		private DataGridViewCheckBoxColumn Out_2;
		private DataGridViewCheckBoxColumn Out_3;
		private DataGridViewCheckBoxColumn Out_4;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mapping_Props));
			System.Windows.Forms.DataGridViewCellStyle dgvcs0 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dgvcs1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dgvcs2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dgvcs3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dgvcs4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.allPulseTime = new System.Windows.Forms.Button();
			this.coilFrogAddresses = new System.Windows.Forms.DataGridView();
			this.Address = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.Out_1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Out_2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Out_3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Out_4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.MainGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
			this.Button_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
			this.Content_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.coilFrogAddresses)).BeginInit();
			this.SuspendLayout();
			// 
			// MainGroup
			// 
			resources.ApplyResources(this.MainGroup, "MainGroup");
			this.MainGroup.Controls.Add(this.allPulseTime);
			this.MainGroup.Controls.Add(this.coilFrogAddresses);
			this.TheTooltip.SetToolTip(this.MainGroup, resources.GetString("MainGroup.ToolTip"));
			// 
			// Button_Panel
			// 
			resources.ApplyResources(this.Button_Panel, "Button_Panel");
			this.TheTooltip.SetToolTip(this.Button_Panel, resources.GetString("Button_Panel.ToolTip"));
			// 
			// Apply_Button
			// 
			resources.ApplyResources(this.Apply_Button, "Apply_Button");
			this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Apply_Button.FlatAppearance.BorderSize = 0;
			this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.TheTooltip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip"));
			// 
			// Cancel_Button
			// 
			resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
			this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Cancel_Button.FlatAppearance.BorderSize = 0;
			this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.TheTooltip.SetToolTip(this.Cancel_Button, resources.GetString("Cancel_Button.ToolTip"));
			// 
			// Property_Image
			// 
			resources.ApplyResources(this.Property_Image, "Property_Image");
			this.TheTooltip.SetToolTip(this.Property_Image, resources.GetString("Property_Image.ToolTip"));
			// 
			// Content_Panel
			// 
			resources.ApplyResources(this.Content_Panel, "Content_Panel");
			this.TheTooltip.SetToolTip(this.Content_Panel, resources.GetString("Content_Panel.ToolTip"));
			// 
			// CheckBoxImageList
			// 
			this.CheckBoxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CheckBoxImageList.ImageStream")));
			this.CheckBoxImageList.Images.SetKeyName(0, "switch3_off.png");
			this.CheckBoxImageList.Images.SetKeyName(1, "switch3_on.png");
			this.CheckBoxImageList.Images.SetKeyName(2, "switch4_off.png");
			this.CheckBoxImageList.Images.SetKeyName(3, "switch4_on.png");
			// 
			// RadioImageList
			// 
			this.RadioImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RadioImageList.ImageStream")));
			this.RadioImageList.Images.SetKeyName(0, "switch4_off.png");
			this.RadioImageList.Images.SetKeyName(1, "switch4_on.png");
			// 
			// allPulseTime
			// 
			resources.ApplyResources(this.allPulseTime, "allPulseTime");
			this.allPulseTime.Name = "allPulseTime";
			this.TheTooltip.SetToolTip(this.allPulseTime, resources.GetString("allPulseTime.ToolTip"));
			this.allPulseTime.UseVisualStyleBackColor = true;
			this.allPulseTime.Click += new System.EventHandler(this.autoAddress_Click);
			// 
			// coilFrogAddresses
			// 
			resources.ApplyResources(this.coilFrogAddresses, "coilFrogAddresses");
			this.coilFrogAddresses.AllowUserToAddRows = false;
			this.coilFrogAddresses.AllowUserToDeleteRows = false;
			this.coilFrogAddresses.AllowUserToResizeColumns = false;
			this.coilFrogAddresses.AllowUserToResizeRows = false;
			dgvcs0.BackColor = System.Drawing.Color.PowderBlue;
			this.coilFrogAddresses.AlternatingRowsDefaultCellStyle = dgvcs0;
			this.coilFrogAddresses.BackgroundColor = System.Drawing.Color.White;
			this.coilFrogAddresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.coilFrogAddresses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Address,
            this.Out_1,
            this.Out_2,
            this.Out_3,
            this.Out_4});
			this.coilFrogAddresses.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.coilFrogAddresses.GridColor = System.Drawing.Color.RoyalBlue;
			this.coilFrogAddresses.MultiSelect = false;
			this.coilFrogAddresses.Name = "coilFrogAddresses";
			this.coilFrogAddresses.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dgvcs1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dgvcs1.BackColor = System.Drawing.Color.White;
			dgvcs1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dgvcs1.ForeColor = System.Drawing.SystemColors.WindowText;
			dgvcs1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			dgvcs1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dgvcs1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dgvcs1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.coilFrogAddresses.RowHeadersDefaultCellStyle = dgvcs1;
			this.coilFrogAddresses.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.coilFrogAddresses.RowTemplate.Height = 27;
			this.coilFrogAddresses.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.coilFrogAddresses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.coilFrogAddresses.ShowEditingIcon = false;
			this.coilFrogAddresses.ShowRowErrors = false;
			this.TheTooltip.SetToolTip(this.coilFrogAddresses, resources.GetString("coilFrogAddresses.ToolTip"));
			this.coilFrogAddresses.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.coilFrogAddresses_CellBeginEdit);
			this.coilFrogAddresses.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.coilFrogAddresses_CellEndEdit);
			this.coilFrogAddresses.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.coilFrogAddresses_CellEnter);
			this.coilFrogAddresses.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.coilFrogAddresses_CellLeave);
			// 
			// Address
			// 
			this.Address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dgvcs2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgvcs2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Address.DefaultCellStyle = dgvcs2;
			this.Address.Frozen = true;
			resources.ApplyResources(this.Address, "Address");
			this.Address.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
			this.Address.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Address.Name = "Address";
			// 
			// Out_1
			// 
			this.Out_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dgvcs3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dgvcs3.NullValue = false;
			dgvcs3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Out_1.DefaultCellStyle = dgvcs3;
			resources.ApplyResources(this.Out_1, "Out_1");
			this.Out_1.Name = "Out_1";
			this.Out_1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Out_2
			// 
			this.Out_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dgvcs4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dgvcs4.NullValue = false;
			dgvcs4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Out_2.DefaultCellStyle = dgvcs4;
			resources.ApplyResources(this.Out_2, "Out_2");
			this.Out_2.Name = "Out_2";
			// 
			// Out_3
			// 
			this.Out_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.Out_3, "Out_3");
			this.Out_3.Name = "Out_3";
			// 
			// Out_4
			// 
			this.Out_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.Out_4, "Out_4");
			this.Out_4.Name = "Out_4";
			// 
			// Mapping_Props
			// 
			resources.ApplyResources(this, "$this");
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "Mapping_Props";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.MainGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
			this.Button_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
			this.Content_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.coilFrogAddresses)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
