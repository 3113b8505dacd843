/*
 * Property form for the module, laid out as four tabs: module settings, RailCom reporting,
 * scripting and expert. Construct attaches the command station's shared reverser object to
 * reverserBindingSource, so the numeric and check-box controls edit that object directly.
 * SaveToModule and LoadFromModule send reverser commands over the COM port with pauses between
 * writes, then hand off to the panels. Language choice and log-window visibility are kept in the
 * registry key from Program.ModuleKey, and a language change restarts the application so Main can
 * apply it. The designer region builds the controls and data bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

namespace SolriRo
{
  public class Module_Props : PropertyForm
  {
    /// <summary>
    /// Log window whose visibility the logWindow check box controls; Construct assigns it.
    /// </summary>
    public Logging_Props log;
    /// <summary>
    /// Filled in OnLoad in the same order as the Language combo items, so a combo index is also an
    /// index into this list.
    /// </summary>
    private readonly List<CultureInfo> cultures = new List<CultureInfo>();

    public Module_Props() : base()
    {
      InitializeComponent();
      Construct (new Logging_Props());
    }

    public Module_Props (Logging_Props logging) : base()
    {
      InitializeComponent();
      Construct(logging);
    }

    /// <summary>
    /// Both constructors call InitializeComponent first, so the event handlers are already wired
    /// here. log must be assigned before logWindow.Checked is set, because that can fire
    /// logWindow_CheckedChanged, which sets log.Visible. A missing LoggingVisible value reads as
    /// the string "True". Log_VisibleChanged is subscribed only after the initial state is applied.
    /// </summary>
    private void Construct (Logging_Props logging)
    {
      reverserBindingSource.Add(CommandStation.Instance.rev);
      log = logging;
      logWindow.Checked = Boolean.Parse(Program.ModuleKey.GetValue("LoggingVisible", "True") as string);
      log.VisibleChanged += Log_VisibleChanged;
    }

    /// <summary>
    /// Saves the base form's settings first, then sends two commands to the module. For module
    /// number 1, a start-up delay of 200, report-after-power-on on and a report delay of 700, the
    /// second command is CommandSet followed by "C:REV MO 1 ST 20 RO 1 RD 70". Both delays are
    /// divided by ten before sending. CommandStation.Delay pauses between writes and before each
    /// panel saves its own settings.
    /// </summary>
    public override void SaveToModule ()
    {
      base.SaveToModule();
      CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:S " + CommandStation.Instance.SerialNumber,"[DEM]");
      CommandStation.Delay(50);
      CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:REV MO " + CommandStation.Instance.rev.ModuleNumber + " ST " + (CommandStation.Instance.rev.StartUpDelay/10) + " RO " +
              (CommandStation.Instance.rev.ReportAfterPowerOn ? '1' : '0') + " RD " + (CommandStation.Instance.rev.ReportDelay/10), "[DEM]");
      CommandStation.Delay(75);
      railComReporting_Panel.SaveToModule();
      CommandStation.Delay(75);
      railComExpert_Panel.SaveToModule();
      CommandStation.Delay(75);
    }

    /// <summary>
    /// Loads the base settings, sends the reverser query "Q:C:REV", pauses, then has only the
    /// reporting panel load its settings.
    /// </summary>
    public override void LoadFromModule ()
    {
      base.LoadFromModule();
      CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C:REV","[DEM]");
      CommandStation.Delay (100);
      railComReporting_Panel.LoadFromModule();
    }

    /// <summary>
    /// Lists neutral cultures and keeps those that pass Program.SupportedLanguage. Each kept
    /// culture is added to both cultures and the Language combo at the same index. The item whose
    /// culture name prefixes the current UI culture name is selected: for example, "de-DE" starts
    /// with "de", so the German entry is selected.
    /// </summary>
    protected override void OnLoad (EventArgs e)
    {
      base.OnLoad(e);

      CultureInfo[] ci = CultureInfo.GetCultures (CultureTypes.NeutralCultures);
      foreach (CultureInfo c in ci)
      {
        if (Program.SupportedLanguage(c))
        {
          this.cultures.Add(c);
          Language.Items.Add(c.DisplayName);
          if (CultureInfo.CurrentUICulture.Name.StartsWith(c.Name))
            Language.SelectedItem = c.DisplayName;
        }
      }
    }

    /// <summary>
    /// Compares the chosen language with the running UI culture by prefix. Only when it differs is
    /// the culture name written to the Language registry value and the application restarted, since
    /// Program.Main reads that value at start-up. The selected index maps into cultures because
    /// OnLoad filled both lists in the same order.
    /// </summary>
    protected override void ApplyForm ()
    {
      base.ApplyForm();
      if (!CultureInfo.CurrentUICulture.Name.StartsWith(this.cultures[Language.SelectedIndex].Name))
      {
        Program.ModuleKey.SetValue("Language", this.cultures[Language.SelectedIndex].Name);
        Application.Restart();
      }
    }
    
    /// <summary>
    /// Shows or hides the log window to match the check box after the base check-box handling has
    /// run; Log_VisibleChanged then records the new state.
    /// </summary>
    private void logWindow_CheckedChanged (object sender, EventArgs e)
    {
      CheckBox_CheckedChanged(sender, e);
      if (logWindow.Checked)
      {
        log.Visible = true;
      }
      else
        if (log != null)
        log.Visible = false;
    }

    /// <summary>
    /// Writes "True" or "False", the strings Construct parses back with Boolean.Parse on the next
    /// start.
    /// </summary>
    void Log_VisibleChanged (object sender, EventArgs e)
    {
      Program.ModuleKey.SetValue("LoggingVisible", log.Visible.ToString());
    }

    /// <summary>
    /// Wired to the logWindow check box's VisibleChanged event, but it tests the form's Visible.
    /// When both are shown, the box is resynchronised with the log window's actual visibility,
    /// which may have been changed elsewhere.
    /// </summary>
    void Control_Props_VisibleChanged (object sender, EventArgs e)
    {
      if (Visible)
        if (log != null)
          logWindow.Checked = log.Visible;
    }

    private void ExportButton_Click (object sender, EventArgs e)
    {
      if (CommandStation.Instance.SolriRo.ExportSettings(true, null))
        MessageBox.Show (String.Format (SolriRo_Properties.Resources.DR5000_EXPORTED, Program.SolriRo),Program.SolriRo,MessageBoxButtons.OK,MessageBoxIcon.Information);
    }

    private void ImportButton_Click (object sender, EventArgs e)
    {
      if (CommandStation.Instance.SolriRo.ImportSettings(true, null))
        MessageBox.Show(String.Format(SolriRo_Properties.Resources.DR5000_IMPORTED, Program.SolriRo),Program.SolriRo,MessageBoxButtons.OK,MessageBoxIcon.Information);
    }

    private void ModuleProps_VisibleChanged (object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The report-delay field and its labels are enabled only while reporting after power-on is
    /// checked.
    /// </summary>
    private void ReportAfterPowerOn_CheckedChanged (object sender, EventArgs e)
    {
      reportDelayMSLabel.Enabled = reportDelayLabel.Enabled = ReportDelay.Enabled = ReportAfterPowerOn.Checked;
      CheckBox_CheckedChanged(sender, e);
    }

    #region colorlist
    /// <summary>
    /// Owner-draw handler for a combo box: paints the item background, then draws the item text
    /// aligned to the bottom-right of its bounds. Selected items use the system highlight-text
    /// brush. A negative index, as for an empty edit area, gets only the background.
    /// </summary>
    private void ButtonAction_DrawItem (object sender, DrawItemEventArgs e)
    {
      ComboBox combo = sender as ComboBox;
      if (combo != null)
      {
        e.DrawBackground();
        if (e.Index >= 0)
        {
          StringFormat sf = new StringFormat();
          sf.LineAlignment = StringAlignment.Far;
          sf.Alignment = StringAlignment.Far;
          Brush b = new SolidBrush(combo.ForeColor);
          if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            b = SystemBrushes.HighlightText;
          e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, b, (RectangleF)e.Bounds, sf);
        }
      }
    }
    #endregion

    #region designer
    private Label languageLabel;
    private ComboBox Language;
    private Button ImportButton;
    private Button ExportButton;
    private Label impexpLabel;
    private CheckBox logWindow;
    private TabControl PropertyTabs;
    private TabPage ModulePage;
    private TabPage ScriptingPage;
    private Script_Panel script_Panel1;
    private NumericUpDown ReportDelay;
    private Label reportDelayLabel;
    private CheckBox ReportAfterPowerOn;
    private NumericUpDown ModuleAddress;
    private Label label4;
    private Label reportDelayMSLabel;
    private BindingSource lNETBindingSource;
    private Label linkRetry;
    private TabPage reportingPage;
    private RailComReporting_Panel railComReporting_Panel;
    private TabPage expertPage;
    private RailComExpert_Panel railComExpert_Panel;
    private Label label13;
    private Label label1;
    private NumericUpDown StartDelay;
    private BindingSource reverserBindingSource;
    /// <summary>
    /// Owns the two binding sources created with it; Dispose releases them together with the form.
    /// </summary>
    private IContainer components = null;

    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls. Every SuspendLayout and BeginInit near the top is matched
    /// by a ResumeLayout or EndInit at the end, so bindings and layout are applied once all
    /// properties are set.
    /// </summary>
    private void InitializeComponent ()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(Module_Props));
      this.languageLabel = new Label();
      this.Language = new ComboBox();
      this.ImportButton = new Button();
      this.ExportButton = new Button();
      this.impexpLabel = new Label();
      this.logWindow = new CheckBox();
      this.PropertyTabs = new TabControl();
      this.ModulePage = new TabPage();
      this.label13 = new Label();
      this.label1 = new Label();
      this.StartDelay = new NumericUpDown();
      this.reverserBindingSource = new BindingSource(this.components);
      this.linkRetry = new Label();
      this.reportDelayMSLabel = new Label();
      this.ReportDelay = new NumericUpDown();
      this.reportDelayLabel = new Label();
      this.ReportAfterPowerOn = new CheckBox();
      this.ModuleAddress = new NumericUpDown();
      this.label4 = new Label();
      this.reportingPage = new TabPage();
      this.railComReporting_Panel = new RailComReporting_Panel();
      this.ScriptingPage = new TabPage();
      this.script_Panel1 = new Script_Panel();
      this.expertPage = new TabPage();
      this.railComExpert_Panel = new RailComExpert_Panel();
      this.lNETBindingSource = new BindingSource(this.components);
      this.MainGroup.SuspendLayout();
      ((ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
      this.Button_Panel.SuspendLayout();
      ((ISupportInitialize)(this.Property_Image)).BeginInit();
      this.Content_Panel.SuspendLayout();
      this.PropertyTabs.SuspendLayout();
      this.ModulePage.SuspendLayout();
      ((ISupportInitialize)(this.StartDelay)).BeginInit();
      ((ISupportInitialize)(this.reverserBindingSource)).BeginInit();
      ((ISupportInitialize)(this.ReportDelay)).BeginInit();
      ((ISupportInitialize)(this.ModuleAddress)).BeginInit();
      this.reportingPage.SuspendLayout();
      this.ScriptingPage.SuspendLayout();
      this.expertPage.SuspendLayout();
      ((ISupportInitialize)(this.lNETBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // MainGroup
      // 
      this.MainGroup.Controls.Add(this.PropertyTabs);
      resources.ApplyResources(this.MainGroup, "MainGroup");
      // 
      // Button_Panel
      // 
      resources.ApplyResources(this.Button_Panel, "Button_Panel");
      // 
      // Apply_Button
      // 
      this.Apply_Button.FlatAppearance.BorderColor = Color.White;
      this.Apply_Button.FlatAppearance.BorderSize = 0;
      this.Apply_Button.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
      this.Apply_Button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
      resources.ApplyResources(this.Apply_Button, "Apply_Button");
      this.TheTooltip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip"));
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.FlatAppearance.BorderColor = Color.White;
      this.Cancel_Button.FlatAppearance.BorderSize = 0;
      this.Cancel_Button.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
      this.Cancel_Button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
      resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
      // 
      // Property_Image
      // 
      resources.ApplyResources(this.Property_Image, "Property_Image");
      // 
      // Content_Panel
      // 
      resources.ApplyResources(this.Content_Panel, "Content_Panel");
      // 
      // CheckBoxImageList
      // 
      this.CheckBoxImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("CheckBoxImageList.ImageStream")));
      this.CheckBoxImageList.Images.SetKeyName(0, "switch3_off.png");
      this.CheckBoxImageList.Images.SetKeyName(1, "switch3_on.png");
      // 
      // RadioImageList
      // 
      this.RadioImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("RadioImageList.ImageStream")));
      this.RadioImageList.Images.SetKeyName(0, "switch4_off.png");
      this.RadioImageList.Images.SetKeyName(1, "switch4_on.png");
      // 
      // Help_Button
      // 
      this.Help_Button.FlatAppearance.BorderColor = Color.White;
      this.Help_Button.FlatAppearance.BorderSize = 0;
      this.Help_Button.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
      this.Help_Button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
      this.TheTooltip.SetToolTip(this.Help_Button, resources.GetString("Help_Button.ToolTip"));
      // 
      // languageLabel
      // 
      resources.ApplyResources(this.languageLabel, "languageLabel");
      this.languageLabel.Name = "languageLabel";
      // 
      // Language
      // 
      this.Language.DropDownStyle = ComboBoxStyle.DropDownList;
      this.Language.FormattingEnabled = true;
      resources.ApplyResources(this.Language, "Language");
      this.Language.Name = "Language";
      // 
      // ImportButton
      // 
      this.ImportButton.FlatAppearance.BorderSize = 0;
      resources.ApplyResources(this.ImportButton, "ImportButton");
      this.ImportButton.ForeColor = Color.Black;
      this.ImportButton.Image = SolriRo_Properties.Resources.import_flat_orange;
      this.ImportButton.Name = "ImportButton";
      this.TheTooltip.SetToolTip(this.ImportButton, resources.GetString("ImportButton.ToolTip"));
      this.ImportButton.UseVisualStyleBackColor = false;
      this.ImportButton.Click += new EventHandler(this.ImportButton_Click);
      // 
      // ExportButton
      // 
      this.ExportButton.FlatAppearance.BorderSize = 0;
      resources.ApplyResources(this.ExportButton, "ExportButton");
      this.ExportButton.ForeColor = Color.Black;
      this.ExportButton.Image = SolriRo_Properties.Resources.export_flat_green;
      this.ExportButton.Name = "ExportButton";
      this.TheTooltip.SetToolTip(this.ExportButton, resources.GetString("ExportButton.ToolTip"));
      this.ExportButton.UseVisualStyleBackColor = false;
      this.ExportButton.Click += new EventHandler(this.ExportButton_Click);
      // 
      // impexpLabel
      // 
      resources.ApplyResources(this.impexpLabel, "impexpLabel");
      this.impexpLabel.Name = "impexpLabel";
      // 
      // logWindow
      // 
      resources.ApplyResources(this.logWindow, "logWindow");
      this.logWindow.FlatAppearance.BorderSize = 0;
      this.logWindow.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.logWindow.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.logWindow.ImageList = this.CheckBoxImageList;
      this.logWindow.Name = "logWindow";
      this.logWindow.Tag = "NotDirty";
      this.TheTooltip.SetToolTip(this.logWindow, resources.GetString("logWindow.ToolTip"));
      this.logWindow.UseCompatibleTextRendering = true;
      this.logWindow.UseVisualStyleBackColor = true;
      this.logWindow.CheckedChanged += new EventHandler(this.logWindow_CheckedChanged);
      this.logWindow.VisibleChanged += new EventHandler(this.Control_Props_VisibleChanged);
      // 
      // PropertyTabs
      // 
      this.PropertyTabs.Controls.Add(this.ModulePage);
      this.PropertyTabs.Controls.Add(this.reportingPage);
      this.PropertyTabs.Controls.Add(this.ScriptingPage);
      this.PropertyTabs.Controls.Add(this.expertPage);
      resources.ApplyResources(this.PropertyTabs, "PropertyTabs");
      this.PropertyTabs.Name = "PropertyTabs";
      this.PropertyTabs.SelectedIndex = 0;
      // 
      // ModulePage
      // 
      this.ModulePage.BackColor = Color.White;
      this.ModulePage.Controls.Add(this.label13);
      this.ModulePage.Controls.Add(this.label1);
      this.ModulePage.Controls.Add(this.StartDelay);
      this.ModulePage.Controls.Add(this.linkRetry);
      this.ModulePage.Controls.Add(this.reportDelayMSLabel);
      this.ModulePage.Controls.Add(this.ReportDelay);
      this.ModulePage.Controls.Add(this.reportDelayLabel);
      this.ModulePage.Controls.Add(this.ReportAfterPowerOn);
      this.ModulePage.Controls.Add(this.ModuleAddress);
      this.ModulePage.Controls.Add(this.label4);
      this.ModulePage.Controls.Add(this.logWindow);
      this.ModulePage.Controls.Add(this.Language);
      this.ModulePage.Controls.Add(this.languageLabel);
      this.ModulePage.Controls.Add(this.ImportButton);
      this.ModulePage.Controls.Add(this.impexpLabel);
      this.ModulePage.Controls.Add(this.ExportButton);
      resources.ApplyResources(this.ModulePage, "ModulePage");
      this.ModulePage.Name = "ModulePage";
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // StartDelay
      // 
      this.StartDelay.DataBindings.Add(new Binding("Value", this.reverserBindingSource, "StartUpDelay", true, DataSourceUpdateMode.OnPropertyChanged));
      this.StartDelay.Increment = new decimal(new int[] { 100, 0, 0, 0 });
      resources.ApplyResources(this.StartDelay, "StartDelay");
      this.StartDelay.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
      this.StartDelay.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
      this.StartDelay.Name = "StartDelay";
      this.StartDelay.Tag = "Update";
      this.TheTooltip.SetToolTip(this.StartDelay, resources.GetString("StartDelay.ToolTip"));
      this.StartDelay.Value = new decimal(new int[] { 200, 0, 0, 0 });
      // 
      // reverserBindingSource
      // 
      this.reverserBindingSource.DataSource = typeof(Reverser);
      // 
      // linkRetry
      // 
      resources.ApplyResources(this.linkRetry, "linkRetry");
      this.linkRetry.ForeColor = Color.Black;
      this.linkRetry.Name = "linkRetry";
      // 
      // reportDelayMSLabel
      // 
      resources.ApplyResources(this.reportDelayMSLabel, "reportDelayMSLabel");
      this.reportDelayMSLabel.Name = "reportDelayMSLabel";
      // 
      // ReportDelay
      // 
      this.ReportDelay.DataBindings.Add(new Binding("Value", this.reverserBindingSource, "ReportDelay", true, DataSourceUpdateMode.OnPropertyChanged));
      this.ReportDelay.Increment = new decimal(new int[] { 10, 0, 0, 0 });
      resources.ApplyResources(this.ReportDelay, "ReportDelay");
      this.ReportDelay.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
      this.ReportDelay.Name = "ReportDelay";
      this.ReportDelay.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportDelay, resources.GetString("ReportDelay.ToolTip"));
      this.ReportDelay.Value = new decimal(new int[] { 700, 0, 0, 0 });
      // 
      // reportDelayLabel
      // 
      resources.ApplyResources(this.reportDelayLabel, "reportDelayLabel");
      this.reportDelayLabel.Name = "reportDelayLabel";
      // 
      // ReportAfterPowerOn
      // 
      resources.ApplyResources(this.ReportAfterPowerOn, "ReportAfterPowerOn");
      // Writes straight into the reverser's ReportAfterPowerOn; its CheckedChanged also enables or
      // disables the report-delay controls.
      this.ReportAfterPowerOn.DataBindings.Add(new Binding("Checked", this.reverserBindingSource, "ReportAfterPowerOn", true, DataSourceUpdateMode.OnPropertyChanged));
      this.ReportAfterPowerOn.FlatAppearance.BorderSize = 0;
      this.ReportAfterPowerOn.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.ReportAfterPowerOn.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.ReportAfterPowerOn.ImageList = this.CheckBoxImageList;
      this.ReportAfterPowerOn.Name = "ReportAfterPowerOn";
      this.ReportAfterPowerOn.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportAfterPowerOn, resources.GetString("ReportAfterPowerOn.ToolTip"));
      this.ReportAfterPowerOn.UseCompatibleTextRendering = true;
      this.ReportAfterPowerOn.UseVisualStyleBackColor = true;
      this.ReportAfterPowerOn.CheckedChanged += new EventHandler(this.ReportAfterPowerOn_CheckedChanged);
      // 
      // ModuleAddress
      // 
      this.ModuleAddress.DataBindings.Add(new Binding("Value", this.reverserBindingSource, "ModuleNumber", true, DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.ModuleAddress, "ModuleAddress");
      this.ModuleAddress.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.ModuleAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.ModuleAddress.Name = "ModuleAddress";
      this.ModuleAddress.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ModuleAddress, resources.GetString("ModuleAddress.ToolTip"));
      this.ModuleAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // reportingPage
      // 
      this.reportingPage.BackColor = Color.White;
      this.reportingPage.Controls.Add(this.railComReporting_Panel);
      resources.ApplyResources(this.reportingPage, "reportingPage");
      this.reportingPage.Name = "reportingPage";
      this.TheTooltip.SetToolTip(this.reportingPage, resources.GetString("reportingPage.ToolTip"));
      // 
      // railComReporting_Panel
      // 
      this.railComReporting_Panel.BackColor = Color.White;
      resources.ApplyResources(this.railComReporting_Panel, "railComReporting_Panel");
      this.railComReporting_Panel.ForeColor = Color.RoyalBlue;
      this.railComReporting_Panel.Name = "railComReporting_Panel";
      // 
      // ScriptingPage
      // 
      this.ScriptingPage.BackColor = Color.White;
      this.ScriptingPage.Controls.Add(this.script_Panel1);
      resources.ApplyResources(this.ScriptingPage, "ScriptingPage");
      this.ScriptingPage.Name = "ScriptingPage";
      // 
      // script_Panel1
      // 
      resources.ApplyResources(this.script_Panel1, "script_Panel1");
      this.script_Panel1.ForeColor = Color.RoyalBlue;
      this.script_Panel1.Loaded = true;
      this.script_Panel1.Name = "script_Panel1";
      // 
      // expertPage
      // 
      this.expertPage.BackColor = Color.White;
      this.expertPage.Controls.Add(this.railComExpert_Panel);
      resources.ApplyResources(this.expertPage, "expertPage");
      this.expertPage.Name = "expertPage";
      // 
      // railComExpert_Panel
      // 
      this.railComExpert_Panel.BackColor = Color.White;
      resources.ApplyResources(this.railComExpert_Panel, "railComExpert_Panel");
      this.railComExpert_Panel.ForeColor = Color.RoyalBlue;
      this.railComExpert_Panel.Name = "railComExpert_Panel";
      // 
      // lNETBindingSource
      // 
      this.lNETBindingSource.DataSource = typeof(LNET);
      // 
      // Module_Props
      // 
      resources.ApplyResources(this, "$this");
      this.ConfigPage = "YD7432=10,11,10,12";
      this.Name = "Module_Props";
      this.VisibleChanged += new EventHandler(this.ModuleProps_VisibleChanged);
      // Both calls move a panel to index 0, so Content_Panel ends first in the child order and
      // Button_Panel second.
      this.Controls.SetChildIndex(this.Button_Panel, 0);
      this.Controls.SetChildIndex(this.Content_Panel, 0);
      this.MainGroup.ResumeLayout(false);
      ((ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
      this.Button_Panel.ResumeLayout(false);
      ((ISupportInitialize)(this.Property_Image)).EndInit();
      this.Content_Panel.ResumeLayout(false);
      this.PropertyTabs.ResumeLayout(false);
      this.ModulePage.ResumeLayout(false);
      this.ModulePage.PerformLayout();
      ((ISupportInitialize)(this.StartDelay)).EndInit();
      ((ISupportInitialize)(this.reverserBindingSource)).EndInit();
      ((ISupportInitialize)(this.ReportDelay)).EndInit();
      ((ISupportInitialize)(this.ModuleAddress)).EndInit();
      this.reportingPage.ResumeLayout(false);
      this.ScriptingPage.ResumeLayout(false);
      this.expertPage.ResumeLayout(false);
      ((ISupportInitialize)(this.lNETBindingSource)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
