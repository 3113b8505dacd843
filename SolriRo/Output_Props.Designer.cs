namespace SolriRo
{
    partial class Output_Props
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Output_Props));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.coilFrogOutputs = new System.Windows.Forms.DataGridView();
            this.PulseTime = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.ByPass = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Invert = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.invertCheck = new System.Windows.Forms.CheckBox();
            this.allPulseTime = new System.Windows.Forms.Button();
            this.bypassCheck = new System.Windows.Forms.CheckBox();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coilFrogOutputs)).BeginInit();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.Add(this.bypassCheck);
            this.MainGroup.Controls.Add(this.invertCheck);
            this.MainGroup.Controls.Add(this.allPulseTime);
            this.MainGroup.Controls.Add(this.coilFrogOutputs);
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
            // 
            // Cancel_Button
            // 
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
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
            // coilFrogOutputs
            // 
            resources.ApplyResources(this.coilFrogOutputs, "coilFrogOutputs");
            this.coilFrogOutputs.AllowUserToAddRows = false;
            this.coilFrogOutputs.AllowUserToDeleteRows = false;
            this.coilFrogOutputs.AllowUserToResizeColumns = false;
            this.coilFrogOutputs.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PowderBlue;
            this.coilFrogOutputs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.coilFrogOutputs.BackgroundColor = System.Drawing.Color.White;
            this.coilFrogOutputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.coilFrogOutputs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PulseTime,
            this.ByPass,
            this.Invert});
            this.coilFrogOutputs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.coilFrogOutputs.GridColor = System.Drawing.Color.RoyalBlue;
            this.coilFrogOutputs.MultiSelect = false;
            this.coilFrogOutputs.Name = "coilFrogOutputs";
            this.coilFrogOutputs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.coilFrogOutputs.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.coilFrogOutputs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.coilFrogOutputs.RowTemplate.Height = 27;
            this.coilFrogOutputs.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.coilFrogOutputs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.coilFrogOutputs.ShowEditingIcon = false;
            this.coilFrogOutputs.ShowRowErrors = false;
            this.TheTooltip.SetToolTip(this.coilFrogOutputs, resources.GetString("coilFrogOutputs.ToolTip"));
            this.coilFrogOutputs.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.coilFrogOutputs_CellBeginEdit);
            this.coilFrogOutputs.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.coilFrogOutputs_CellEndEdit);
            this.coilFrogOutputs.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.coilFrogOutputs_CellEnter);
            this.coilFrogOutputs.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.coilFrogOutputs_CellLeave);
            // 
            // PulseTime
            // 
            this.PulseTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PulseTime.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.PulseTime, "PulseTime");
            this.PulseTime.Maximum = new decimal(new int[] {
            4080,
            0,
            0,
            0});
            this.PulseTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PulseTime.Name = "PulseTime";
            // 
            // ByPass
            // 
            this.ByPass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = false;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ByPass.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.ByPass, "ByPass");
            this.ByPass.Name = "ByPass";
            this.ByPass.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Invert
            // 
            this.Invert.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = false;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Invert.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.Invert, "Invert");
            this.Invert.Name = "Invert";
            // 
            // invertCheck
            // 
            resources.ApplyResources(this.invertCheck, "invertCheck");
            this.invertCheck.Name = "invertCheck";
            this.TheTooltip.SetToolTip(this.invertCheck, resources.GetString("invertCheck.ToolTip"));
            this.invertCheck.UseVisualStyleBackColor = true;
            this.invertCheck.Click += new System.EventHandler(this.invertCheck_Click);
            // 
            // allPulseTime
            // 
            resources.ApplyResources(this.allPulseTime, "allPulseTime");
            this.allPulseTime.Name = "allPulseTime";
            this.TheTooltip.SetToolTip(this.allPulseTime, resources.GetString("allPulseTime.ToolTip"));
            this.allPulseTime.UseVisualStyleBackColor = true;
            this.allPulseTime.Click += new System.EventHandler(this.allPulseTime_Click);
            // 
            // bypassCheck
            // 
            resources.ApplyResources(this.bypassCheck, "bypassCheck");
            this.bypassCheck.Name = "bypassCheck";
            this.TheTooltip.SetToolTip(this.bypassCheck, resources.GetString("bypassCheck.ToolTip"));
            this.bypassCheck.UseVisualStyleBackColor = true;
            this.bypassCheck.Click += new System.EventHandler(this.bypassCheck_Click);
            // 
            // Output_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "Output_Props";
            this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.MainGroup.ResumeLayout(false);
            this.MainGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.coilFrogOutputs)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView coilFrogOutputs;
        private System.Windows.Forms.CheckBox bypassCheck;
        private System.Windows.Forms.CheckBox invertCheck;
        private System.Windows.Forms.Button allPulseTime;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn PulseTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ByPass;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Invert;
    }
}
