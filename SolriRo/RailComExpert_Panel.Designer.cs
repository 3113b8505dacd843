namespace SolriRo {
    partial class RailComExpert_Panel {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RailComExpert_Panel));
            this.CheckBoxImageList = new System.Windows.Forms.ImageList(this.components);
            this.RadioImageList = new System.Windows.Forms.ImageList(this.components);
            this.LogDetection = new System.Windows.Forms.CheckBox();
            this.RailComBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MuxTimeMSLabel = new System.Windows.Forms.Label();
            this.MuxTime = new System.Windows.Forms.NumericUpDown();
            this.MuxTimeLabel = new System.Windows.Forms.Label();
            this.UseChannel2 = new System.Windows.Forms.CheckBox();
            this.DetectCountLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DetectCount = new System.Windows.Forms.NumericUpDown();
            this.PolarityDelay = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PolarityCount = new System.Windows.Forms.NumericUpDown();
            this.TheTooltip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RailComBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MuxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetectCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolarityDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolarityCount)).BeginInit();
            this.SuspendLayout();
            // 
            // CheckBoxImageList
            // 
            this.CheckBoxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CheckBoxImageList.ImageStream")));
            this.CheckBoxImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.CheckBoxImageList.Images.SetKeyName(0, "switch3_off.png");
            this.CheckBoxImageList.Images.SetKeyName(1, "switch3_on.png");
            this.CheckBoxImageList.Images.SetKeyName(2, "switch4_off.png");
            this.CheckBoxImageList.Images.SetKeyName(3, "switch4_on.png");
            // 
            // RadioImageList
            // 
            this.RadioImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RadioImageList.ImageStream")));
            this.RadioImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.RadioImageList.Images.SetKeyName(0, "switch4_off.png");
            this.RadioImageList.Images.SetKeyName(1, "switch4_on.png");
            // 
            // LogDetection
            // 
            resources.ApplyResources(this.LogDetection, "LogDetection");
            this.LogDetection.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "LogDetection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LogDetection.FlatAppearance.BorderSize = 0;
            this.LogDetection.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.LogDetection.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.LogDetection.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.LogDetection.ImageList = this.CheckBoxImageList;
            this.LogDetection.Name = "LogDetection";
            this.LogDetection.Tag = "Update";
            this.TheTooltip.SetToolTip(this.LogDetection, resources.GetString("LogDetection.ToolTip"));
            this.LogDetection.UseVisualStyleBackColor = true;
            this.LogDetection.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
            // 
            // RailComBindingSource
            // 
            this.RailComBindingSource.DataSource = typeof(SolriRo.RailCom);
            // 
            // MuxTimeMSLabel
            // 
            resources.ApplyResources(this.MuxTimeMSLabel, "MuxTimeMSLabel");
            this.MuxTimeMSLabel.Name = "MuxTimeMSLabel";
            this.TheTooltip.SetToolTip(this.MuxTimeMSLabel, resources.GetString("MuxTimeMSLabel.ToolTip"));
            // 
            // MuxTime
            // 
            resources.ApplyResources(this.MuxTime, "MuxTime");
            this.MuxTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "MuxTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MuxTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.MuxTime.Name = "MuxTime";
            this.MuxTime.Tag = "Update";
            this.TheTooltip.SetToolTip(this.MuxTime, resources.GetString("MuxTime.ToolTip"));
            this.MuxTime.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
            // 
            // MuxTimeLabel
            // 
            resources.ApplyResources(this.MuxTimeLabel, "MuxTimeLabel");
            this.MuxTimeLabel.Name = "MuxTimeLabel";
            this.TheTooltip.SetToolTip(this.MuxTimeLabel, resources.GetString("MuxTimeLabel.ToolTip"));
            // 
            // UseChannel2
            // 
            resources.ApplyResources(this.UseChannel2, "UseChannel2");
            this.UseChannel2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "UseChannel2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UseChannel2.FlatAppearance.BorderSize = 0;
            this.UseChannel2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.UseChannel2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.UseChannel2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.UseChannel2.ImageList = this.CheckBoxImageList;
            this.UseChannel2.Name = "UseChannel2";
            this.UseChannel2.Tag = "Update";
            this.TheTooltip.SetToolTip(this.UseChannel2, resources.GetString("UseChannel2.ToolTip"));
            this.UseChannel2.UseVisualStyleBackColor = true;
            this.UseChannel2.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
            // 
            // DetectCountLabel
            // 
            resources.ApplyResources(this.DetectCountLabel, "DetectCountLabel");
            this.DetectCountLabel.Name = "DetectCountLabel";
            this.TheTooltip.SetToolTip(this.DetectCountLabel, resources.GetString("DetectCountLabel.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.TheTooltip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // DetectCount
            // 
            resources.ApplyResources(this.DetectCount, "DetectCount");
            this.DetectCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "DetectCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DetectCount.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.DetectCount.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.DetectCount.Name = "DetectCount";
            this.DetectCount.Tag = "Update";
            this.TheTooltip.SetToolTip(this.DetectCount, resources.GetString("DetectCount.ToolTip"));
            this.DetectCount.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
            // 
            // PolarityDelay
            // 
            resources.ApplyResources(this.PolarityDelay, "PolarityDelay");
            this.PolarityDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "PolarityDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PolarityDelay.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.PolarityDelay.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.PolarityDelay.Name = "PolarityDelay";
            this.PolarityDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.PolarityDelay, resources.GetString("PolarityDelay.ToolTip"));
            this.PolarityDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.TheTooltip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.TheTooltip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // PolarityCount
            // 
            resources.ApplyResources(this.PolarityCount, "PolarityCount");
            this.PolarityCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "PolarityCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PolarityCount.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.PolarityCount.Name = "PolarityCount";
            this.PolarityCount.Tag = "Update";
            this.TheTooltip.SetToolTip(this.PolarityCount, resources.GetString("PolarityCount.ToolTip"));
            this.PolarityCount.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // TheTooltip
            // 
            this.TheTooltip.ForeColor = System.Drawing.Color.Navy;
            // 
            // RailComExpert_Panel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LogDetection);
            this.Controls.Add(this.MuxTimeMSLabel);
            this.Controls.Add(this.MuxTime);
            this.Controls.Add(this.MuxTimeLabel);
            this.Controls.Add(this.UseChannel2);
            this.Controls.Add(this.DetectCountLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DetectCount);
            this.Controls.Add(this.PolarityDelay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PolarityCount);
            this.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Name = "RailComExpert_Panel";
            this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.RailComBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MuxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetectCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolarityDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolarityCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource RailComBindingSource;
        public System.Windows.Forms.ImageList CheckBoxImageList;
        public System.Windows.Forms.ImageList RadioImageList;
        private System.Windows.Forms.CheckBox LogDetection;
        private System.Windows.Forms.Label MuxTimeMSLabel;
        private System.Windows.Forms.NumericUpDown MuxTime;
        private System.Windows.Forms.Label MuxTimeLabel;
        private System.Windows.Forms.CheckBox UseChannel2;
        private System.Windows.Forms.Label DetectCountLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown DetectCount;
        private System.Windows.Forms.NumericUpDown PolarityDelay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown PolarityCount;
        protected System.Windows.Forms.ToolTip TheTooltip;
    }
}
