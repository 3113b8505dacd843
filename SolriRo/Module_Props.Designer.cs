using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;
using System.Windows;

namespace SolriRo
{
    partial class Module_Props
    {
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ModulePage = new System.Windows.Forms.TabPage();
            this.radioMultiMAUS = new System.Windows.Forms.RadioButton();
            this.dccBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioRCN_213 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TurnoutBaseLabel = new System.Windows.Forms.Label();
            this.StartDelay = new System.Windows.Forms.NumericUpDown();
            this.cduBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ScriptingPage = new System.Windows.Forms.TabPage();
            this.script_Panel1 = new Script_Panel();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.ModulePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dccBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cduBindingSource)).BeginInit();
            this.ScriptingPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.Add(this.tabControl1);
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
            this.ImportButton.ForeColor = System.Drawing.Color.Black;
            this.ImportButton.Image = global::SolriRo.SolriRo_Properties.Resources.import_flat_orange;
            this.ImportButton.Name = "ImportButton";
            this.TheTooltip.SetToolTip(this.ImportButton, resources.GetString("ImportButton.ToolTip"));
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // ExportButton
            // 
            resources.ApplyResources(this.ExportButton, "ExportButton");
            this.ExportButton.ForeColor = System.Drawing.Color.Black;
            this.ExportButton.Image = global::SolriRo.SolriRo_Properties.Resources.export_flat_green;
            this.ExportButton.Name = "ExportButton";
            this.TheTooltip.SetToolTip(this.ExportButton, resources.GetString("ExportButton.ToolTip"));
            this.ExportButton.UseVisualStyleBackColor = true;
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
            this.logWindow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.logWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.logWindow.ImageList = this.CheckBoxImageList;
            this.logWindow.Name = "logWindow";
            this.logWindow.Tag = "NotDirty";
            this.TheTooltip.SetToolTip(this.logWindow, resources.GetString("logWindow.ToolTip"));
            this.logWindow.UseVisualStyleBackColor = true;
            this.logWindow.CheckedChanged += new System.EventHandler(this.logWindow_CheckedChanged);
            this.logWindow.VisibleChanged += new System.EventHandler(this.logWindow_VisibleChanged);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.ModulePage);
            this.tabControl1.Controls.Add(this.ScriptingPage);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.TheTooltip.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            // 
            // ModulePage
            // 
            resources.ApplyResources(this.ModulePage, "ModulePage");
            this.ModulePage.Controls.Add(this.radioMultiMAUS);
            this.ModulePage.Controls.Add(this.radioRCN_213);
            this.ModulePage.Controls.Add(this.label13);
            this.ModulePage.Controls.Add(this.label1);
            this.ModulePage.Controls.Add(this.TurnoutBaseLabel);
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
            // radioMultiMAUS
            // 
            resources.ApplyResources(this.radioMultiMAUS, "radioMultiMAUS");
            this.radioMultiMAUS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "UseMultiMAUS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioMultiMAUS.FlatAppearance.BorderSize = 0;
            this.radioMultiMAUS.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioMultiMAUS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioMultiMAUS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioMultiMAUS.ForeColor = System.Drawing.Color.Black;
            this.radioMultiMAUS.ImageList = this.RadioImageList;
            this.radioMultiMAUS.Name = "radioMultiMAUS";
            this.radioMultiMAUS.TabStop = true;
            this.radioMultiMAUS.Tag = "Update";
            this.TheTooltip.SetToolTip(this.radioMultiMAUS, resources.GetString("radioMultiMAUS.ToolTip"));
            this.radioMultiMAUS.UseVisualStyleBackColor = true;
            this.radioMultiMAUS.CheckedChanged += new System.EventHandler(this.Radios_CheckedChanged);
            // 
            // dccBindingSource
            // 
            this.dccBindingSource.DataSource = typeof(SolriRo.DCC);
            // 
            // radioRCN_213
            // 
            resources.ApplyResources(this.radioRCN_213, "radioRCN_213");
            this.radioRCN_213.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "UseRCN_213", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioRCN_213.FlatAppearance.BorderSize = 0;
            this.radioRCN_213.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioRCN_213.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioRCN_213.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioRCN_213.ForeColor = System.Drawing.Color.Black;
            this.radioRCN_213.ImageList = this.RadioImageList;
            this.radioRCN_213.Name = "radioRCN_213";
            this.radioRCN_213.TabStop = true;
            this.radioRCN_213.Tag = "Update";
            this.TheTooltip.SetToolTip(this.radioRCN_213, resources.GetString("radioRCN_213.ToolTip"));
            this.radioRCN_213.UseVisualStyleBackColor = true;
            this.radioRCN_213.CheckedChanged += new System.EventHandler(this.Radios_CheckedChanged);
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
            // TurnoutBaseLabel
            // 
            resources.ApplyResources(this.TurnoutBaseLabel, "TurnoutBaseLabel");
            this.TurnoutBaseLabel.Name = "TurnoutBaseLabel";
            this.TheTooltip.SetToolTip(this.TurnoutBaseLabel, resources.GetString("TurnoutBaseLabel.ToolTip"));
            // 
            // StartDelay
            // 
            resources.ApplyResources(this.StartDelay, "StartDelay");
            this.StartDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.cduBindingSource, "StartUpDelay", true));
            this.StartDelay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.StartDelay.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.StartDelay.Minimum = new decimal(new int[] {
            200,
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
            // cduBindingSource
            // 
            this.cduBindingSource.DataSource = typeof(SolriRo.CDU);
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
            // Module_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "Module_Props";
            this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.VisibleChanged += new System.EventHandler(this.ModuleProps_VisibleChanged);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ModulePage.ResumeLayout(false);
            this.ModulePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dccBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cduBindingSource)).EndInit();
            this.ScriptingPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Logging_Props log;
        private readonly List<CultureInfo> cultures = new List<CultureInfo>();
        private Label languageLabel;
        private ComboBox Language;
        private Button ImportButton;
        private Button ExportButton;
        private Label impexpLabel;
        private CheckBox logWindow;
        private TabControl tabControl1;
        private TabPage ModulePage;
        private TabPage ScriptingPage;
        private Script_Panel script_Panel1;
        private Label TurnoutBaseLabel;
        private Label label1;
        private NumericUpDown StartDelay;
        private Label label13;
        private BindingSource dccBindingSource;
        private BindingSource cduBindingSource;
        private RadioButton radioMultiMAUS;
        private RadioButton radioRCN_213;
    }
}
