using System.Collections.Generic;
namespace SolriRo
{
    partial class Module_Props
    {
        public static List<Switchboard_Props> switchboards = new List<Switchboard_Props>();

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Props));
            this.Connect_Combo = new System.Windows.Forms.ComboBox();
            this.comPortName = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.doSwitchButton = new System.Windows.Forms.Button();
            this.logWindow = new System.Windows.Forms.CheckBox();
            this.ControlTabs = new System.Windows.Forms.TabControl();
            this.ModulePage = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.Language = new System.Windows.Forms.ComboBox();
            this.ipAddress = new System.Windows.Forms.ComboBox();
            this.ImportButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
			this.ScriptingPage = new System.Windows.Forms.TabPage();
			this.Script_Panel = new global::SolriRo.Script_Panel();
			this.CMDBindingSource = new System.Windows.Forms.BindingSource(components);
			this.AddressStepsBindingSource = new System.Windows.Forms.BindingSource(components);
			this.MainGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
			this.Button_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
			this.Content_Panel.SuspendLayout();
			this.ControlTabs.SuspendLayout();
			this.ModulePage.SuspendLayout();
			this.ScriptingPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CMDBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AddressStepsBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// MainGroup
			// 
			this.MainGroup.Controls.Add(this.ControlTabs);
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
			// Connect_Combo
			//
			this.Connect_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Connect_Combo.FormattingEnabled = true;
			this.Connect_Combo.Items.AddRange(new object[] {
            resources.GetString("Connect_Combo.Items"),
            resources.GetString("Connect_Combo.Items1"),
            resources.GetString("Connect_Combo.Items2")});
            resources.ApplyResources(this.Connect_Combo, "Connect_Combo");
			this.Connect_Combo.Name = "Connect_Combo";
			this.Connect_Combo.Tag = "NotDirty";
			this.TheTooltip.SetToolTip(this.Connect_Combo, resources.GetString("Connect_Combo.ToolTip"));
			this.Connect_Combo.DropDown += new System.EventHandler(this.ipAddress_DropDown);
			this.Connect_Combo.SelectionChangeCommitted += new System.EventHandler(this.Connect_Combo_SelectionChangeCommitted);
			// 
			// comPortName
            // 
            this.comPortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "COMPortName", true));
            this.comPortName.ForeColor = System.Drawing.Color.Black;
            this.comPortName.Name = "comPortName";
			resources.ApplyResources(this.comPortName, "comPortName");
			// 
			// label10
			//
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// doSwitchButton
			//
			resources.ApplyResources(this.doSwitchButton, "doSwitchButton");
			this.doSwitchButton.ForeColor = System.Drawing.Color.Black;
			this.doSwitchButton.Name = "doSwitchButton";
			this.TheTooltip.SetToolTip(this.doSwitchButton, resources.GetString("doSwitchButton.ToolTip"));
			this.doSwitchButton.UseVisualStyleBackColor = true;
			this.doSwitchButton.Click += new System.EventHandler(this.DoSwitchButton_Click);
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
			// 
			// ControlTabs
			// 
			this.ControlTabs.Controls.Add(this.ModulePage);
			this.ControlTabs.Controls.Add(this.ScriptingPage);
			resources.ApplyResources(this.ControlTabs, "ControlTabs");
			this.ControlTabs.Name = "ControlTabs";
			this.ControlTabs.SelectedIndex = 0;
			//
			// ModulePage
			//
			this.ModulePage.Controls.Add(this.label14);
			this.ModulePage.Controls.Add(this.Language);
			this.ModulePage.Controls.Add(this.ipAddress);
			this.ModulePage.Controls.Add(this.ImportButton);
			this.ModulePage.Controls.Add(this.ExportButton);
			this.ModulePage.Controls.Add(this.label12);
			this.ModulePage.Controls.Add(this.label10);
			this.ModulePage.Controls.Add(this.label15);
			this.ModulePage.Controls.Add(this.logWindow);
			this.ModulePage.Controls.Add(this.Connect_Combo);
			this.ModulePage.Controls.Add(this.comPortName);
			this.ModulePage.Controls.Add(this.doSwitchButton);
			resources.ApplyResources(this.ModulePage, "ModulePage");
			this.ModulePage.Name = "ModulePage";
			this.ModulePage.UseVisualStyleBackColor = true;
			// 
			// label14
			//
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// Language
			// 
			this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Language.FormattingEnabled = true;
			resources.ApplyResources(this.Language, "Language");
			this.Language.Name = "Language";
			// 
			// ipAddress
			//
			this.ipAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "IPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ipAddress.ForeColor = System.Drawing.Color.Black;
            this.ipAddress.Name = "ipAddress";
			resources.ApplyResources(this.ipAddress, "ipAddress");
			this.ipAddress.Tag = "UpdateNotDirty";
			this.ipAddress.DropDown += new System.EventHandler(this.ipAddress_DropDown);
			this.ipAddress.SelectionChangeCommitted += new System.EventHandler(this.ipAddress_SelectionChangeCommitted);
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
			// label12
			//
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label15
			//
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			//
			// ScriptingPage
			//
			this.ScriptingPage.Controls.Add(this.Script_Panel);
			resources.ApplyResources(this.ScriptingPage, "ScriptingPage");
			this.ScriptingPage.Name = "ScriptingPage";
			this.ScriptingPage.UseVisualStyleBackColor = true;
			//
			// Script_Panel
			//
			resources.ApplyResources(this.Script_Panel, "Script_Panel");
			this.Script_Panel.ForeColor = System.Drawing.Color.RoyalBlue;
			this.Script_Panel.Loaded = true;
			this.Script_Panel.Name = "Script_Panel";
			//
			// CMDBindingSource
			//
			this.CMDBindingSource.DataSource = typeof(SolriRo.CMD);
			//
			// AddressStepsBindingSource
			//
			this.AddressStepsBindingSource.DataMember = "AddressSteps";
			this.AddressStepsBindingSource.DataSource = this.CMDBindingSource;
			this.AddressStepsBindingSource.Sort = "Address";
			//
			// Module_Props
			//
			resources.ApplyResources(this, "$this");
			this.Name = "Module_Props";
			this.VisibleChanged += new System.EventHandler(this.Control_Props_VisibleChanged);
			this.MainGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
			this.Button_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
			this.Content_Panel.ResumeLayout(false);
			this.ControlTabs.ResumeLayout(false);
			this.ModulePage.ResumeLayout(false);
			this.ModulePage.PerformLayout();
			this.ScriptingPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CMDBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AddressStepsBindingSource)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox Connect_Combo;
        private System.Windows.Forms.Label comPortName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button doSwitchButton;
		private System.Windows.Forms.CheckBox logWindow;
        public Logging_Props log;
        private System.Windows.Forms.TabControl ControlTabs;
        private System.Windows.Forms.TabPage ModulePage;
        private System.Windows.Forms.BindingSource AddressStepsBindingSource;
		private System.Windows.Forms.BindingSource CMDBindingSource;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button ImportButton;
		private System.Windows.Forms.ComboBox ipAddress;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox Language;
        private readonly SolriRo.mDNS.ServiceBrowser serviceBrowser = new SolriRo.mDNS.ServiceBrowser();
        private System.Windows.Forms.Label label15;
        private readonly List<System.Globalization.CultureInfo> cultures = new List<System.Globalization.CultureInfo>();
        private bool first = false;
		private System.Windows.Forms.TabPage ScriptingPage;
		private Script_Panel Script_Panel;
    }
}
