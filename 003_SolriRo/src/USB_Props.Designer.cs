using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    partial class USB_Props
    {
        private IContainer components = null;

        private Label labelDR_Name;
        private GroupBox groupBox1;
        private Label drCommandLabel;
        private TextBox LNET_Port;
        private TextBox DCMD_Port;
        private Label labelLNET;
        private Label labelXNET;
        private TextBox XNET_Port;
        private GroupBox firmwareGroup;
        private Label labelDR_Version;
        private TextBox dr5000Version;
        private Label label7;
        private TextBox currentVersion;
        private TextBox programUpdateStatus;
        private Button factoryReset;
        private Label label6;
        public ComboBox DR5000_Combo;
        private Label progressLabel;
        private ProgressBar progressBar;
        private SplitButton updateFirmware_Button;
        private ContextMenuStrip productMenuStrip;
        private GroupBox noUpdatePanel;
        private Label label1;
        private Button SetViaUSB;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(USB_Props));
            this.labelDR_Name = new Label();
            this.DR5000_Combo = new ComboBox();
            this.drCommandLabel = new Label();
            this.DCMD_Port = new TextBox();
            this.XNET_Port = new TextBox();
            this.labelXNET = new Label();
            this.LNET_Port = new TextBox();
            this.labelLNET = new Label();
            this.groupBox1 = new GroupBox();
            this.firmwareGroup = new GroupBox();
            this.noUpdatePanel = new GroupBox();
            this.SetViaUSB = new Button();
            this.label1 = new Label();
            this.updateFirmware_Button = new SplitButton();
            this.productMenuStrip = new ContextMenuStrip(this.components);
            this.factoryReset = new Button();
            this.label6 = new Label();
            this.programUpdateStatus = new TextBox();
            this.labelDR_Version = new Label();
            this.dr5000Version = new TextBox();
            this.label7 = new Label();
            this.currentVersion = new TextBox();
            this.progressBar = new ProgressBar();
            this.progressLabel = new Label();
            this.MainGroup.SuspendLayout();
            ((ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.firmwareGroup.SuspendLayout();
            this.noUpdatePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.firmwareGroup);
            this.MainGroup.Controls.Add(this.groupBox1);
            this.MainGroup.Controls.Add(this.DR5000_Combo);
            this.MainGroup.Controls.Add(this.labelDR_Name);
            resources.ApplyResources(this.MainGroup, "MainGroup");
            // 
            // Button_Panel
            // 
            this.Button_Panel.Controls.Add(this.progressBar);
            this.Button_Panel.Controls.Add(this.progressLabel);
            resources.ApplyResources(this.Button_Panel, "Button_Panel");
            this.Button_Panel.Controls.SetChildIndex(this.progressLabel, 0);
            this.Button_Panel.Controls.SetChildIndex(this.Cancel_Button, 0);
            this.Button_Panel.Controls.SetChildIndex(this.Apply_Button, 0);
            this.Button_Panel.Controls.SetChildIndex(this.progressBar, 0);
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
            this.CheckBoxImageList.Images.SetKeyName(2, "switch4_off.png");
            this.CheckBoxImageList.Images.SetKeyName(3, "switch4_on.png");
            // 
            // RadioImageList
            // 
            this.RadioImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("RadioImageList.ImageStream")));
            this.RadioImageList.Images.SetKeyName(0, "switch4_off.png");
            this.RadioImageList.Images.SetKeyName(1, "switch4_on.png");
            // 
            // labelDR_Name
            // 
            resources.ApplyResources(this.labelDR_Name, "labelDR_Name");
            this.labelDR_Name.Name = "labelDR_Name";
            this.labelDR_Name.UseCompatibleTextRendering = true;
            // 
            // DR5000_Combo
            // 
            this.DR5000_Combo.BackColor = Color.White;
            this.DR5000_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DR5000_Combo.ForeColor = Color.Black;
            this.DR5000_Combo.FormattingEnabled = true;
            resources.ApplyResources(this.DR5000_Combo, "DR5000_Combo");
            this.DR5000_Combo.Name = "DR5000_Combo";
            this.DR5000_Combo.SelectedIndexChanged += new System.EventHandler(this.DR5000_Combo_SelectedIndexChanged);
            this.DR5000_Combo.SelectionChangeCommitted += new System.EventHandler(this.DR5000_Combo_SelectionChangeCommitted);
            // 
            // drCommandLabel
            // 
            resources.ApplyResources(this.drCommandLabel, "drCommandLabel");
            this.drCommandLabel.Name = "drCommandLabel";
            this.drCommandLabel.UseCompatibleTextRendering = true;
            // 
            // DCMD_Port
            // 
            this.DCMD_Port.BackColor = Color.White;
            this.DCMD_Port.BorderStyle = BorderStyle.None;
            this.DCMD_Port.DataBindings.Add(new Binding("Text", this.CommandStationBindingSource, "COMPortName", true, DataSourceUpdateMode.OnPropertyChanged));
            this.DCMD_Port.ForeColor = Color.Black;
            resources.ApplyResources(this.DCMD_Port, "DCMD_Port");
            this.DCMD_Port.Name = "DCMD_Port";
            this.DCMD_Port.ReadOnly = true;
            // 
            // XNET_Port
            // 
            this.XNET_Port.BackColor = Color.White;
            this.XNET_Port.BorderStyle = BorderStyle.None;
            this.XNET_Port.ForeColor = Color.Black;
            resources.ApplyResources(this.XNET_Port, "XNET_Port");
            this.XNET_Port.Name = "XNET_Port";
            this.XNET_Port.ReadOnly = true;
            // 
            // labelXNET
            // 
            resources.ApplyResources(this.labelXNET, "labelXNET");
            this.labelXNET.Name = "labelXNET";
            this.labelXNET.UseCompatibleTextRendering = true;
            // 
            // LNET_Port
            // 
            this.LNET_Port.BackColor = Color.White;
            this.LNET_Port.BorderStyle = BorderStyle.None;
            this.LNET_Port.ForeColor = Color.Black;
            resources.ApplyResources(this.LNET_Port, "LNET_Port");
            this.LNET_Port.Name = "LNET_Port";
            this.LNET_Port.ReadOnly = true;
            // 
            // labelLNET
            // 
            resources.ApplyResources(this.labelLNET, "labelLNET");
            this.labelLNET.Name = "labelLNET";
            this.labelLNET.UseCompatibleTextRendering = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.drCommandLabel);
            this.groupBox1.Controls.Add(this.LNET_Port);
            this.groupBox1.Controls.Add(this.DCMD_Port);
            this.groupBox1.Controls.Add(this.labelLNET);
            this.groupBox1.Controls.Add(this.labelXNET);
            this.groupBox1.Controls.Add(this.XNET_Port);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // firmwareGroup
            // 
            this.firmwareGroup.Controls.Add(this.noUpdatePanel);
            this.firmwareGroup.Controls.Add(this.updateFirmware_Button);
            this.firmwareGroup.Controls.Add(this.factoryReset);
            this.firmwareGroup.Controls.Add(this.label6);
            this.firmwareGroup.Controls.Add(this.programUpdateStatus);
            this.firmwareGroup.Controls.Add(this.labelDR_Version);
            this.firmwareGroup.Controls.Add(this.dr5000Version);
            this.firmwareGroup.Controls.Add(this.label7);
            this.firmwareGroup.Controls.Add(this.currentVersion);
            resources.ApplyResources(this.firmwareGroup, "firmwareGroup");
            this.firmwareGroup.Name = "firmwareGroup";
            this.firmwareGroup.TabStop = false;
            // 
            // noUpdatePanel
            // 
            this.noUpdatePanel.Controls.Add(this.SetViaUSB);
            this.noUpdatePanel.Controls.Add(this.label1);
            resources.ApplyResources(this.noUpdatePanel, "noUpdatePanel");
            this.noUpdatePanel.Name = "noUpdatePanel";
            this.noUpdatePanel.TabStop = false;
            // 
            // SetViaUSB
            // 
            this.SetViaUSB.BackgroundImage = SolriRo_Properties.Resources.plug_usb;
            resources.ApplyResources(this.SetViaUSB, "SetViaUSB");
            this.SetViaUSB.FlatAppearance.BorderColor = Color.White;
            this.SetViaUSB.FlatAppearance.BorderSize = 0;
            this.SetViaUSB.FlatAppearance.MouseOverBackColor = SystemColors.MenuHighlight;
            this.SetViaUSB.Name = "SetViaUSB";
            this.TheTooltip.SetToolTip(this.SetViaUSB, resources.GetString("SetViaUSB.ToolTip"));
            this.SetViaUSB.UseCompatibleTextRendering = true;
            this.SetViaUSB.UseVisualStyleBackColor = true;
            this.SetViaUSB.Click += new System.EventHandler(this.SetViaUSB_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = Color.Crimson;
            this.label1.Name = "label1";
            // 
            // updateFirmware_Button
            // 
            this.updateFirmware_Button.ContextMenuStrip = this.productMenuStrip;
            resources.ApplyResources(this.updateFirmware_Button, "updateFirmware_Button");
            this.updateFirmware_Button.ForeColor = Color.Black;
            this.updateFirmware_Button.Image = SolriRo_Properties.Resources.flash_flat;
            this.updateFirmware_Button.Name = "updateFirmware_Button";
            this.updateFirmware_Button.SplitMenuStrip = this.productMenuStrip;
            this.TheTooltip.SetToolTip(this.updateFirmware_Button, resources.GetString("updateFirmware_Button.ToolTip"));
            this.updateFirmware_Button.UseVisualStyleBackColor = true;
            this.updateFirmware_Button.Click += new System.EventHandler(this.updateFirmware_Button_Click);
            // 
            // productMenuStrip
            // 
            this.productMenuStrip.ImageScalingSize = new Size(20, 20);
            this.productMenuStrip.Name = "productMenuStrip";
            resources.ApplyResources(this.productMenuStrip, "productMenuStrip");
            this.productMenuStrip.Opening += new CancelEventHandler(this.productMenuStrip_Opening);
            this.productMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.productMenuStrip_ItemClicked);
            // 
            // factoryReset
            // 
            resources.ApplyResources(this.factoryReset, "factoryReset");
            this.factoryReset.ForeColor = Color.Black;
            this.factoryReset.Name = "factoryReset";
            this.TheTooltip.SetToolTip(this.factoryReset, resources.GetString("factoryReset.ToolTip"));
            this.factoryReset.UseCompatibleTextRendering = true;
            this.factoryReset.UseVisualStyleBackColor = true;
            this.factoryReset.Click += new System.EventHandler(this.factoryReset_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // programUpdateStatus
            // 
            this.programUpdateStatus.BackColor = Color.White;
            this.programUpdateStatus.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.programUpdateStatus, "programUpdateStatus");
            this.programUpdateStatus.Name = "programUpdateStatus";
            this.programUpdateStatus.ReadOnly = true;
            // 
            // labelDR_Version
            // 
            resources.ApplyResources(this.labelDR_Version, "labelDR_Version");
            this.labelDR_Version.Name = "labelDR_Version";
            this.labelDR_Version.UseCompatibleTextRendering = true;
            // 
            // dr5000Version
            // 
            this.dr5000Version.BackColor = Color.White;
            this.dr5000Version.BorderStyle = BorderStyle.None;
            this.dr5000Version.DataBindings.Add(new Binding("Text", this.CommandStationBindingSource, "Version", true));
            this.dr5000Version.ForeColor = Color.Black;
            resources.ApplyResources(this.dr5000Version, "dr5000Version");
            this.dr5000Version.Name = "dr5000Version";
            this.dr5000Version.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // currentVersion
            // 
            this.currentVersion.BackColor = Color.White;
            this.currentVersion.BorderStyle = BorderStyle.None;
            this.currentVersion.ForeColor = Color.Black;
            resources.ApplyResources(this.currentVersion, "currentVersion");
            this.currentVersion.Name = "currentVersion";
            this.currentVersion.ReadOnly = true;
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Maximum = 50;
            this.progressBar.Name = "progressBar";
            this.progressBar.Step = 1;
            // 
            // progressLabel
            // 
            resources.ApplyResources(this.progressLabel, "progressLabel");
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.UseCompatibleTextRendering = true;
            // 
            // USB_Props
            // 
            resources.ApplyResources(this, "$this");
            this.HasApplyButton = false;
            this.Name = "USB_Props";
            this.Activated += new System.EventHandler(this.USB_Props_Activated);
            this.FormClosed += new FormClosedEventHandler(this.USB_Props_FormClosed);
            this.Controls.SetChildIndex(this.Content_Panel, 0);
            this.Controls.SetChildIndex(this.Button_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            ((ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            this.Button_Panel.PerformLayout();
            ((ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.firmwareGroup.ResumeLayout(false);
            this.firmwareGroup.PerformLayout();
            this.noUpdatePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
