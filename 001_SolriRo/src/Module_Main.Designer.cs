namespace SolriRo
{
    partial class Module_Main
    {
        /// <summary>
        /// The System.ComponentModel.IContainer contains a collection of existing objects.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Release resources from the form.
        /// </summary>
        /// <param name="disposing">True if resources are to be released, false otherwise.</param>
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Main));
            this.powerImageList = new System.Windows.Forms.ImageList(this.components);
            this.TheToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonLabel = new SolriRo.HoverLabel();
            this.frog4thrownLabel = new SolriRo.HoverLabel();
            this.frog4closedLabel = new SolriRo.HoverLabel();
            this.frog3thrownLabel = new SolriRo.HoverLabel();
            this.frog3closedLabel = new SolriRo.HoverLabel();
            this.frog2thrownLabel = new SolriRo.HoverLabel();
            this.frog2closedLabel = new SolriRo.HoverLabel();
            this.frog1thrownLabel = new SolriRo.HoverLabel();
            this.frog1closedLabel = new SolriRo.HoverLabel();
            this.sol4thrownLabel = new SolriRo.HoverLabel();
            this.sol4closedLabel = new SolriRo.HoverLabel();
            this.sol3thrownLabel = new SolriRo.HoverLabel();
            this.sol3closedLabel = new SolriRo.HoverLabel();
            this.sol2thrownLabel = new SolriRo.HoverLabel();
            this.sol2closedLabel = new SolriRo.HoverLabel();
            this.sol1thrownLabel = new SolriRo.HoverLabel();
            this.sol1closedLabel = new SolriRo.HoverLabel();
            this.frog3_4Label = new SolriRo.HoverLabel();
            this.frog1_2Label = new SolriRo.HoverLabel();
            this.OpenManual_Label = new SolriRo.HoverLabel();
            this.moduleLabel = new SolriRo.HoverLabel();
            this.pgmLabel = new SolriRo.HoverLabel();
            this.solenoid3_4Label = new SolriRo.HoverLabel();
            this.solenoid1_2Label = new SolriRo.HoverLabel();
            this.Exit_Button = new SolriRo.HoverButton();
            this.SolriRo_Label = new SolriRo.HoverLabel();
            this.DR5000_Label = new SolriRo.HoverLabel();
            this.USB_Label = new SolriRo.HoverLabel();
            this.PowerLed_Panel = new SolriRo.OnOffPanel();
            this.sernumLabel = new SolriRo.AutoLabel();
            this.commandStationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productLabel = new SolriRo.AutoLabel();
            this.ActivityLed_Panel = new SolriRo.OnOffPanel();
            this.activityList = new System.Windows.Forms.ImageList(this.components);
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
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
            // TheToolTip
            // 
            this.TheToolTip.BackColor = System.Drawing.Color.Gainsboro;
            this.TheToolTip.ForeColor = System.Drawing.Color.Navy;
            this.TheToolTip.IsBalloon = true;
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
            // 
            // frog4thrownLabel
            // 
            resources.ApplyResources(this.frog4thrownLabel, "frog4thrownLabel");
            this.frog4thrownLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog4thrownLabel.ClickForm = null;
            this.frog4thrownLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog4thrownLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog4thrownLabel.Name = "frog4thrownLabel";
            this.frog4thrownLabel.Skew = -3;
            this.TheToolTip.SetToolTip(this.frog4thrownLabel, resources.GetString("frog4thrownLabel.ToolTip"));
            this.frog4thrownLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol8thrownLabel_MouseDown);
            this.frog4thrownLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol8thrownLabel_MouseUp);
            // 
            // frog4closedLabel
            // 
            resources.ApplyResources(this.frog4closedLabel, "frog4closedLabel");
            this.frog4closedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog4closedLabel.ClickForm = null;
            this.frog4closedLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog4closedLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog4closedLabel.Name = "frog4closedLabel";
            this.frog4closedLabel.Skew = -3;
            this.TheToolTip.SetToolTip(this.frog4closedLabel, resources.GetString("frog4closedLabel.ToolTip"));
            this.frog4closedLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol8closedLabel_MouseDown);
            this.frog4closedLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol8closedLabel_MouseUp);
            // 
            // frog3thrownLabel
            // 
            resources.ApplyResources(this.frog3thrownLabel, "frog3thrownLabel");
            this.frog3thrownLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog3thrownLabel.ClickForm = null;
            this.frog3thrownLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog3thrownLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog3thrownLabel.Name = "frog3thrownLabel";
            this.frog3thrownLabel.Skew = -2;
            this.TheToolTip.SetToolTip(this.frog3thrownLabel, resources.GetString("frog3thrownLabel.ToolTip"));
            this.frog3thrownLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol7thrownLabel_MouseDown);
            this.frog3thrownLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol7thrownLabel_MouseUp);
            // 
            // frog3closedLabel
            // 
            resources.ApplyResources(this.frog3closedLabel, "frog3closedLabel");
            this.frog3closedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog3closedLabel.ClickForm = null;
            this.frog3closedLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog3closedLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog3closedLabel.Name = "frog3closedLabel";
            this.frog3closedLabel.Skew = -2;
            this.TheToolTip.SetToolTip(this.frog3closedLabel, resources.GetString("frog3closedLabel.ToolTip"));
            this.frog3closedLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol7closedLabel_MouseDown);
            this.frog3closedLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol7closedLabel_MouseUp);
            // 
            // frog2thrownLabel
            // 
            resources.ApplyResources(this.frog2thrownLabel, "frog2thrownLabel");
            this.frog2thrownLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog2thrownLabel.ClickForm = null;
            this.frog2thrownLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog2thrownLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog2thrownLabel.Name = "frog2thrownLabel";
            this.frog2thrownLabel.Skew = 2;
            this.TheToolTip.SetToolTip(this.frog2thrownLabel, resources.GetString("frog2thrownLabel.ToolTip"));
            this.frog2thrownLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol6thrownLabel_MouseDown);
            this.frog2thrownLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol6thrownLabel_MouseUp);
            // 
            // frog2closedLabel
            // 
            resources.ApplyResources(this.frog2closedLabel, "frog2closedLabel");
            this.frog2closedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog2closedLabel.ClickForm = null;
            this.frog2closedLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog2closedLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog2closedLabel.Name = "frog2closedLabel";
            this.frog2closedLabel.Skew = 2;
            this.TheToolTip.SetToolTip(this.frog2closedLabel, resources.GetString("frog2closedLabel.ToolTip"));
            this.frog2closedLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol6closedLabel_MouseDown);
            this.frog2closedLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol6closedLabel_MouseUp);
            // 
            // frog1thrownLabel
            // 
            resources.ApplyResources(this.frog1thrownLabel, "frog1thrownLabel");
            this.frog1thrownLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog1thrownLabel.ClickForm = null;
            this.frog1thrownLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog1thrownLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog1thrownLabel.Name = "frog1thrownLabel";
            this.frog1thrownLabel.Skew = 3;
            this.TheToolTip.SetToolTip(this.frog1thrownLabel, resources.GetString("frog1thrownLabel.ToolTip"));
            this.frog1thrownLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol5thrownLabel_MouseDown);
            this.frog1thrownLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol5thrownLabel_MouseUp);
            // 
            // frog1closedLabel
            // 
            resources.ApplyResources(this.frog1closedLabel, "frog1closedLabel");
            this.frog1closedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog1closedLabel.ClickForm = null;
            this.frog1closedLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog1closedLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog1closedLabel.Name = "frog1closedLabel";
            this.frog1closedLabel.Skew = 3;
            this.TheToolTip.SetToolTip(this.frog1closedLabel, resources.GetString("frog1closedLabel.ToolTip"));
            this.frog1closedLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol5closedLabel_MouseDown);
            this.frog1closedLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol5closedLabel_MouseUp);
            // 
            // sol4thrownLabel
            // 
            resources.ApplyResources(this.sol4thrownLabel, "sol4thrownLabel");
            this.sol4thrownLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol4thrownLabel.ClickForm = null;
            this.sol4thrownLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sol4thrownLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol4thrownLabel.Name = "sol4thrownLabel";
            this.sol4thrownLabel.Skew = -3;
            this.TheToolTip.SetToolTip(this.sol4thrownLabel, resources.GetString("sol4thrownLabel.ToolTip"));
            this.sol4thrownLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol4thrownLabel_MouseDown);
            this.sol4thrownLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol4thrownLabel_MouseUp);
            // 
            // sol4closedLabel
            // 
            resources.ApplyResources(this.sol4closedLabel, "sol4closedLabel");
            this.sol4closedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol4closedLabel.ClickForm = null;
            this.sol4closedLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sol4closedLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol4closedLabel.Name = "sol4closedLabel";
            this.sol4closedLabel.Skew = -3;
            this.TheToolTip.SetToolTip(this.sol4closedLabel, resources.GetString("sol4closedLabel.ToolTip"));
            this.sol4closedLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol4closedLabel_MouseDown);
            this.sol4closedLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol4closedLabel_MouseUp);
            // 
            // sol3thrownLabel
            // 
            resources.ApplyResources(this.sol3thrownLabel, "sol3thrownLabel");
            this.sol3thrownLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol3thrownLabel.ClickForm = null;
            this.sol3thrownLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sol3thrownLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol3thrownLabel.Name = "sol3thrownLabel";
            this.sol3thrownLabel.Skew = -2;
            this.TheToolTip.SetToolTip(this.sol3thrownLabel, resources.GetString("sol3thrownLabel.ToolTip"));
            this.sol3thrownLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol3thrownLabel_MouseDown);
            this.sol3thrownLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol3thrownLabel_MouseUp);
            // 
            // sol3closedLabel
            // 
            resources.ApplyResources(this.sol3closedLabel, "sol3closedLabel");
            this.sol3closedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol3closedLabel.ClickForm = null;
            this.sol3closedLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sol3closedLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol3closedLabel.Name = "sol3closedLabel";
            this.sol3closedLabel.Skew = -1;
            this.TheToolTip.SetToolTip(this.sol3closedLabel, resources.GetString("sol3closedLabel.ToolTip"));
            this.sol3closedLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol3closedLabel_MouseDown);
            this.sol3closedLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol3closedLabel_MouseUp);
            // 
            // sol2thrownLabel
            // 
            resources.ApplyResources(this.sol2thrownLabel, "sol2thrownLabel");
            this.sol2thrownLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol2thrownLabel.ClickForm = null;
            this.sol2thrownLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sol2thrownLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol2thrownLabel.Name = "sol2thrownLabel";
            this.sol2thrownLabel.Skew = 1;
            this.TheToolTip.SetToolTip(this.sol2thrownLabel, resources.GetString("sol2thrownLabel.ToolTip"));
            this.sol2thrownLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol2thrownLabel_MouseDown);
            this.sol2thrownLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol2thrownLabel_MouseUp);
            // 
            // sol2closedLabel
            // 
            resources.ApplyResources(this.sol2closedLabel, "sol2closedLabel");
            this.sol2closedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol2closedLabel.ClickForm = null;
            this.sol2closedLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sol2closedLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol2closedLabel.Name = "sol2closedLabel";
            this.sol2closedLabel.Skew = 2;
            this.TheToolTip.SetToolTip(this.sol2closedLabel, resources.GetString("sol2closedLabel.ToolTip"));
            this.sol2closedLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol2closedLabel_MouseDown);
            this.sol2closedLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol2closedLabel_MouseUp);
            // 
            // sol1thrownLabel
            // 
            resources.ApplyResources(this.sol1thrownLabel, "sol1thrownLabel");
            this.sol1thrownLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol1thrownLabel.ClickForm = null;
            this.sol1thrownLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sol1thrownLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol1thrownLabel.Name = "sol1thrownLabel";
            this.sol1thrownLabel.Skew = 3;
            this.TheToolTip.SetToolTip(this.sol1thrownLabel, resources.GetString("sol1thrownLabel.ToolTip"));
            this.sol1thrownLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol1thrownLabel_MouseDown);
            this.sol1thrownLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol1thrownLabel_MouseUp);
            // 
            // sol1closedLabel
            // 
            resources.ApplyResources(this.sol1closedLabel, "sol1closedLabel");
            this.sol1closedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol1closedLabel.ClickForm = null;
            this.sol1closedLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sol1closedLabel.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.sol1closedLabel.Name = "sol1closedLabel";
            this.sol1closedLabel.Skew = 3;
            this.TheToolTip.SetToolTip(this.sol1closedLabel, resources.GetString("sol1closedLabel.ToolTip"));
            this.sol1closedLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sol1closedLabel_MouseDown);
            this.sol1closedLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sol1closedLabel_MouseUp);
            // 
            // frog3_4Label
            // 
            resources.ApplyResources(this.frog3_4Label, "frog3_4Label");
            this.frog3_4Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog3_4Label.ClickForm = null;
            this.frog3_4Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog3_4Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog3_4Label.Name = "frog3_4Label";
            this.frog3_4Label.Skew = -2;
            this.TheToolTip.SetToolTip(this.frog3_4Label, resources.GetString("frog3_4Label.ToolTip"));
            // 
            // frog1_2Label
            // 
            resources.ApplyResources(this.frog1_2Label, "frog1_2Label");
            this.frog1_2Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog1_2Label.ClickForm = null;
            this.frog1_2Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frog1_2Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.frog1_2Label.Name = "frog1_2Label";
            this.frog1_2Label.Skew = 3;
            this.TheToolTip.SetToolTip(this.frog1_2Label, resources.GetString("frog1_2Label.ToolTip"));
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
            // 
            // solenoid3_4Label
            // 
            resources.ApplyResources(this.solenoid3_4Label, "solenoid3_4Label");
            this.solenoid3_4Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.solenoid3_4Label.ClickForm = null;
            this.solenoid3_4Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.solenoid3_4Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.solenoid3_4Label.Name = "solenoid3_4Label";
            this.solenoid3_4Label.Skew = -2;
            this.TheToolTip.SetToolTip(this.solenoid3_4Label, resources.GetString("solenoid3_4Label.ToolTip"));
            // 
            // solenoid1_2Label
            // 
            resources.ApplyResources(this.solenoid1_2Label, "solenoid1_2Label");
            this.solenoid1_2Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.solenoid1_2Label.ClickForm = null;
            this.solenoid1_2Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.solenoid1_2Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.solenoid1_2Label.Name = "solenoid1_2Label";
            this.solenoid1_2Label.Skew = 3;
            this.TheToolTip.SetToolTip(this.solenoid1_2Label, resources.GetString("solenoid1_2Label.ToolTip"));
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
            this.TheToolTip.SetToolTip(this.DR5000_Label, resources.GetString("DR5000_Label.ToolTip"));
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
            this.USB_Label.Skew = -4;
            this.TheToolTip.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip"));
            // 
            // PowerLed_Panel
            // 
            resources.ApplyResources(this.PowerLed_Panel, "PowerLed_Panel");
            this.PowerLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.PowerLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PowerLed_Panel.ImageList = this.powerImageList;
            this.PowerLed_Panel.Name = "PowerLed_Panel";
            this.TheToolTip.SetToolTip(this.PowerLed_Panel, resources.GetString("PowerLed_Panel.ToolTip"));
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
            // 
            // commandStationBindingSource
            // 
            this.commandStationBindingSource.DataSource = typeof(CommandStation);
            // 
            // productLabel
            // 
            resources.ApplyResources(this.productLabel, "productLabel");
            this.productLabel.BackColor = System.Drawing.Color.Transparent;
            this.productLabel.ForeColor = System.Drawing.Color.Azure;
            this.productLabel.Name = "productLabel";
            this.TheToolTip.SetToolTip(this.productLabel, resources.GetString("productLabel.ToolTip"));
            // 
            // ActivityLed_Panel
            // 
            this.activityList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("activityList.ImageStream")));
            this.activityList.TransparentColor = System.Drawing.Color.Transparent;
            this.activityList.Images.SetKeyName(0, "YD8044 activity-led-off.png");
            this.activityList.Images.SetKeyName(1, "YD8044 activity-led-on.png");
            resources.ApplyResources(this.ActivityLed_Panel, "ActivityLed_Panel");
            this.ActivityLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.ActivityLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ActivityLed_Panel.ImageList = this.activityList;
            this.ActivityLed_Panel.Name = "ActivityLed_Panel";
            this.TheToolTip.SetToolTip(this.ActivityLed_Panel, resources.GetString("ActivityLed_Panel.ToolTip"));
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "YD8008-Settings.xml";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            this.SaveFileDialog.RestoreDirectory = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "YD8008-Settings.xml";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            this.OpenFileDialog.RestoreDirectory = true;
            // 
            // Module_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
            this.Controls.Add(this.buttonLabel);
            this.Controls.Add(this.frog4thrownLabel);
            this.Controls.Add(this.frog4closedLabel);
            this.Controls.Add(this.frog3thrownLabel);
            this.Controls.Add(this.frog3closedLabel);
            this.Controls.Add(this.frog2thrownLabel);
            this.Controls.Add(this.frog2closedLabel);
            this.Controls.Add(this.frog1thrownLabel);
            this.Controls.Add(this.frog1closedLabel);
            this.Controls.Add(this.sol4thrownLabel);
            this.Controls.Add(this.sol4closedLabel);
            this.Controls.Add(this.sol3thrownLabel);
            this.Controls.Add(this.sol3closedLabel);
            this.Controls.Add(this.sol2thrownLabel);
            this.Controls.Add(this.sol2closedLabel);
            this.Controls.Add(this.sol1thrownLabel);
            this.Controls.Add(this.sol1closedLabel);
            this.Controls.Add(this.frog3_4Label);
            this.Controls.Add(this.frog1_2Label);
            this.Controls.Add(this.OpenManual_Label);
            this.Controls.Add(this.moduleLabel);
            this.Controls.Add(this.PowerLed_Panel);
            this.Controls.Add(this.pgmLabel);
            this.Controls.Add(this.solenoid3_4Label);
            this.Controls.Add(this.solenoid1_2Label);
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
            this.TheToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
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

        private System.Drawing.Size orgSize; // The original size of the form.
        private System.Drawing.Point orgLocation; // The original location of the form.
        private System.Drawing.Point capturePoint;
        private bool captured = false;
        private bool maximized = false;

        private System.Windows.Forms.ImageList powerImageList;
        #region Variables

        private System.Windows.Forms.Timer USB_RXTimer = new System.Windows.Forms.Timer();
        private System.Random USB_RXRandom = new System.Random(517);

        private System.Windows.Forms.Timer USB_TXTimer = new System.Windows.Forms.Timer();
        private System.Random USB_TXRandom = new System.Random(231);

        private System.Windows.Forms.Timer ContinueTimer = new System.Windows.Forms.Timer();

        private HoverLabel DR5000_Label;
        private HoverLabel SolriRo_Label;

        private HoverButton Exit_Button;
        public OnOffPanel ActivityLed_Panel;
        private System.Windows.Forms.ToolTip TheToolTip;

        private AutoLabel productLabel;
        private AutoLabel sernumLabel;
        private System.Windows.Forms.BindingSource commandStationBindingSource;

        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private HoverLabel USB_Label;
        private HoverLabel solenoid1_2Label;
        private HoverLabel solenoid3_4Label;
        private HoverLabel pgmLabel;
        public OnOffPanel PowerLed_Panel;
        private HoverLabel moduleLabel;
        private HoverLabel OpenManual_Label;
        private HoverLabel frog3_4Label;
        private HoverLabel frog1_2Label;
        private HoverLabel sol1closedLabel;
        private HoverLabel sol1thrownLabel;
        private HoverLabel sol2thrownLabel;
        private HoverLabel sol2closedLabel;
        private HoverLabel sol3thrownLabel;
        private HoverLabel sol3closedLabel;
        private HoverLabel sol4thrownLabel;
        private HoverLabel sol4closedLabel;
        private HoverLabel frog1thrownLabel;
        private HoverLabel frog1closedLabel;
        private HoverLabel frog2thrownLabel;
        private HoverLabel frog2closedLabel;
        private HoverLabel frog4thrownLabel;
        private HoverLabel frog4closedLabel;
        private HoverLabel frog3thrownLabel;
        private HoverLabel frog3closedLabel;
        private HoverLabel buttonLabel;
        private System.Windows.Forms.ImageList activityList;
        #endregion
    }
}
