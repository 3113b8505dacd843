/*
 * Settings dialog for the booster module and for local options. Its controls are bound to
 * CommandStation.Instance.booster, so edits update that object as they happen, and SaveToModule
 * turns its fields into serial commands. The chosen language is stored in the registry and applied
 * by restarting, and the log switch shows or hides a Logging_Props window whose visibility is
 * written back to the registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace SolriRo {
	public class Module_Props : PropertyForm
	{
		#region Props
		public Logging_Props log;

		private System.Windows.Forms.Label languageLabel;
		private System.Windows.Forms.ComboBox Language;
		private System.Windows.Forms.Button ImportButton;
		private System.Windows.Forms.Button ExportButton;
		private System.Windows.Forms.Label impexpLabel;
		private System.Windows.Forms.CheckBox logWindow;
		private List<CultureInfo> cultures = new List<CultureInfo>();
		private System.Windows.Forms.TabControl PropertyTabs;
		private System.Windows.Forms.TabPage ModulePage;
		private System.Windows.Forms.TabPage ScriptingPage;
		private Script_Panel script_Panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown StartDelay;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown ReportDelay;
		private System.Windows.Forms.Label reportDelayLabel;
		private System.Windows.Forms.CheckBox ReportAfterPowerOn;
		private System.Windows.Forms.NumericUpDown ModuleAddress;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label reportDelayMSLabel;
		private System.Windows.Forms.ComboBox ButtonAction;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.BindingSource lNETBindingSource;
		private System.Windows.Forms.BindingSource powerBoosterBindingSource;
		private System.Windows.Forms.Label linkRetry;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Binds the combo's SelectedIndex to the booster's ButtonAction, then sets the index
		/// directly so the stored value shows at once; this constructor creates a new Logging_Props
		/// window, the other takes an existing one.
		/// </summary>
		public Module_Props()
		{
			InitializeComponent();
			powerBoosterBindingSource.Add(CommandStation.Instance.booster);
			ButtonAction.DataBindings.Add(new Binding("SelectedIndex", powerBoosterBindingSource, "ButtonAction", true, DataSourceUpdateMode.OnPropertyChanged));
			ButtonAction.SelectedIndex = CommandStation.Instance.booster.ButtonAction;
			Construct(new Logging_Props());
		}
		public Module_Props(Logging_Props logging)
		{
			InitializeComponent();
			powerBoosterBindingSource.Add(CommandStation.Instance.booster);
			ButtonAction.DataBindings.Add(new Binding("SelectedIndex", powerBoosterBindingSource, "ButtonAction", true, DataSourceUpdateMode.OnPropertyChanged));
			ButtonAction.SelectedIndex = CommandStation.Instance.booster.ButtonAction;
			Construct(logging);
		}
		/// <summary>
		/// Must run after InitializeComponent. log is assigned first because setting Checked fires
		/// logWindow_CheckedChanged, which uses log; the registry value LoggingVisible defaults to
		/// "True", and the subscription makes later visibility changes persist.
		/// </summary>
		private void Construct(Logging_Props logging)
		{
			log = logging;
			logWindow.Checked = bool.Parse(Program.ModuleKey.GetValue("LoggingVisible", "True") as string);
			log.VisibleChanged += Log_VisibleChanged;
		}
		#endregion

		#region override _Props methods
		public override void SaveToModule()
		{
			base.SaveToModule();
			// Sends the Y:S line with the serial number and pauses with CommandStation.Delay(100)
			// before the BST line; delays go out divided by ten, so a start delay of 200 is sent
			// as ST 20, and report-after-power-on as 1 or 0.
			CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:S " + CommandStation.Instance.SerialNumber, "[DEM]");
			CommandStation.Delay(100);
			CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:BST "
				+ "MO " + CommandStation.Instance.booster.ModuleNumber
				+ " BA " + CommandStation.Instance.booster.ButtonAction
				+ " ST " + (CommandStation.Instance.booster.StartDelay / 10)
				+ " RO " + (CommandStation.Instance.booster.ReportAfterPowerOn ? '1' : '0')
				+ " RD " + (CommandStation.Instance.booster.ReportDelay / 10)
				, "[DEM]");
		}
		public override void LoadFromModule()
		{
			base.LoadFromModule();
			// Only sends the BST query and pauses; this method stores nothing from a reply.
			CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C:BST", "[DEM]");
			CommandStation.Delay(100);
		}
		#endregion

		#region override Form methods
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Fills Language and cultures in the same order, so a combo index is also an index
			// into cultures; selection is by prefix, so a current UI culture of de-DE selects the
			// neutral de entry.
			CultureInfo[] available = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
			foreach (CultureInfo ci in available)
			{
				if (Program.SupportedLanguage(ci))
				{
					cultures.Add(ci);
					Language.Items.Add(ci.DisplayName);
					if (CultureInfo.CurrentUICulture.Name.StartsWith(ci.Name)) Language.SelectedItem = ci.DisplayName;
				}
			}
		}
		protected override void ApplyForm()
		{
			base.ApplyForm();
			// Restarts only when the chosen neutral culture is not a prefix of the current UI
			// culture; Program.Main reads the stored Language value on the next start.
			if (!CultureInfo.CurrentUICulture.Name.StartsWith(cultures[Language.SelectedIndex].Name))
			{
				Program.ModuleKey.SetValue("Language", cultures[Language.SelectedIndex].Name);
				Application.Restart();
			}
		}
		#endregion

		#region Events
		private void logWindow_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox_CheckedChanged(sender, e);
			if (logWindow.Checked)
			{
				log.Visible = true;
			}
			else if (log != null) log.Visible = false;
		}
		/// <summary>
		/// Stores "True" or "False", the form Construct parses back with bool.Parse.
		/// </summary>
		private void Log_VisibleChanged(object sender, System.EventArgs e)
		{
			Program.ModuleKey.SetValue("LoggingVisible", log.Visible.ToString());
		}
		private void Control_Props_VisibleChanged(object sender, System.EventArgs e)
		{
			// Re-syncs the switch with the log window's actual visibility whenever the form
			// becomes visible.
			if (Visible && log != null) logWindow.Checked = log.Visible;
		}
		#endregion

		#region Save/Load/Delete
		#region Export/Import
		private void ExportButton_Click(object sender, EventArgs e)
		{
			if (CommandStation.Instance.SolriRo.ExportSettings(true, null)) MessageBox.Show(string.Format(Properties.Resources.DR5000_EXPORTED, Program.SolriRo), Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		private void ImportButton_Click(object sender, EventArgs e)
		{
			if (CommandStation.Instance.SolriRo.ImportSettings(true, null)) MessageBox.Show(string.Format(Properties.Resources.DR5000_IMPORTED, Program.SolriRo), Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		#endregion
		#endregion

		private void ModuleProps_VisibleChanged(object sender, EventArgs e)
		{
		}

		private void ReportAfterPowerOn_CheckedChanged(object sender, EventArgs e)
		{
			// The report delay controls are usable only while report-after-power-on is checked.
			reportDelayLabel.Enabled = reportDelayMSLabel.Enabled = ReportDelay.Enabled = ReportAfterPowerOn.Checked;
			CheckBox_CheckedChanged(sender, e);
		}

		/// <summary>
		/// Owner draw for ButtonAction: each item is drawn aligned to the bottom-right of its
		/// bounds, in the highlight text colour when selected and the combo's fore colour
		/// otherwise.
		/// </summary>
		private void ButtonAction_DrawItem(object sender, DrawItemEventArgs e)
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

					Brush brush = new SolidBrush(combo.ForeColor);
					if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
						brush = SystemBrushes.HighlightText;

					e.Graphics.DrawString(combo.Items[e.Index].ToString(),
						combo.Font, brush, e.Bounds, sf);
				}
			}
		}
		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Bound ranges: ModuleAddress 1 to 4080, StartDelay 50 to 2500 in steps of 100 (default
		/// 200), ReportDelay 0 to 2500 in steps of 10 (default 700).
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Props));
			this.languageLabel = new System.Windows.Forms.Label();
			this.Language = new System.Windows.Forms.ComboBox();
			this.ImportButton = new System.Windows.Forms.Button();
			this.ExportButton = new System.Windows.Forms.Button();
			this.impexpLabel = new System.Windows.Forms.Label();
			this.logWindow = new System.Windows.Forms.CheckBox();
			this.PropertyTabs = new System.Windows.Forms.TabControl();
			this.ModulePage = new System.Windows.Forms.TabPage();
			this.linkRetry = new System.Windows.Forms.Label();
			this.ButtonAction = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.reportDelayMSLabel = new System.Windows.Forms.Label();
			this.ReportDelay = new System.Windows.Forms.NumericUpDown();
			this.powerBoosterBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.reportDelayLabel = new System.Windows.Forms.Label();
			this.ReportAfterPowerOn = new System.Windows.Forms.CheckBox();
			this.ModuleAddress = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.StartDelay = new System.Windows.Forms.NumericUpDown();
			this.ScriptingPage = new System.Windows.Forms.TabPage();
			this.script_Panel1 = new SolriRo.Script_Panel();
			this.lNETBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.MainGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
			this.Button_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
			this.Content_Panel.SuspendLayout();
			this.PropertyTabs.SuspendLayout();
			this.ModulePage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ReportDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.powerBoosterBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ModuleAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StartDelay)).BeginInit();
			this.ScriptingPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lNETBindingSource)).BeginInit();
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
			this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Apply_Button.FlatAppearance.BorderSize = 0;
			this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.TheTooltip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip"));
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Cancel_Button.FlatAppearance.BorderSize = 0;
			this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.TheTooltip.SetToolTip(this.Cancel_Button, resources.GetString("Cancel_Button.ToolTip"));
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
			// 
			// Language
			// 
			this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Language.FormattingEnabled = true;
			resources.ApplyResources(this.Language, "Language");
			this.Language.Name = "Language";
			// 
			// ImportButton
			// 
			this.ImportButton.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.ImportButton, "ImportButton");
			this.ImportButton.ForeColor = System.Drawing.Color.Black;
			this.ImportButton.Image = global::SolriRo.Properties.Resources.import_flat_orange;
			this.ImportButton.Name = "ImportButton";
			this.TheTooltip.SetToolTip(this.ImportButton, resources.GetString("ImportButton.ToolTip"));
			this.ImportButton.UseVisualStyleBackColor = false;
			this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
			// 
			// ExportButton
			// 
			this.ExportButton.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.ExportButton, "ExportButton");
			this.ExportButton.ForeColor = System.Drawing.Color.Black;
			this.ExportButton.Image = global::SolriRo.Properties.Resources.export_flat_green;
			this.ExportButton.Name = "ExportButton";
			this.TheTooltip.SetToolTip(this.ExportButton, resources.GetString("ExportButton.ToolTip"));
			this.ExportButton.UseVisualStyleBackColor = false;
			this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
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
			this.logWindow.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.logWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.logWindow.ImageList = this.CheckBoxImageList;
			this.logWindow.Name = "logWindow";
			this.logWindow.Tag = "NotDirty";
			this.TheTooltip.SetToolTip(this.logWindow, resources.GetString("logWindow.ToolTip"));
			this.logWindow.UseCompatibleTextRendering = true;
			this.logWindow.UseVisualStyleBackColor = true;
			this.logWindow.CheckedChanged += new System.EventHandler(this.logWindow_CheckedChanged);
			this.logWindow.VisibleChanged += new System.EventHandler(this.Control_Props_VisibleChanged);
			// 
			// PropertyTabs
			// 
			this.PropertyTabs.Controls.Add(this.ModulePage);
			this.PropertyTabs.Controls.Add(this.ScriptingPage);
			resources.ApplyResources(this.PropertyTabs, "PropertyTabs");
			this.PropertyTabs.Name = "PropertyTabs";
			this.PropertyTabs.SelectedIndex = 0;
			// 
			// ModulePage
			// 
			this.ModulePage.Controls.Add(this.linkRetry);
			this.ModulePage.Controls.Add(this.ButtonAction);
			this.ModulePage.Controls.Add(this.label3);
			this.ModulePage.Controls.Add(this.reportDelayMSLabel);
			this.ModulePage.Controls.Add(this.ReportDelay);
			this.ModulePage.Controls.Add(this.reportDelayLabel);
			this.ModulePage.Controls.Add(this.ReportAfterPowerOn);
			this.ModulePage.Controls.Add(this.ModuleAddress);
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
			resources.ApplyResources(this.ModulePage, "ModulePage");
			this.ModulePage.Name = "ModulePage";
			this.ModulePage.UseVisualStyleBackColor = true;
			// 
			// linkRetry
			// 
			resources.ApplyResources(this.linkRetry, "linkRetry");
			this.linkRetry.ForeColor = System.Drawing.Color.Black;
			this.linkRetry.Name = "linkRetry";
			// 
			// ButtonAction
			// 
			this.ButtonAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ButtonAction.Items.AddRange(new object[] {
            resources.GetString("ButtonAction.Items"),
            resources.GetString("ButtonAction.Items1"),
            resources.GetString("ButtonAction.Items2"),
            resources.GetString("ButtonAction.Items3")});
			resources.ApplyResources(this.ButtonAction, "ButtonAction");
			this.ButtonAction.Name = "ButtonAction";
			this.ButtonAction.Tag = "Update";
			this.ButtonAction.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ButtonAction_DrawItem);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// reportDelayMSLabel
			// 
			resources.ApplyResources(this.reportDelayMSLabel, "reportDelayMSLabel");
			this.reportDelayMSLabel.Name = "reportDelayMSLabel";
			// 
			// ReportDelay
			// 
			this.ReportDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.powerBoosterBindingSource, "ReportDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ReportDelay.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			resources.ApplyResources(this.ReportDelay, "ReportDelay");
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
			// powerBoosterBindingSource
			// 
			this.powerBoosterBindingSource.DataSource = typeof(SolriRo.PowerBooster);
			// 
			// reportDelayLabel
			// 
			resources.ApplyResources(this.reportDelayLabel, "reportDelayLabel");
			this.reportDelayLabel.Name = "reportDelayLabel";
			// 
			// ReportAfterPowerOn
			// 
			resources.ApplyResources(this.ReportAfterPowerOn, "ReportAfterPowerOn");
			this.ReportAfterPowerOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.powerBoosterBindingSource, "ReportAfterPowerOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
			// ModuleAddress
			// 
			this.ModuleAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.powerBoosterBindingSource, "ModuleNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.ModuleAddress, "ModuleAddress");
			this.ModuleAddress.Maximum = new decimal(new int[] {
            4080,
            0,
            0,
            0});
			this.ModuleAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.ModuleAddress.Name = "ModuleAddress";
			this.ModuleAddress.Tag = "Update";
			this.TheTooltip.SetToolTip(this.ModuleAddress, resources.GetString("ModuleAddress.ToolTip"));
			this.ModuleAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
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
			this.StartDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.powerBoosterBindingSource, "StartDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.StartDelay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			resources.ApplyResources(this.StartDelay, "StartDelay");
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
			// ScriptingPage
			// 
			this.ScriptingPage.Controls.Add(this.script_Panel1);
			resources.ApplyResources(this.ScriptingPage, "ScriptingPage");
			this.ScriptingPage.Name = "ScriptingPage";
			this.ScriptingPage.UseVisualStyleBackColor = true;
			// 
			// script_Panel1
			// 
			resources.ApplyResources(this.script_Panel1, "script_Panel1");
			this.script_Panel1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.script_Panel1.Loaded = true;
			this.script_Panel1.Name = "script_Panel1";
			// 
			// lNETBindingSource
			// 
			this.lNETBindingSource.DataSource = typeof(SolriRo.LNET);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "Module_Props";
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
			((System.ComponentModel.ISupportInitialize)(this.ReportDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.powerBoosterBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ModuleAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StartDelay)).EndInit();
			this.ScriptingPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lNETBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
