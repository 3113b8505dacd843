/*
 * Edits the RailCom reporting settings held in the shared CommandStation.Instance.rc object and
 * sends them to the module over the COM port. Data binding ties the checkboxes and number boxes
 * directly to rc, so edits take effect at once. SaveToModule builds two commands from rc, and
 * LoadFromModule sends a query. User edits mark the hosting PropertyForm dirty, and turning off
 * the speed or QoS report disables its related inputs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SolriRo {
  public class RailComReporting_Panel : UserControl {
    BindingSource RailComBindingSource;
    public ImageList CheckBoxImageList;
    public ImageList RadioImageList;
    Label DeltaSpeedPercentLabel;
    Label DeltaSpeedLabel;
    NumericUpDown DeltaSpeed;
    Label DeltaQoSPercentLabel;
    Label SuppressQoSPercentLabel;
    Label DeltaQoSLabel;
    NumericUpDown DeltaQoS;
    Label SuppressQoSLabel;
    NumericUpDown SuppressQoS;
    CheckBox ReportContainer;
    CheckBox ReportQoS;
    CheckBox ReportSpeed;
    CheckBox Report7D;
    CheckBox ReportRX8;
    protected ToolTip TheTooltip;

    public RailComReporting_Panel() {
      InitializeComponent();
      // Adding the shared rc instance makes every bound control read and write it directly,
      // because the bindings use OnPropertyChanged; the panel keeps no copy of its own.
      RailComBindingSource.Add(CommandStation.Instance.rc);
      ReportContainer.Visible = false;
    }

    public void SaveToModule() {
      // Flags go out as '1' or '0'; with all on except RX the text after the CommandSet prefix is
      // "C:RC 7D 1 RX 0 RS 1 RQ 1". The numeric values follow in a second command.
      CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + 
                                           "C:RC 7D " + (CommandStation.Instance.rc.Report7D ? '1' : '0') +
                                           " RX " + (CommandStation.Instance.rc.ReportRX8 ? '1' : '0') +
                                           " RS " + (CommandStation.Instance.rc.ReportSpeed ? '1' : '0') +
                                           " RQ " + (CommandStation.Instance.rc.ReportQoS ? '1' : '0'),
                                           "[DEM]");
      CommandStation.Delay(75);
      CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet +
                                           "C:RC SD " + CommandStation.Instance.rc.SpeedDelta +
                                           " QS " + CommandStation.Instance.rc.QoSSuppress +
                                           " QD " + CommandStation.Instance.rc.QoSDelta,
                                           "[DEM]");
    }

    public void LoadFromModule() {
      CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C:RC", "[DEM]");
    }

    private void PropertyForm_ControlValueChanged(object sender, EventArgs e) {
      // Parent visibility and focus are required so that values changed by binding or by code
      // don't set IsDirty. The cast assumes the host form is a PropertyForm.
      if (sender is Control && (sender as Control).Parent.Visible && (sender as Control).Focused) (this.FindForm() as PropertyForm).IsDirty = true;
    }

    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);
      // Hooked in OnLoad, after the constructor has bound rc, so the initial values don't reach
      // the handler.
      Utils.HookupControlValueChanged(this, PropertyForm_ControlValueChanged, TheTooltip);
    }

    private void ReportQoS_CheckedChanged(object sender, EventArgs e) {
      Checks_CheckedChanged(sender, e);
      SuppressQoSLabel.Enabled = SuppressQoS.Enabled = ReportQoS.Checked;
      DeltaQoSLabel.Enabled = DeltaQoS.Enabled = ReportQoS.Checked;
    }

    private void ReportSpeed_CheckedChanged(object sender, EventArgs e) {
      Checks_CheckedChanged(sender, e);
      DeltaSpeedLabel.Enabled = DeltaSpeed.Enabled = ReportSpeed.Checked;
    }

    private void Module_Props_Activated(object sender, EventArgs e) {
      // When RailComReport is 0, ReportContainer is forced off and the form is marked dirty so the
      // change gets saved. The checkbox then stays disabled until RailComReport is nonzero.
      if (CommandStation.Instance.lnet.RailComReport == 0) {
        if (ReportContainer.Checked) {
          ReportContainer.Checked = false;
          (this.FindForm() as PropertyForm).IsDirty = true;
        }
      }
      ReportContainer.Enabled = (CommandStation.Instance.lnet.RailComReport != 0);
    }

    private void Checks_CheckedChanged(object sender, EventArgs e) {
      PropertyForm.CheckBox_CheckedChanged(sender, e);
    }

    #region Designer
    /// <summary>
    /// The components container owns the image lists, the binding source and the tooltip, so
    /// disposing it releases them.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RailComReporting_Panel));
      this.CheckBoxImageList = new System.Windows.Forms.ImageList(this.components);
      this.RadioImageList = new System.Windows.Forms.ImageList(this.components);
      this.DeltaSpeedPercentLabel = new System.Windows.Forms.Label();
      this.DeltaSpeedLabel = new System.Windows.Forms.Label();
      this.DeltaSpeed = new System.Windows.Forms.NumericUpDown();
      this.RailComBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.DeltaQoSPercentLabel = new System.Windows.Forms.Label();
      this.SuppressQoSPercentLabel = new System.Windows.Forms.Label();
      this.DeltaQoSLabel = new System.Windows.Forms.Label();
      this.DeltaQoS = new System.Windows.Forms.NumericUpDown();
      this.SuppressQoSLabel = new System.Windows.Forms.Label();
      this.SuppressQoS = new System.Windows.Forms.NumericUpDown();
      this.ReportContainer = new System.Windows.Forms.CheckBox();
      this.ReportQoS = new System.Windows.Forms.CheckBox();
      this.ReportSpeed = new System.Windows.Forms.CheckBox();
      this.Report7D = new System.Windows.Forms.CheckBox();
      this.ReportRX8 = new System.Windows.Forms.CheckBox();
      this.TheTooltip = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.DeltaSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RailComBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DeltaQoS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SuppressQoS)).BeginInit();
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
      // DeltaSpeedPercentLabel
      // 
      resources.ApplyResources(this.DeltaSpeedPercentLabel, "DeltaSpeedPercentLabel");
      this.DeltaSpeedPercentLabel.Name = "DeltaSpeedPercentLabel";
      this.TheTooltip.SetToolTip(this.DeltaSpeedPercentLabel, resources.GetString("DeltaSpeedPercentLabel.ToolTip"));
      // 
      // DeltaSpeedLabel
      // 
      resources.ApplyResources(this.DeltaSpeedLabel, "DeltaSpeedLabel");
      this.DeltaSpeedLabel.Name = "DeltaSpeedLabel";
      this.TheTooltip.SetToolTip(this.DeltaSpeedLabel, resources.GetString("DeltaSpeedLabel.ToolTip"));
      // 
      // DeltaSpeed
      // 
      resources.ApplyResources(this.DeltaSpeed, "DeltaSpeed");
      this.DeltaSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "SpeedDelta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.DeltaSpeed.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.DeltaSpeed.Name = "DeltaSpeed";
      this.DeltaSpeed.Tag = "Update";
      this.TheTooltip.SetToolTip(this.DeltaSpeed, resources.GetString("DeltaSpeed.ToolTip"));
      this.DeltaSpeed.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
      // 
      // RailComBindingSource
      // 
      this.RailComBindingSource.DataSource = typeof(SolriRo.RailCom);
      // 
      // DeltaQoSPercentLabel
      // 
      resources.ApplyResources(this.DeltaQoSPercentLabel, "DeltaQoSPercentLabel");
      this.DeltaQoSPercentLabel.Name = "DeltaQoSPercentLabel";
      this.TheTooltip.SetToolTip(this.DeltaQoSPercentLabel, resources.GetString("DeltaQoSPercentLabel.ToolTip"));
      // 
      // SuppressQoSPercentLabel
      // 
      resources.ApplyResources(this.SuppressQoSPercentLabel, "SuppressQoSPercentLabel");
      this.SuppressQoSPercentLabel.Name = "SuppressQoSPercentLabel";
      this.TheTooltip.SetToolTip(this.SuppressQoSPercentLabel, resources.GetString("SuppressQoSPercentLabel.ToolTip"));
      // 
      // DeltaQoSLabel
      // 
      resources.ApplyResources(this.DeltaQoSLabel, "DeltaQoSLabel");
      this.DeltaQoSLabel.Name = "DeltaQoSLabel";
      this.TheTooltip.SetToolTip(this.DeltaQoSLabel, resources.GetString("DeltaQoSLabel.ToolTip"));
      // 
      // DeltaQoS
      // 
      resources.ApplyResources(this.DeltaQoS, "DeltaQoS");
      this.DeltaQoS.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "QoSDelta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.DeltaQoS.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.DeltaQoS.Name = "DeltaQoS";
      this.DeltaQoS.Tag = "Update";
      this.TheTooltip.SetToolTip(this.DeltaQoS, resources.GetString("DeltaQoS.ToolTip"));
      this.DeltaQoS.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
      // 
      // SuppressQoSLabel
      // 
      resources.ApplyResources(this.SuppressQoSLabel, "SuppressQoSLabel");
      this.SuppressQoSLabel.Name = "SuppressQoSLabel";
      this.TheTooltip.SetToolTip(this.SuppressQoSLabel, resources.GetString("SuppressQoSLabel.ToolTip"));
      // 
      // SuppressQoS
      // 
      resources.ApplyResources(this.SuppressQoS, "SuppressQoS");
      this.SuppressQoS.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "QoSSuppress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.SuppressQoS.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.SuppressQoS.Name = "SuppressQoS";
      this.SuppressQoS.Tag = "Update";
      this.TheTooltip.SetToolTip(this.SuppressQoS, resources.GetString("SuppressQoS.ToolTip"));
      this.SuppressQoS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      // 
      // ReportContainer
      // 
      resources.ApplyResources(this.ReportContainer, "ReportContainer");
      this.ReportContainer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportContainer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportContainer.FlatAppearance.BorderSize = 0;
      this.ReportContainer.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.ReportContainer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.ReportContainer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.ReportContainer.ImageList = this.CheckBoxImageList;
      this.ReportContainer.Name = "ReportContainer";
      this.ReportContainer.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportContainer, resources.GetString("ReportContainer.ToolTip"));
      this.ReportContainer.UseVisualStyleBackColor = true;
      this.ReportContainer.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // ReportQoS
      // 
      resources.ApplyResources(this.ReportQoS, "ReportQoS");
      this.ReportQoS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportQoS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportQoS.FlatAppearance.BorderSize = 0;
      this.ReportQoS.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.ReportQoS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.ReportQoS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.ReportQoS.ImageList = this.CheckBoxImageList;
      this.ReportQoS.Name = "ReportQoS";
      this.ReportQoS.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportQoS, resources.GetString("ReportQoS.ToolTip"));
      this.ReportQoS.UseVisualStyleBackColor = true;
      this.ReportQoS.CheckedChanged += new System.EventHandler(this.ReportQoS_CheckedChanged);
      // 
      // ReportSpeed
      // 
      resources.ApplyResources(this.ReportSpeed, "ReportSpeed");
      this.ReportSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportSpeed.FlatAppearance.BorderSize = 0;
      this.ReportSpeed.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.ReportSpeed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.ReportSpeed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.ReportSpeed.ImageList = this.CheckBoxImageList;
      this.ReportSpeed.Name = "ReportSpeed";
      this.ReportSpeed.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportSpeed, resources.GetString("ReportSpeed.ToolTip"));
      this.ReportSpeed.UseVisualStyleBackColor = true;
      this.ReportSpeed.CheckedChanged += new System.EventHandler(this.ReportSpeed_CheckedChanged);
      // 
      // Report7D
      // 
      resources.ApplyResources(this.Report7D, "Report7D");
      this.Report7D.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "Report7D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.Report7D.FlatAppearance.BorderSize = 0;
      this.Report7D.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.Report7D.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.Report7D.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.Report7D.ImageList = this.CheckBoxImageList;
      this.Report7D.Name = "Report7D";
      this.Report7D.Tag = "Update";
      this.TheTooltip.SetToolTip(this.Report7D, resources.GetString("Report7D.ToolTip"));
      this.Report7D.UseVisualStyleBackColor = true;
      this.Report7D.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // ReportRX8
      // 
      resources.ApplyResources(this.ReportRX8, "ReportRX8");
      this.ReportRX8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportRX8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportRX8.FlatAppearance.BorderSize = 0;
      this.ReportRX8.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.ReportRX8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.ReportRX8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.ReportRX8.ImageList = this.CheckBoxImageList;
      this.ReportRX8.Name = "ReportRX8";
      this.ReportRX8.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportRX8, resources.GetString("ReportRX8.ToolTip"));
      this.ReportRX8.UseVisualStyleBackColor = true;
      this.ReportRX8.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // TheTooltip
      // 
      this.TheTooltip.ForeColor = System.Drawing.Color.Navy;
      // 
      // RailComReporting_Panel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.DeltaSpeedPercentLabel);
      this.Controls.Add(this.DeltaSpeedLabel);
      this.Controls.Add(this.DeltaSpeed);
      this.Controls.Add(this.DeltaQoSPercentLabel);
      this.Controls.Add(this.SuppressQoSPercentLabel);
      this.Controls.Add(this.DeltaQoSLabel);
      this.Controls.Add(this.DeltaQoS);
      this.Controls.Add(this.SuppressQoSLabel);
      this.Controls.Add(this.SuppressQoS);
      this.Controls.Add(this.ReportContainer);
      this.Controls.Add(this.ReportQoS);
      this.Controls.Add(this.ReportSpeed);
      this.Controls.Add(this.Report7D);
      this.Controls.Add(this.ReportRX8);
      this.ForeColor = System.Drawing.Color.RoyalBlue;
      this.Name = "RailComReporting_Panel";
      this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
      ((System.ComponentModel.ISupportInitialize)(this.DeltaSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RailComBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DeltaQoS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SuppressQoS)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    #endregion
  }
}
