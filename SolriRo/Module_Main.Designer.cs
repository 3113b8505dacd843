using System;

namespace SolriRo {
    partial class Module_Main {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Main));
            this.powerImageList = new System.Windows.Forms.ImageList(this.components);
            this.activityList = new System.Windows.Forms.ImageList(this.components);
            this.TheToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.output_12_Label = new SolriRo.HoverLabel();
            this.output_11_Label = new SolriRo.HoverLabel();
            this.output_10_Label = new SolriRo.HoverLabel();
            this.output_9_Label = new SolriRo.HoverLabel();
            this.c_4_Label = new SolriRo.HoverLabel();
            this.c_3_Label = new SolriRo.HoverLabel();
            this.c_2_Label = new SolriRo.HoverLabel();
            this.c_1_Label = new SolriRo.HoverLabel();
            this.switch_3_Label = new SolriRo.HoverLabel();
            this.switch_4_Label = new SolriRo.HoverLabel();
            this.switch_2_Label = new SolriRo.HoverLabel();
            this.switch_1_Label = new SolriRo.HoverLabel();
            this.buttonLabel = new SolriRo.HoverLabel();
            this.output_8_Label = new SolriRo.HoverLabel();
            this.output_7_Label = new SolriRo.HoverLabel();
            this.output_6_Label = new SolriRo.HoverLabel();
            this.output_5_Label = new SolriRo.HoverLabel();
            this.output_4_Label = new SolriRo.HoverLabel();
            this.output_3_Label = new SolriRo.HoverLabel();
            this.output_2_Label = new SolriRo.HoverLabel();
            this.output_1_Label = new SolriRo.HoverLabel();
            this.servo_4_Label = new SolriRo.HoverLabel();
            this.servo_3_Label = new SolriRo.HoverLabel();
            this.servo_2_Label = new SolriRo.HoverLabel();
            this.servo_1_Label = new SolriRo.HoverLabel();
            this.OpenManual_Label = new SolriRo.HoverLabel();
            this.moduleLabel = new SolriRo.HoverLabel();
            this.pgmLabel = new SolriRo.HoverLabel();
            this.Exit_Button = new SolriRo.HoverButton();
            this.SolriRo_Label = new SolriRo.HoverLabel();
            this.DR5000_Label = new SolriRo.HoverLabel();
            this.USB_Label = new SolriRo.HoverLabel();
            this.PowerLed_Panel = new SolriRo.OnOffPanel();
            this.sernumLabel = new SolriRo.AutoLabel();
            this.commandStationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productLabel = new SolriRo.AutoLabel();
            this.ActivityLed_Panel = new SolriRo.OnOffPanel();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // powerImageList
            // 
            this.powerImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("powerImageList.ImageStream")));
            this.powerImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.powerImageList.Images.SetKeyName(0, "YD8044 power-led-on.png");
            this.powerImageList.Images.SetKeyName(1, "YD8044 power-led-off.png");
            // 
            // activityList
            // 
            this.activityList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("activityList.ImageStream")));
            this.activityList.TransparentColor = System.Drawing.Color.Transparent;
            this.activityList.Images.SetKeyName(0, "YD8044 activity-led-off.png");
            this.activityList.Images.SetKeyName(1, "YD8044 activity-led-on.png");
            // 
            // TheToolTip
            // 
            this.TheToolTip.BackColor = System.Drawing.Color.Gainsboro;
            this.TheToolTip.ForeColor = System.Drawing.Color.Navy;
            this.TheToolTip.IsBalloon = true;
            // 
            // output_12_Label
            // 
            resources.ApplyResources(this.output_12_Label, "output_12_Label");
            this.output_12_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_12_Label.ClickForm = null;
            this.output_12_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_12_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_12_Label.Name = "output_12_Label";
            this.output_12_Label.Skew = -3;
            this.TheToolTip.SetToolTip(this.output_12_Label, resources.GetString("output_12_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_12_Label, resources.GetString("output_12_Label.ToolTip1"));
            this.output_12_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_12_Label_MouseDown);
            // 
            // output_11_Label
            // 
            resources.ApplyResources(this.output_11_Label, "output_11_Label");
            this.output_11_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_11_Label.ClickForm = null;
            this.output_11_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_11_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_11_Label.Name = "output_11_Label";
            this.output_11_Label.Skew = -1;
            this.TheToolTip.SetToolTip(this.output_11_Label, resources.GetString("output_11_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_11_Label, resources.GetString("output_11_Label.ToolTip1"));
            this.output_11_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_11_Label_MouseDown);
            // 
            // output_10_Label
            // 
            resources.ApplyResources(this.output_10_Label, "output_10_Label");
            this.output_10_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_10_Label.ClickForm = null;
            this.output_10_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_10_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_10_Label.Name = "output_10_Label";
            this.output_10_Label.Skew = 2;
            this.TheToolTip.SetToolTip(this.output_10_Label, resources.GetString("output_10_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_10_Label, resources.GetString("output_10_Label.ToolTip1"));
            this.output_10_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_10_Label_MouseDown);
            // 
            // output_9_Label
            // 
            resources.ApplyResources(this.output_9_Label, "output_9_Label");
            this.output_9_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_9_Label.ClickForm = null;
            this.output_9_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_9_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_9_Label.Name = "output_9_Label";
            this.output_9_Label.Skew = 4;
            this.TheToolTip.SetToolTip(this.output_9_Label, resources.GetString("output_9_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_9_Label, resources.GetString("output_9_Label.ToolTip1"));
            this.output_9_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_9_Label_MouseDown);
            // 
            // c_4_Label
            // 
            resources.ApplyResources(this.c_4_Label, "c_4_Label");
            this.c_4_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.c_4_Label.ClickForm = null;
            this.c_4_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_4_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.c_4_Label.Name = "c_4_Label";
            this.c_4_Label.Skew = -3;
            this.TheToolTip.SetToolTip(this.c_4_Label, resources.GetString("c_4_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.c_4_Label, resources.GetString("c_4_Label.ToolTip1"));
            // 
            // c_3_Label
            // 
            resources.ApplyResources(this.c_3_Label, "c_3_Label");
            this.c_3_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.c_3_Label.ClickForm = null;
            this.c_3_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_3_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.c_3_Label.Name = "c_3_Label";
            this.c_3_Label.Skew = -1;
            this.TheToolTip.SetToolTip(this.c_3_Label, resources.GetString("c_3_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.c_3_Label, resources.GetString("c_3_Label.ToolTip1"));
            // 
            // c_2_Label
            // 
            resources.ApplyResources(this.c_2_Label, "c_2_Label");
            this.c_2_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.c_2_Label.ClickForm = null;
            this.c_2_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_2_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.c_2_Label.Name = "c_2_Label";
            this.c_2_Label.Skew = 2;
            this.TheToolTip.SetToolTip(this.c_2_Label, resources.GetString("c_2_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.c_2_Label, resources.GetString("c_2_Label.ToolTip1"));
            // 
            // c_1_Label
            // 
            resources.ApplyResources(this.c_1_Label, "c_1_Label");
            this.c_1_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.c_1_Label.ClickForm = null;
            this.c_1_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_1_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.c_1_Label.Name = "c_1_Label";
            this.c_1_Label.Skew = 3;
            this.TheToolTip.SetToolTip(this.c_1_Label, resources.GetString("c_1_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.c_1_Label, resources.GetString("c_1_Label.ToolTip1"));
            // 
            // switch_3_Label
            // 
            resources.ApplyResources(this.switch_3_Label, "switch_3_Label");
            this.switch_3_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.switch_3_Label.ClickForm = null;
            this.switch_3_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch_3_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.switch_3_Label.Name = "switch_3_Label";
            this.switch_3_Label.Skew = -1;
            this.TheToolTip.SetToolTip(this.switch_3_Label, resources.GetString("switch_3_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.switch_3_Label, resources.GetString("switch_3_Label.ToolTip1"));
            // 
            // switch_4_Label
            // 
            resources.ApplyResources(this.switch_4_Label, "switch_4_Label");
            this.switch_4_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.switch_4_Label.ClickForm = null;
            this.switch_4_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch_4_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.switch_4_Label.Name = "switch_4_Label";
            this.switch_4_Label.Skew = -3;
            this.TheToolTip.SetToolTip(this.switch_4_Label, resources.GetString("switch_4_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.switch_4_Label, resources.GetString("switch_4_Label.ToolTip1"));
            // 
            // switch_2_Label
            // 
            resources.ApplyResources(this.switch_2_Label, "switch_2_Label");
            this.switch_2_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.switch_2_Label.ClickForm = null;
            this.switch_2_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch_2_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.switch_2_Label.Name = "switch_2_Label";
            this.switch_2_Label.Skew = 1;
            this.TheToolTip.SetToolTip(this.switch_2_Label, resources.GetString("switch_2_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.switch_2_Label, resources.GetString("switch_2_Label.ToolTip1"));
            // 
            // switch_1_Label
            // 
            resources.ApplyResources(this.switch_1_Label, "switch_1_Label");
            this.switch_1_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.switch_1_Label.ClickForm = null;
            this.switch_1_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch_1_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.switch_1_Label.Name = "switch_1_Label";
            this.switch_1_Label.Skew = 3;
            this.TheToolTip.SetToolTip(this.switch_1_Label, resources.GetString("switch_1_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.switch_1_Label, resources.GetString("switch_1_Label.ToolTip1"));
            // 
            // buttonLabel
            // 
            resources.ApplyResources(this.buttonLabel, "buttonLabel");
            this.buttonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonLabel.ClickForm = null;
            this.buttonLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonLabel.Name = "buttonLabel";
            this.buttonLabel.Skew = -4;
            this.TheToolTip.SetToolTip(this.buttonLabel, resources.GetString("buttonLabel.ToolTip"));
            this.toolTip2.SetToolTip(this.buttonLabel, resources.GetString("buttonLabel.ToolTip1"));
            // 
            // output_8_Label
            // 
            resources.ApplyResources(this.output_8_Label, "output_8_Label");
            this.output_8_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_8_Label.ClickForm = null;
            this.output_8_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_8_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_8_Label.Name = "output_8_Label";
            this.output_8_Label.Skew = -3;
            this.TheToolTip.SetToolTip(this.output_8_Label, resources.GetString("output_8_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_8_Label, resources.GetString("output_8_Label.ToolTip1"));
            this.output_8_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_8_Label_MouseDown);
            // 
            // output_7_Label
            // 
            resources.ApplyResources(this.output_7_Label, "output_7_Label");
            this.output_7_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_7_Label.ClickForm = null;
            this.output_7_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_7_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_7_Label.Name = "output_7_Label";
            this.output_7_Label.Skew = -3;
            this.TheToolTip.SetToolTip(this.output_7_Label, resources.GetString("output_7_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_7_Label, resources.GetString("output_7_Label.ToolTip1"));
            this.output_7_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_7_Label_MouseDown);
            // 
            // output_6_Label
            // 
            resources.ApplyResources(this.output_6_Label, "output_6_Label");
            this.output_6_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_6_Label.ClickForm = null;
            this.output_6_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_6_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_6_Label.Name = "output_6_Label";
            this.output_6_Label.Skew = -2;
            this.TheToolTip.SetToolTip(this.output_6_Label, resources.GetString("output_6_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_6_Label, resources.GetString("output_6_Label.ToolTip1"));
            this.output_6_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_6_Label_MouseDown);
            // 
            // output_5_Label
            // 
            resources.ApplyResources(this.output_5_Label, "output_5_Label");
            this.output_5_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_5_Label.ClickForm = null;
            this.output_5_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_5_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_5_Label.Name = "output_5_Label";
            this.output_5_Label.Skew = 0;
            this.TheToolTip.SetToolTip(this.output_5_Label, resources.GetString("output_5_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_5_Label, resources.GetString("output_5_Label.ToolTip1"));
            this.output_5_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_5_Label_MouseDown);
            // 
            // output_4_Label
            // 
            resources.ApplyResources(this.output_4_Label, "output_4_Label");
            this.output_4_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_4_Label.ClickForm = null;
            this.output_4_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_4_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_4_Label.Name = "output_4_Label";
            this.output_4_Label.Skew = 2;
            this.TheToolTip.SetToolTip(this.output_4_Label, resources.GetString("output_4_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_4_Label, resources.GetString("output_4_Label.ToolTip1"));
            this.output_4_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_4_Label_MouseDown);
            // 
            // output_3_Label
            // 
            resources.ApplyResources(this.output_3_Label, "output_3_Label");
            this.output_3_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_3_Label.ClickForm = null;
            this.output_3_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_3_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_3_Label.Name = "output_3_Label";
            this.output_3_Label.Skew = 2;
            this.TheToolTip.SetToolTip(this.output_3_Label, resources.GetString("output_3_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_3_Label, resources.GetString("output_3_Label.ToolTip1"));
            this.output_3_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_3_Label_MouseDown);
            // 
            // output_2_Label
            // 
            resources.ApplyResources(this.output_2_Label, "output_2_Label");
            this.output_2_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_2_Label.ClickForm = null;
            this.output_2_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_2_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_2_Label.Name = "output_2_Label";
            this.output_2_Label.Skew = 3;
            this.TheToolTip.SetToolTip(this.output_2_Label, resources.GetString("output_2_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_2_Label, resources.GetString("output_2_Label.ToolTip1"));
            this.output_2_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_2_Label_MouseDown);
            // 
            // output_1_Label
            // 
            resources.ApplyResources(this.output_1_Label, "output_1_Label");
            this.output_1_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_1_Label.ClickForm = null;
            this.output_1_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.output_1_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.output_1_Label.Name = "output_1_Label";
            this.output_1_Label.Skew = 3;
            this.TheToolTip.SetToolTip(this.output_1_Label, resources.GetString("output_1_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.output_1_Label, resources.GetString("output_1_Label.ToolTip1"));
            this.output_1_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.output_1_Label_MouseDown);
            // 
            // servo_4_Label
            // 
            resources.ApplyResources(this.servo_4_Label, "servo_4_Label");
            this.servo_4_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.servo_4_Label.ClickForm = null;
            this.servo_4_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.servo_4_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.servo_4_Label.Name = "servo_4_Label";
            this.servo_4_Label.Skew = -3;
            this.TheToolTip.SetToolTip(this.servo_4_Label, resources.GetString("servo_4_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.servo_4_Label, resources.GetString("servo_4_Label.ToolTip1"));
            this.servo_4_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.servo_4_Label_MouseDown);
            // 
            // servo_3_Label
            // 
            resources.ApplyResources(this.servo_3_Label, "servo_3_Label");
            this.servo_3_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.servo_3_Label.ClickForm = null;
            this.servo_3_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.servo_3_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.servo_3_Label.Name = "servo_3_Label";
            this.servo_3_Label.Skew = -1;
            this.TheToolTip.SetToolTip(this.servo_3_Label, resources.GetString("servo_3_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.servo_3_Label, resources.GetString("servo_3_Label.ToolTip1"));
            this.servo_3_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.servo_3_Label_MouseDown);
            // 
            // servo_2_Label
            // 
            resources.ApplyResources(this.servo_2_Label, "servo_2_Label");
            this.servo_2_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.servo_2_Label.ClickForm = null;
            this.servo_2_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.servo_2_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.servo_2_Label.Name = "servo_2_Label";
            this.servo_2_Label.Skew = 2;
            this.TheToolTip.SetToolTip(this.servo_2_Label, resources.GetString("servo_2_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.servo_2_Label, resources.GetString("servo_2_Label.ToolTip1"));
            this.servo_2_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.servo_2_Label_MouseDown);
            // 
            // servo_1_Label
            // 
            resources.ApplyResources(this.servo_1_Label, "servo_1_Label");
            this.servo_1_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.servo_1_Label.ClickForm = null;
            this.servo_1_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.servo_1_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.servo_1_Label.Name = "servo_1_Label";
            this.servo_1_Label.Skew = 4;
            this.TheToolTip.SetToolTip(this.servo_1_Label, resources.GetString("servo_1_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.servo_1_Label, resources.GetString("servo_1_Label.ToolTip1"));
            this.servo_1_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.servo_1_Label_MouseDown);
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
            this.TheToolTip.SetToolTip(this.OpenManual_Label, resources.GetString("OpenManual_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.OpenManual_Label, resources.GetString("OpenManual_Label.ToolTip1"));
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
            this.moduleLabel.Skew = 0;
            this.TheToolTip.SetToolTip(this.moduleLabel, resources.GetString("moduleLabel.ToolTip"));
            this.toolTip2.SetToolTip(this.moduleLabel, resources.GetString("moduleLabel.ToolTip1"));
            // 
            // pgmLabel
            // 
            resources.ApplyResources(this.pgmLabel, "pgmLabel");
            this.pgmLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.pgmLabel.ClickForm = null;
            this.pgmLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pgmLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.pgmLabel.Name = "pgmLabel";
            this.pgmLabel.Skew = -5;
            this.TheToolTip.SetToolTip(this.pgmLabel, resources.GetString("pgmLabel.ToolTip"));
            this.toolTip2.SetToolTip(this.pgmLabel, resources.GetString("pgmLabel.ToolTip1"));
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
            this.TheToolTip.SetToolTip(this.Exit_Button, resources.GetString("Exit_Button.ToolTip"));
            this.toolTip2.SetToolTip(this.Exit_Button, resources.GetString("Exit_Button.ToolTip1"));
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
            this.TheToolTip.SetToolTip(this.SolriRo_Label, resources.GetString("SolriRo_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.SolriRo_Label, resources.GetString("SolriRo_Label.ToolTip1"));
            this.SolriRo_Label.Click += new System.EventHandler(this.SolriRo_Label_Click);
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
            this.TheToolTip.SetToolTip(this.DR5000_Label, resources.GetString("DR5000_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.DR5000_Label, resources.GetString("DR5000_Label.ToolTip1"));
            this.DR5000_Label.Click += new System.EventHandler(this.DR5000_Label_Click);
            // 
            // USB_Label
            // 
            resources.ApplyResources(this.USB_Label, "USB_Label");
            this.USB_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.USB_Label.ClickForm = null;
            this.USB_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USB_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.USB_Label.Name = "USB_Label";
            this.USB_Label.Skew = -4;
            this.TheToolTip.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip"));
            this.toolTip2.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip1"));
            // 
            // PowerLed_Panel
            // 
            resources.ApplyResources(this.PowerLed_Panel, "PowerLed_Panel");
            this.PowerLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.PowerLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PowerLed_Panel.ImageList = this.powerImageList;
            this.PowerLed_Panel.Name = "PowerLed_Panel";
            this.TheToolTip.SetToolTip(this.PowerLed_Panel, resources.GetString("PowerLed_Panel.ToolTip"));
            this.toolTip2.SetToolTip(this.PowerLed_Panel, resources.GetString("PowerLed_Panel.ToolTip1"));
            // 
            // sernumLabel
            // 
            resources.ApplyResources(this.sernumLabel, "sernumLabel");
            this.sernumLabel.BackColor = System.Drawing.Color.Transparent;
            this.sernumLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sernumLabel.ForeColor = System.Drawing.Color.Azure;
            this.sernumLabel.Name = "sernumLabel";
            this.sernumLabel.Tag = "UPDATE";
            this.TheToolTip.SetToolTip(this.sernumLabel, resources.GetString("sernumLabel.ToolTip"));
            this.toolTip2.SetToolTip(this.sernumLabel, resources.GetString("sernumLabel.ToolTip1"));
            // 
            // commandStationBindingSource
            // 
            this.commandStationBindingSource.DataSource = typeof(SolriRo.CommandStation);
            // 
            // productLabel
            // 
            resources.ApplyResources(this.productLabel, "productLabel");
            this.productLabel.BackColor = System.Drawing.Color.Transparent;
            this.productLabel.ForeColor = System.Drawing.Color.Azure;
            this.productLabel.Name = "productLabel";
            this.TheToolTip.SetToolTip(this.productLabel, resources.GetString("productLabel.ToolTip"));
            this.toolTip2.SetToolTip(this.productLabel, resources.GetString("productLabel.ToolTip1"));
            // 
            // ActivityLed_Panel
            // 
            resources.ApplyResources(this.ActivityLed_Panel, "ActivityLed_Panel");
            this.ActivityLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.ActivityLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ActivityLed_Panel.ImageList = this.activityList;
            this.ActivityLed_Panel.Name = "ActivityLed_Panel";
            this.TheToolTip.SetToolTip(this.ActivityLed_Panel, resources.GetString("ActivityLed_Panel.ToolTip"));
            this.toolTip2.SetToolTip(this.ActivityLed_Panel, resources.GetString("ActivityLed_Panel.ToolTip1"));
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "YD8248-Settings.xml";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            this.SaveFileDialog.RestoreDirectory = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "YD8248-Settings.xml";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            this.OpenFileDialog.RestoreDirectory = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
            this.Controls.Add(this.output_12_Label);
            this.Controls.Add(this.output_11_Label);
            this.Controls.Add(this.output_10_Label);
            this.Controls.Add(this.output_9_Label);
            this.Controls.Add(this.c_4_Label);
            this.Controls.Add(this.c_3_Label);
            this.Controls.Add(this.c_2_Label);
            this.Controls.Add(this.c_1_Label);
            this.Controls.Add(this.switch_3_Label);
            this.Controls.Add(this.switch_4_Label);
            this.Controls.Add(this.switch_2_Label);
            this.Controls.Add(this.switch_1_Label);
            this.Controls.Add(this.buttonLabel);
            this.Controls.Add(this.output_8_Label);
            this.Controls.Add(this.output_7_Label);
            this.Controls.Add(this.output_6_Label);
            this.Controls.Add(this.output_5_Label);
            this.Controls.Add(this.output_4_Label);
            this.Controls.Add(this.output_3_Label);
            this.Controls.Add(this.output_2_Label);
            this.Controls.Add(this.output_1_Label);
            this.Controls.Add(this.servo_4_Label);
            this.Controls.Add(this.servo_3_Label);
            this.Controls.Add(this.servo_2_Label);
            this.Controls.Add(this.servo_1_Label);
            this.Controls.Add(this.OpenManual_Label);
            this.Controls.Add(this.moduleLabel);
            this.Controls.Add(this.PowerLed_Panel);
            this.Controls.Add(this.pgmLabel);
            this.Controls.Add(this.sernumLabel);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.ActivityLed_Panel);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.SolriRo_Label);
            this.Controls.Add(this.DR5000_Label);
            this.Controls.Add(this.USB_Label);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Module_Main";
            this.toolTip2.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.TheToolTip.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
            this.Activated += new System.EventHandler(this.DR5000_Main_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DR5000_Main_FormClosed);
            this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private HoverLabel DR5000_Label;
        private HoverLabel SolriRo_Label;
        private HoverButton Exit_Button;
        private System.Windows.Forms.ImageList powerImageList;
        private System.Windows.Forms.ImageList activityList;
        public OnOffPanel ActivityLed_Panel;
        private AutoLabel productLabel;
        private AutoLabel sernumLabel;
        private System.Windows.Forms.BindingSource commandStationBindingSource;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private HoverLabel USB_Label;
        private HoverLabel pgmLabel;
        public OnOffPanel PowerLed_Panel;
        private HoverLabel moduleLabel;
        private HoverLabel OpenManual_Label;
        private HoverLabel servo_1_Label;
        private HoverLabel servo_2_Label;
        private HoverLabel servo_3_Label;
        private HoverLabel servo_4_Label;
        private HoverLabel output_1_Label;
        private HoverLabel output_2_Label;
        private HoverLabel output_3_Label;
        private HoverLabel output_4_Label;
        private HoverLabel output_5_Label;
        private HoverLabel output_6_Label;
        private HoverLabel output_7_Label;
        private HoverLabel output_8_Label;
        private HoverLabel buttonLabel;
        private System.Windows.Forms.ToolTip toolTip2;
        public System.Windows.Forms.ToolTip TheToolTip;
        private HoverLabel switch_1_Label;
        private HoverLabel switch_2_Label;
        private HoverLabel switch_4_Label;
        private HoverLabel switch_3_Label;
        private HoverLabel c_1_Label;
        private HoverLabel c_2_Label;
        private HoverLabel c_3_Label;
        private HoverLabel c_4_Label;
        private HoverLabel output_12_Label;
        private HoverLabel output_11_Label;
        private HoverLabel output_10_Label;
        private HoverLabel output_9_Label;
    }
}
