/*
 * Edits a command station's feedback and R-Bus settings, and also manages the language, the log
 * window and settings import/export. Construct puts the single ext88, s16 and rbus objects of
 * CommandStation.Instance into three binding sources, so the bound controls edit those shared
 * objects directly. SaveToModule turns their values into text commands written to the COM port,
 * and LoadFromModule writes the matching queries. OnLoad fills the language list, and ApplyForm
 * restarts the application when another language is chosen. The log checkbox and the log window's
 * visibility are kept in step and stored as "LoggingVisible" under Program.ModuleKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Globalization;

namespace SolriRo
{
    public class RB_Module_Props : PropertyForm
    {
        public RB_Module_Props()
        {
            InitializeComponent();
            // The parameterless constructor makes its own Logging_Props, while the other overload
            // shares the caller's log window.
            Construct(new Logging_Props());
        }

        public RB_Module_Props(Logging_Props logging)
        {
            InitializeComponent();
            Construct(logging);
        }

        public Logging_Props log;

        private System.Windows.Forms.Label languageLabel;
        private System.Windows.Forms.ComboBox Language;
        private System.Windows.Forms.Button ImportButton;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.Label impexpLabel;
        private System.Windows.Forms.CheckBox logWindow;
        private System.Windows.Forms.TabControl PropertyTabs;
        private System.Windows.Forms.TabPage ModulePage;
        private System.Windows.Forms.TabPage ScriptingPage;
        readonly private List<CultureInfo> cultures = new List<CultureInfo>();
        private Script_Panel script_Panel1;
        private Label label1;
        private NumericUpDown StartDelay;
        private BindingSource s16BindingSource;
        private Label label13;
        private NumericUpDown ReportDelay;
        private Label label6;
        private CheckBox ReportAfterPowerOn;
        private BindingSource ext88BindingSource;
        private NumericUpDown RBusModuleAddress;
        private Label label4;
        private NumericUpDown RBusModuleCount;
        protected BindingSource RBusBindingSource;
        private Label label3;
        private Label label2;

        private void Construct(Logging_Props logging)
        {
            log = logging;
            // log must be assigned first, because setting Checked from the stored value (default
            // "True") can raise logWindow_CheckedChanged, which uses log.
            logWindow.Checked = bool.Parse(Program.ModuleKey.GetValue("LoggingVisible", "True") as string);
            log.VisibleChanged += new System.EventHandler(this.Log_VisibleChanged);

            // Each source holds the shared instance, so SaveToModule sends whatever the bound
            // controls last wrote into it.
            ext88BindingSource.Add(CommandStation.Instance.ext88);
            s16BindingSource.Add(CommandStation.Instance.s16);
            RBusBindingSource.Add(CommandStation.Instance.rbus);
        }

        public override void SaveToModule()
        {
            base.SaveToModule();

            // Every command is prefixed with CommandSet, tagged "[DEM]" and followed by a
            // Delay(100) pause before the next write.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:S " + CommandStation.Instance.SerialNumber + " " + CommandStation.Instance.SerialSuffix, "[DEM]");
            CommandStation.Delay(100);

            // Delays go out divided by 10 and the first contact goes out 0-based: StartDelay 200
            // and FirstContact 1 are sent as "ST 20 CB 0".
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:FB ST " + (CommandStation.Instance.s16.S16StartDelay / 10).ToString() + " CB " + (CommandStation.Instance.s16.S16FirstContact - 1).ToString(), "[DEM]");
            CommandStation.Delay(100);

            // The flag is sent as the character '1' or '0', and a ReportDelay of 700 is sent as
            // "RD 70".
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:FB RO " + (CommandStation.Instance.ext88.S88ReportAfterPowerOn ? '1' : '0') + " RD " + (CommandStation.Instance.ext88.S88ReportDelay / 10).ToString(), "[DEM]");
            CommandStation.Delay(100);

            // The 1-based module address 1..20 is sent as MA 0..19, and the count is sent
            // unchanged.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:RB MA " + (CommandStation.Instance.rbus.RBusModule - 1).ToString() + " MC " + CommandStation.Instance.rbus.RBusCount.ToString(), "[DEM]");
            CommandStation.Delay(100);

            // This value is fixed at 16 whatever the form shows.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:S88 CB 16", "[DEM]");
            CommandStation.Delay(100);
        }

        public override void LoadFromModule()
        {
            base.LoadFromModule();

            // The three queries are written back to back with a single pause at the end, and this
            // method reads no replies.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C:S88", "[DEM]");
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C:FB", "[DEM]");
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C:RB", "[DEM]");
            CommandStation.Delay(100);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // cultures and Language.Items are filled in the same order, so Language.SelectedIndex
            // also indexes cultures.
            foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
                if (Program.SupportedLanguage(ci))
                    {
                    cultures.Add(ci);
                    Language.Items.Add(ci.DisplayName);
                        // A prefix match selects "de" for a current UI culture of "de-DE".
                        if (CultureInfo.CurrentUICulture.Name.StartsWith(ci.Name)) Language.SelectedItem = ci.DisplayName;
                    }
        }

        protected override void ApplyForm()
        {
            base.ApplyForm();

            // The restart happens only when the selected culture name is not a prefix of the
            // current one, and the new name is stored under "Language" first.
            if (!CultureInfo.CurrentUICulture.Name.StartsWith(cultures[Language.SelectedIndex].Name))
            {
                Program.ModuleKey.SetValue("Language", cultures[Language.SelectedIndex].Name);
                Application.Restart();
            }
        }
                
        /// <summary>
        /// The base handler runs first; then the log window is shown or hidden to match the box.
        /// </summary>
        private void logWindow_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_CheckedChanged(sender, e);
            if(logWindow.Checked)
            {
                log.Visible = true;
            }
            else
                if(log != null) log.Visible = false;
        }

        private void Log_VisibleChanged(object sender, EventArgs e)
        {
            // Stores every visibility change so that the next Construct restores it.
            Program.ModuleKey.SetValue("LoggingVisible", log.Visible.ToString());
        }

        private void logWindow_VisibleChanged(object sender, EventArgs e)
        {
            // Re-reads the log window's state when the form shows again, since the window may have
            // been closed meanwhile.
            if (this.Visible)
                if (log != null) logWindow.Checked = log.Visible;
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The confirmation appears only when ExportSettings returns true.
            if (CommandStation.Instance.SolriRo.ExportSettings(true, null))
                MessageBox.Show(string.Format(SolriRo_Properties.Resources.DR5000_EXPORTED, Program.SolriRo), Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            if (CommandStation.Instance.SolriRo.ImportSettings(true, null))
                MessageBox.Show(string.Format(SolriRo_Properties.Resources.DR5000_IMPORTED, Program.SolriRo), Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ModuleProps_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void ReportAfterPowerOn_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_CheckedChanged(sender, e);
        }

        private void RBusModuleAddress_ValueChanged(object sender, EventArgs e)
        {
            // Address plus the largest count always equals 11 or 21, keeping modules inside 1..10
            // or 11..20: address 5 allows 6, address 15 allows 6, and address 10 allows 1.
            RBusModuleCount.Maximum = (RBusModuleAddress.Value > 10 ? 21 : 11) - RBusModuleAddress.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bindings use OnPropertyChanged, so edits reach the bound objects at once; the ranges are
        /// StartDelay 50–2500 in steps of 100, ReportDelay 0–2500 in steps of 10, address 1–20 and
        /// count 1–10.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RB_Module_Props));
            this.languageLabel = new System.Windows.Forms.Label();
            this.Language = new System.Windows.Forms.ComboBox();
            this.ImportButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.impexpLabel = new System.Windows.Forms.Label();
            this.logWindow = new System.Windows.Forms.CheckBox();
            this.PropertyTabs = new System.Windows.Forms.TabControl();
            this.ModulePage = new System.Windows.Forms.TabPage();
            this.RBusModuleCount = new System.Windows.Forms.NumericUpDown();
            this.RBusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ReportDelay = new System.Windows.Forms.NumericUpDown();
            this.ext88BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.ReportAfterPowerOn = new System.Windows.Forms.CheckBox();
            this.RBusModuleAddress = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.StartDelay = new System.Windows.Forms.NumericUpDown();
            this.s16BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ScriptingPage = new System.Windows.Forms.TabPage();
            this.script_Panel1 = new SolriRo.Script_Panel();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            this.PropertyTabs.SuspendLayout();
            this.ModulePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RBusModuleCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ext88BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBusModuleAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s16BindingSource)).BeginInit();
            this.ScriptingPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.Add(this.PropertyTabs);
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
            // 
            // RadioImageList
            // 
            this.RadioImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RadioImageList.ImageStream")));
            this.RadioImageList.Images.SetKeyName(0, "switch4_off.png");
            this.RadioImageList.Images.SetKeyName(1, "switch4_on.png");
            // 
            // languageLabel
            // 
            resources.ApplyResources(this.languageLabel, "languageLabel");
            this.languageLabel.Name = "languageLabel";
            this.TheTooltip.SetToolTip(this.languageLabel, resources.GetString("languageLabel.ToolTip"));
            // 
            // Language
            // 
            resources.ApplyResources(this.Language, "Language");
            this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language.FormattingEnabled = true;
            this.Language.Name = "Language";
            this.TheTooltip.SetToolTip(this.Language, resources.GetString("Language.ToolTip"));
            // 
            // ImportButton
            // 
            resources.ApplyResources(this.ImportButton, "ImportButton");
            this.ImportButton.FlatAppearance.BorderSize = 0;
            this.ImportButton.ForeColor = System.Drawing.Color.Black;
            this.ImportButton.Image = global::SolriRo.SolriRo_Properties.Resources.import_flat_orange;
            this.ImportButton.Name = "ImportButton";
            this.TheTooltip.SetToolTip(this.ImportButton, resources.GetString("ImportButton.ToolTip"));
            this.ImportButton.UseVisualStyleBackColor = false;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // ExportButton
            // 
            resources.ApplyResources(this.ExportButton, "ExportButton");
            this.ExportButton.FlatAppearance.BorderSize = 0;
            this.ExportButton.ForeColor = System.Drawing.Color.Black;
            this.ExportButton.Image = global::SolriRo.SolriRo_Properties.Resources.export_flat_green;
            this.ExportButton.Name = "ExportButton";
            this.TheTooltip.SetToolTip(this.ExportButton, resources.GetString("ExportButton.ToolTip"));
            this.ExportButton.UseVisualStyleBackColor = false;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // impexpLabel
            // 
            resources.ApplyResources(this.impexpLabel, "impexpLabel");
            this.impexpLabel.Name = "impexpLabel";
            this.TheTooltip.SetToolTip(this.impexpLabel, resources.GetString("impexpLabel.ToolTip"));
            // 
            // logWindow
            // 
            resources.ApplyResources(this.logWindow, "logWindow");
            this.logWindow.FlatAppearance.BorderSize = 0;
            this.logWindow.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.logWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.logWindow.ImageList = this.CheckBoxImageList;
            this.logWindow.Name = "logWindow";
            this.logWindow.Tag = "NotDirty";
            this.TheTooltip.SetToolTip(this.logWindow, resources.GetString("logWindow.ToolTip"));
            this.logWindow.UseCompatibleTextRendering = true;
            this.logWindow.UseVisualStyleBackColor = true;
            this.logWindow.CheckedChanged += new System.EventHandler(this.logWindow_CheckedChanged);
            this.logWindow.VisibleChanged += new System.EventHandler(this.logWindow_VisibleChanged);
            // 
            // PropertyTabs
            // 
            resources.ApplyResources(this.PropertyTabs, "PropertyTabs");
            this.PropertyTabs.Controls.Add(this.ModulePage);
            this.PropertyTabs.Controls.Add(this.ScriptingPage);
            this.PropertyTabs.Name = "PropertyTabs";
            this.PropertyTabs.SelectedIndex = 0;
            this.TheTooltip.SetToolTip(this.PropertyTabs, resources.GetString("PropertyTabs.ToolTip"));
            // 
            // ModulePage
            // 
            resources.ApplyResources(this.ModulePage, "ModulePage");
            this.ModulePage.Controls.Add(this.RBusModuleCount);
            this.ModulePage.Controls.Add(this.label3);
            this.ModulePage.Controls.Add(this.label2);
            this.ModulePage.Controls.Add(this.ReportDelay);
            this.ModulePage.Controls.Add(this.label6);
            this.ModulePage.Controls.Add(this.ReportAfterPowerOn);
            this.ModulePage.Controls.Add(this.RBusModuleAddress);
            this.ModulePage.Controls.Add(this.label4);
            this.ModulePage.Controls.Add(this.label13);
            this.ModulePage.Controls.Add(this.label1);
            this.ModulePage.Controls.Add(this.StartDelay);
            this.ModulePage.Controls.Add(this.logWindow);
            this.ModulePage.Controls.Add(this.Language);
            this.ModulePage.Controls.Add(this.languageLabel);
            this.ModulePage.Controls.Add(this.ImportButton);
            this.ModulePage.Controls.Add(this.impexpLabel);
            this.ModulePage.Controls.Add(this.ExportButton);
            this.ModulePage.Name = "ModulePage";
            this.TheTooltip.SetToolTip(this.ModulePage, resources.GetString("ModulePage.ToolTip"));
            this.ModulePage.UseVisualStyleBackColor = true;
            // 
            // RBusModuleCount
            // 
            resources.ApplyResources(this.RBusModuleCount, "RBusModuleCount");
            this.RBusModuleCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RBusBindingSource, "RBusCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RBusModuleCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.RBusModuleCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RBusModuleCount.Name = "RBusModuleCount";
            this.RBusModuleCount.Tag = "Update";
            this.TheTooltip.SetToolTip(this.RBusModuleCount, resources.GetString("RBusModuleCount.ToolTip"));
            this.RBusModuleCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // RBusBindingSource
            // 
            this.RBusBindingSource.DataSource = typeof(SolriRo.RBus);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.TheTooltip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.TheTooltip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // ReportDelay
            // 
            resources.ApplyResources(this.ReportDelay, "ReportDelay");
            this.ReportDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ext88BindingSource, "S88ReportDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReportDelay.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ReportDelay.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.ReportDelay.Name = "ReportDelay";
            this.ReportDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ReportDelay, resources.GetString("ReportDelay.ToolTip"));
            this.ReportDelay.Value = new decimal(new int[] {
            700,
            0,
            0,
            0});
            // 
            // ext88BindingSource
            // 
            this.ext88BindingSource.DataSource = typeof(SolriRo.ext88);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.TheTooltip.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // ReportAfterPowerOn
            // 
            resources.ApplyResources(this.ReportAfterPowerOn, "ReportAfterPowerOn");
            this.ReportAfterPowerOn.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.ext88BindingSource, "S88ReportAfterPowerOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReportAfterPowerOn.FlatAppearance.BorderSize = 0;
            this.ReportAfterPowerOn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.ReportAfterPowerOn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ReportAfterPowerOn.ImageList = this.CheckBoxImageList;
            this.ReportAfterPowerOn.Name = "ReportAfterPowerOn";
            this.ReportAfterPowerOn.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ReportAfterPowerOn, resources.GetString("ReportAfterPowerOn.ToolTip"));
            this.ReportAfterPowerOn.UseCompatibleTextRendering = true;
            this.ReportAfterPowerOn.UseVisualStyleBackColor = true;
            this.ReportAfterPowerOn.CheckedChanged += new System.EventHandler(this.ReportAfterPowerOn_CheckedChanged);
            // 
            // RBusModuleAddress
            // 
            resources.ApplyResources(this.RBusModuleAddress, "RBusModuleAddress");
            this.RBusModuleAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RBusBindingSource, "RBusModule", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RBusModuleAddress.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.RBusModuleAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RBusModuleAddress.Name = "RBusModuleAddress";
            this.RBusModuleAddress.Tag = "Update";
            this.TheTooltip.SetToolTip(this.RBusModuleAddress, resources.GetString("RBusModuleAddress.ToolTip"));
            this.RBusModuleAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RBusModuleAddress.ValueChanged += new System.EventHandler(this.RBusModuleAddress_ValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.TheTooltip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.TheTooltip.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.TheTooltip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // StartDelay
            // 
            resources.ApplyResources(this.StartDelay, "StartDelay");
            this.StartDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s16BindingSource, "S16StartDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.StartDelay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.StartDelay.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.StartDelay.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.StartDelay.Name = "StartDelay";
            this.StartDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.StartDelay, resources.GetString("StartDelay.ToolTip"));
            this.StartDelay.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // s16BindingSource
            // 
            this.s16BindingSource.DataSource = typeof(SolriRo.S16);
            // 
            // ScriptingPage
            // 
            resources.ApplyResources(this.ScriptingPage, "ScriptingPage");
            this.ScriptingPage.Controls.Add(this.script_Panel1);
            this.ScriptingPage.Name = "ScriptingPage";
            this.TheTooltip.SetToolTip(this.ScriptingPage, resources.GetString("ScriptingPage.ToolTip"));
            this.ScriptingPage.UseVisualStyleBackColor = true;
            // 
            // script_Panel1
            // 
            resources.ApplyResources(this.script_Panel1, "script_Panel1");
            this.script_Panel1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.script_Panel1.Loaded = true;
            this.script_Panel1.Name = "script_Panel1";
            this.TheTooltip.SetToolTip(this.script_Panel1, resources.GetString("script_Panel1.ToolTip"));
            // 
            // RB_Module_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "RB_Module_Props";
            this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.VisibleChanged += new System.EventHandler(this.ModuleProps_VisibleChanged);
            this.Controls.SetChildIndex(this.Button_Panel, 0);
            this.Controls.SetChildIndex(this.Content_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            this.PropertyTabs.ResumeLayout(false);
            this.ModulePage.ResumeLayout(false);
            this.ModulePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RBusModuleCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ext88BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBusModuleAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s16BindingSource)).EndInit();
            this.ScriptingPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
