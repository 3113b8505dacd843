using System;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolriRo
{
    public partial class Module_Main : System.Windows.Forms.Form
    {
        #region Private declarations
        private System.Drawing.Size orgSize;
        private System.Drawing.Point orgLocation;
        private System.Drawing.Point capturePoint;
        private bool captured;
        private bool maximized;
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Main));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.esLinkInLabel = new SolriRo.HoverLabel();
            this.LNET_2_Label = new SolriRo.HoverLabel();
            this.LNET_T_Label = new SolriRo.HoverLabel();
            this.ext88Label = new SolriRo.HoverLabel();
            this.OpenManual_Label = new SolriRo.HoverLabel();
            this.moduleLabel = new SolriRo.HoverLabel();
            this.Exit_Button = new SolriRo.HoverButton();
            this.SolriRo_Label = new SolriRo.HoverLabel();
            this.DR5000_Label = new SolriRo.HoverLabel();
            this.USB_Label = new SolriRo.HoverLabel();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.variantList = new System.Windows.Forms.ImageList(this.components);
            this.sernumLabel = new SolriRo.AutoLabel();
            this.commandStationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new SolriRo.AutoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Gainsboro;
            this.toolTip1.ForeColor = System.Drawing.Color.Navy;
            this.toolTip1.IsBalloon = true;
            // 
            // esLinkInLabel
            // 
            resources.ApplyResources(this.esLinkInLabel, "esLinkInLabel");
            this.esLinkInLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.esLinkInLabel.ClickForm = null;
            this.esLinkInLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.esLinkInLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.esLinkInLabel.Name = "esLinkInLabel";
            this.esLinkInLabel.Skew = 4;
            this.toolTip1.SetToolTip(this.esLinkInLabel, resources.GetString("esLinkInLabel.ToolTip"));
            // 
            // LNET_2_Label
            // 
            resources.ApplyResources(this.LNET_2_Label, "LNET_2_Label");
            this.LNET_2_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.LNET_2_Label.ClickForm = null;
            this.LNET_2_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LNET_2_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.LNET_2_Label.Name = "LNET_2_Label";
            this.LNET_2_Label.Skew = -2;
            this.toolTip1.SetToolTip(this.LNET_2_Label, resources.GetString("LNET_2_Label.ToolTip"));
            // 
            // LNET_T_Label
            // 
            resources.ApplyResources(this.LNET_T_Label, "LNET_T_Label");
            this.LNET_T_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.LNET_T_Label.ClickForm = null;
            this.LNET_T_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LNET_T_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.LNET_T_Label.Name = "LNET_T_Label";
            this.LNET_T_Label.Skew = -3;
            this.toolTip1.SetToolTip(this.LNET_T_Label, resources.GetString("LNET_T_Label.ToolTip"));
            // 
            // ext88Label
            // 
            resources.ApplyResources(this.ext88Label, "ext88Label");
            this.ext88Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ext88Label.ClickForm = null;
            this.ext88Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ext88Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ext88Label.Name = "ext88Label";
            this.ext88Label.Skew = 3;
            this.toolTip1.SetToolTip(this.ext88Label, resources.GetString("ext88Label.ToolTip"));
            // 
            // OpenManual_Label
            // 
            resources.ApplyResources(this.OpenManual_Label, "OpenManual_Label");
            this.OpenManual_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.OpenManual_Label.ClickForm = null;
            this.OpenManual_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenManual_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.OpenManual_Label.Name = "OpenManual_Label";
            this.OpenManual_Label.Skew = -2;
            this.toolTip1.SetToolTip(this.OpenManual_Label, resources.GetString("OpenManual_Label.ToolTip"));
            this.OpenManual_Label.Click += new System.EventHandler(this.OpenManual_Label_Click);
            // 
            // moduleLabel
            // 
            resources.ApplyResources(this.moduleLabel, "moduleLabel");
            this.moduleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.moduleLabel.ClickForm = null;
            this.moduleLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moduleLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.moduleLabel.Name = "moduleLabel";
            this.moduleLabel.Skew = -4;
            this.toolTip1.SetToolTip(this.moduleLabel, resources.GetString("moduleLabel.ToolTip"));
            // 
            // Exit_Button
            // 
            resources.ApplyResources(this.Exit_Button, "Exit_Button");
            this.Exit_Button.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.BackgroundImage = global::SolriRo.SolriRo_Properties.Resources.Standby;
            this.Exit_Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Exit_Button.FlatAppearance.BorderSize = 0;
            this.Exit_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.Name = "Exit_Button";
            this.toolTip1.SetToolTip(this.Exit_Button, resources.GetString("Exit_Button.ToolTip"));
            this.Exit_Button.UseVisualStyleBackColor = false;
            this.Exit_Button.Click += new System.EventHandler(this.Exit_Button_Click);
            this.Exit_Button.MouseEnter += new System.EventHandler(this.Exit_Button_MouseEnter);
            this.Exit_Button.MouseLeave += new System.EventHandler(this.Exit_Button_MouseLeave);
            // 
            // SolriRo_Label
            // 
            resources.ApplyResources(this.SolriRo_Label, "SolriRo_Label");
            this.SolriRo_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.SolriRo_Label.ClickForm = null;
            this.SolriRo_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SolriRo_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.SolriRo_Label.Name = "SolriRo_Label";
            this.SolriRo_Label.Skew = 4;
            this.toolTip1.SetToolTip(this.SolriRo_Label, resources.GetString("SolriRo_Label.ToolTip"));
            this.SolriRo_Label.Click += new System.EventHandler(this.hoverLabel16_Click);
            // 
            // DR5000_Label
            // 
            resources.ApplyResources(this.DR5000_Label, "DR5000_Label");
            this.DR5000_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.DR5000_Label.ClickForm = null;
            this.DR5000_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DR5000_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.DR5000_Label.Name = "DR5000_Label";
            this.DR5000_Label.Skew = 4;
            this.toolTip1.SetToolTip(this.DR5000_Label, resources.GetString("DR5000_Label.ToolTip"));
            this.DR5000_Label.Click += new System.EventHandler(this.hoverLabel15_Click);
            // 
            // USB_Label
            // 
            resources.ApplyResources(this.USB_Label, "USB_Label");
            this.USB_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.USB_Label.ClickForm = null;
            this.USB_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USB_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.USB_Label.Name = "USB_Label";
            this.USB_Label.Skew = 0;
            this.toolTip1.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip"));
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "YD6016LN-Settings.xml";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            this.SaveFileDialog.RestoreDirectory = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "YD6016LN-Settings.xml";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            this.OpenFileDialog.RestoreDirectory = true;
            // 
            // variantList
            // 
            this.variantList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("variantList.ImageStream")));
            this.variantList.TransparentColor = System.Drawing.Color.Transparent;
            this.variantList.Images.SetKeyName(0, "YD6016ES-Blank-label.png");
            this.variantList.Images.SetKeyName(1, "YD6016ES-CS-label.png");
            this.variantList.Images.SetKeyName(2, "YD6016ES-GND-label.png");
            this.variantList.Images.SetKeyName(3, "YD6016ES-OPTO-label.png");
            // 
            // sernumLabel
            // 
            resources.ApplyResources(this.sernumLabel, "sernumLabel");
            this.sernumLabel.BackColor = System.Drawing.Color.Transparent;
            this.sernumLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sernumLabel.ForeColor = System.Drawing.Color.Azure;
            this.sernumLabel.Name = "sernumLabel";
            this.sernumLabel.Tag = "UPDATE";
            this.toolTip1.SetToolTip(this.sernumLabel, resources.GetString("sernumLabel.ToolTip"));
            // 
            // commandStationBindingSource
            // 
            this.commandStationBindingSource.DataSource = typeof(SolriRo.CommandStation);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Azure;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // Module_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
            this.Controls.Add(this.esLinkInLabel);
            this.Controls.Add(this.LNET_2_Label);
            this.Controls.Add(this.LNET_T_Label);
            this.Controls.Add(this.ext88Label);
            this.Controls.Add(this.OpenManual_Label);
            this.Controls.Add(this.moduleLabel);
            this.Controls.Add(this.sernumLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.SolriRo_Label);
            this.Controls.Add(this.DR5000_Label);
            this.Controls.Add(this.USB_Label);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Module_Main";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
            this.Activated += new System.EventHandler(this.DR5000_Main_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DR5000_Main_FormClosed);
            this.VisibleChanged += new System.EventHandler(this.DR5000_Main_VisibleChanged);
            this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ToolTip toolTip1;
        private HoverLabel DR5000_Label;
        private HoverLabel SolriRo_Label;
        private HoverButton Exit_Button;
        private AutoLabel label1;
        private AutoLabel sernumLabel;
        private BindingSource commandStationBindingSource;
        private SaveFileDialog SaveFileDialog;
        private OpenFileDialog OpenFileDialog;
        private HoverLabel USB_Label;
        private HoverLabel moduleLabel;
        private HoverLabel OpenManual_Label;
        private HoverLabel ext88Label;
        private HoverLabel LNET_2_Label;
        private HoverLabel LNET_T_Label;
        private HoverLabel esLinkInLabel;
        private ImageList variantList;
    }
}
