using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SolriRo
{
  partial class Switch_Props
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Switch_Props));
      this.label1 = new System.Windows.Forms.Label();
      this.outputType = new System.Windows.Forms.ComboBox();
      this.outputVoltageLabel = new System.Windows.Forms.Label();
      this.outputVoltage = new System.Windows.Forms.ComboBox();
      this.relaysGroup = new System.Windows.Forms.GroupBox();
      this.relay_2_2_Enable = new System.Windows.Forms.CheckBox();
      this.switchConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.relay_1_2 = new System.Windows.Forms.Button();
      this.relay_2_1_Enable = new System.Windows.Forms.CheckBox();
      this.relay_1_1_Enable = new System.Windows.Forms.CheckBox();
      this.relay_1_2_Enable = new System.Windows.Forms.CheckBox();
      this.relay_1_1 = new System.Windows.Forms.Button();
      this.relay_2_2 = new System.Windows.Forms.Button();
      this.relay_2_1 = new System.Windows.Forms.Button();
      this.servosGroup = new System.Windows.Forms.GroupBox();
      this.servo_2_2_Enable = new System.Windows.Forms.CheckBox();
      this.servo_2_1_Enable = new System.Windows.Forms.CheckBox();
      this.servo_1_2_Enable = new System.Windows.Forms.CheckBox();
      this.servo_2_2 = new System.Windows.Forms.Button();
      this.servo_2_1 = new System.Windows.Forms.Button();
      this.servo_1_2 = new System.Windows.Forms.Button();
      this.servo_1_1 = new System.Windows.Forms.Button();
      this.servo_1_1_Enable = new System.Windows.Forms.CheckBox();
      this.MainGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
      this.Button_Panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
      this.Content_Panel.SuspendLayout();
      this.relaysGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.switchConfigBindingSource)).BeginInit();
      this.servosGroup.SuspendLayout();
      this.SuspendLayout();
      // 
      // MainGroup
      // 
      this.MainGroup.Controls.Add(this.servosGroup);
      this.MainGroup.Controls.Add(this.relaysGroup);
      this.MainGroup.Controls.Add(this.outputVoltage);
      this.MainGroup.Controls.Add(this.outputVoltageLabel);
      this.MainGroup.Controls.Add(this.outputType);
      this.MainGroup.Controls.Add(this.label1);
      this.MainGroup.Text = "Switch {0}-{1} Properties";
      // 
      // Apply_Button
      // 
      this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Apply_Button.FlatAppearance.BorderSize = 0;
      this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
      this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
      this.TheTooltip.SetToolTip(this.Apply_Button, "Apply the changes to the YD8248");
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
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 35);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(102, 21);
      this.label1.TabIndex = 0;
      this.label1.Text = "Output Type";
      // 
      // outputType
      // 
      this.outputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.outputType.FormattingEnabled = true;
      this.outputType.Items.AddRange(new object[] {
            "Switch    (YD8116 Mode)",
            "Servo     (YD8291)",
            "Relay     (YD8290)"});
      this.outputType.Location = new System.Drawing.Point(178, 32);
      this.outputType.Name = "outputType";
      this.outputType.Size = new System.Drawing.Size(207, 27);
      this.outputType.TabIndex = 45;
      this.outputType.Tag = "Update";
      this.TheTooltip.SetToolTip(this.outputType, "What the outputs of these switches are supposed to do");
      this.outputType.SelectedIndexChanged += new System.EventHandler(this.outputType_SelectedIndexChanged);
      // 
      // outputVoltageLabel
      // 
      this.outputVoltageLabel.AutoSize = true;
      this.outputVoltageLabel.Location = new System.Drawing.Point(6, 68);
      this.outputVoltageLabel.Name = "outputVoltageLabel";
      this.outputVoltageLabel.Size = new System.Drawing.Size(151, 21);
      this.outputVoltageLabel.TabIndex = 46;
      this.outputVoltageLabel.Text = "Output (C) Voltage";
      // 
      // outputVoltage
      // 
      this.outputVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.outputVoltage.FormattingEnabled = true;
      this.outputVoltage.Items.AddRange(new object[] {
            "Vin        (POWER)",
            "Vservo   (+5V)"});
      this.outputVoltage.Location = new System.Drawing.Point(178, 65);
      this.outputVoltage.Name = "outputVoltage";
      this.outputVoltage.Size = new System.Drawing.Size(207, 27);
      this.outputVoltage.TabIndex = 47;
      this.outputVoltage.Tag = "Update";
      this.TheTooltip.SetToolTip(this.outputVoltage, "The voltage supplied to the \"C\" terminal");
      // 
      // relaysGroup
      // 
      this.relaysGroup.Controls.Add(this.relay_2_2_Enable);
      this.relaysGroup.Controls.Add(this.relay_1_2);
      this.relaysGroup.Controls.Add(this.relay_2_1_Enable);
      this.relaysGroup.Controls.Add(this.relay_1_1_Enable);
      this.relaysGroup.Controls.Add(this.relay_1_2_Enable);
      this.relaysGroup.Controls.Add(this.relay_1_1);
      this.relaysGroup.Controls.Add(this.relay_2_2);
      this.relaysGroup.Controls.Add(this.relay_2_1);
      this.relaysGroup.Location = new System.Drawing.Point(6, 221);
      this.relaysGroup.Name = "relaysGroup";
      this.relaysGroup.Size = new System.Drawing.Size(394, 117);
      this.relaysGroup.TabIndex = 48;
      this.relaysGroup.TabStop = false;
      this.relaysGroup.Text = "Relays";
      // 
      // relay_2_2_Enable
      // 
      this.relay_2_2_Enable.Appearance = System.Windows.Forms.Appearance.Button;
      this.relay_2_2_Enable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchConfigBindingSource, "Relay_4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.relay_2_2_Enable.FlatAppearance.BorderSize = 0;
      this.relay_2_2_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.relay_2_2_Enable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.relay_2_2_Enable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.relay_2_2_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.relay_2_2_Enable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.relay_2_2_Enable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.relay_2_2_Enable.ImageIndex = 0;
      this.relay_2_2_Enable.ImageList = this.CheckBoxImageList;
      this.relay_2_2_Enable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.relay_2_2_Enable.Location = new System.Drawing.Point(303, 26);
      this.relay_2_2_Enable.Name = "relay_2_2_Enable";
      this.relay_2_2_Enable.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.relay_2_2_Enable.Size = new System.Drawing.Size(85, 28);
      this.relay_2_2_Enable.TabIndex = 15;
      this.relay_2_2_Enable.Tag = "Update";
      this.relay_2_2_Enable.Text = "2-2";
      this.TheTooltip.SetToolTip(this.relay_2_2_Enable, "Enable Relay 2");
      this.relay_2_2_Enable.UseVisualStyleBackColor = true;
      this.relay_2_2_Enable.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // switchConfigBindingSource
      // 
      this.switchConfigBindingSource.DataSource = typeof(SolriRo.Switch_Config);
      // 
      // relay_1_2
      // 
      this.relay_1_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("relay_1_2.BackgroundImage")));
      this.relay_1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.relay_1_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.switchConfigBindingSource, "Relay_2", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.relay_1_2.Location = new System.Drawing.Point(103, 60);
      this.relay_1_2.Name = "relay_1_2";
      this.relay_1_2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
      this.relay_1_2.Size = new System.Drawing.Size(87, 45);
      this.relay_1_2.TabIndex = 9;
      this.relay_1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TheTooltip.SetToolTip(this.relay_1_2, "Configure Relay 2");
      this.relay_1_2.UseVisualStyleBackColor = true;
      this.relay_1_2.EnabledChanged += new System.EventHandler(this.relayButton_EnabledChanged);
      this.relay_1_2.Click += new System.EventHandler(this.relay_1_2_Click);
      // 
      // relay_2_1_Enable
      // 
      this.relay_2_1_Enable.Appearance = System.Windows.Forms.Appearance.Button;
      this.relay_2_1_Enable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchConfigBindingSource, "Relay_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.relay_2_1_Enable.FlatAppearance.BorderSize = 0;
      this.relay_2_1_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.relay_2_1_Enable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.relay_2_1_Enable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.relay_2_1_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.relay_2_1_Enable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.relay_2_1_Enable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.relay_2_1_Enable.ImageIndex = 0;
      this.relay_2_1_Enable.ImageList = this.CheckBoxImageList;
      this.relay_2_1_Enable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.relay_2_1_Enable.Location = new System.Drawing.Point(204, 26);
      this.relay_2_1_Enable.Name = "relay_2_1_Enable";
      this.relay_2_1_Enable.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.relay_2_1_Enable.Size = new System.Drawing.Size(85, 28);
      this.relay_2_1_Enable.TabIndex = 14;
      this.relay_2_1_Enable.Tag = "Update";
      this.relay_2_1_Enable.Text = "2-1";
      this.TheTooltip.SetToolTip(this.relay_2_1_Enable, "Enable Relay 1");
      this.relay_2_1_Enable.UseVisualStyleBackColor = true;
      this.relay_2_1_Enable.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // relay_1_1_Enable
      // 
      this.relay_1_1_Enable.Appearance = System.Windows.Forms.Appearance.Button;
      this.relay_1_1_Enable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchConfigBindingSource, "Relay_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.relay_1_1_Enable.FlatAppearance.BorderSize = 0;
      this.relay_1_1_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.relay_1_1_Enable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.relay_1_1_Enable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.relay_1_1_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.relay_1_1_Enable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.relay_1_1_Enable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.relay_1_1_Enable.ImageIndex = 0;
      this.relay_1_1_Enable.ImageList = this.CheckBoxImageList;
      this.relay_1_1_Enable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.relay_1_1_Enable.Location = new System.Drawing.Point(6, 26);
      this.relay_1_1_Enable.Name = "relay_1_1_Enable";
      this.relay_1_1_Enable.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.relay_1_1_Enable.Size = new System.Drawing.Size(85, 28);
      this.relay_1_1_Enable.TabIndex = 12;
      this.relay_1_1_Enable.Tag = "Update";
      this.relay_1_1_Enable.Text = "1-1";
      this.TheTooltip.SetToolTip(this.relay_1_1_Enable, "Enable Relay 1");
      this.relay_1_1_Enable.UseVisualStyleBackColor = true;
      this.relay_1_1_Enable.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // relay_1_2_Enable
      // 
      this.relay_1_2_Enable.Appearance = System.Windows.Forms.Appearance.Button;
      this.relay_1_2_Enable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchConfigBindingSource, "Relay_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.relay_1_2_Enable.FlatAppearance.BorderSize = 0;
      this.relay_1_2_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.relay_1_2_Enable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.relay_1_2_Enable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.relay_1_2_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.relay_1_2_Enable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.relay_1_2_Enable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.relay_1_2_Enable.ImageIndex = 0;
      this.relay_1_2_Enable.ImageList = this.CheckBoxImageList;
      this.relay_1_2_Enable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.relay_1_2_Enable.Location = new System.Drawing.Point(105, 26);
      this.relay_1_2_Enable.Name = "relay_1_2_Enable";
      this.relay_1_2_Enable.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.relay_1_2_Enable.Size = new System.Drawing.Size(85, 28);
      this.relay_1_2_Enable.TabIndex = 13;
      this.relay_1_2_Enable.Tag = "Update";
      this.relay_1_2_Enable.Text = "1-2";
      this.TheTooltip.SetToolTip(this.relay_1_2_Enable, "Enable Relay 2");
      this.relay_1_2_Enable.UseVisualStyleBackColor = true;
      this.relay_1_2_Enable.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // relay_1_1
      // 
      this.relay_1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("relay_1_1.BackgroundImage")));
      this.relay_1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.relay_1_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.switchConfigBindingSource, "Relay_1", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.relay_1_1.Location = new System.Drawing.Point(4, 60);
      this.relay_1_1.Name = "relay_1_1";
      this.relay_1_1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
      this.relay_1_1.Size = new System.Drawing.Size(87, 45);
      this.relay_1_1.TabIndex = 8;
      this.relay_1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TheTooltip.SetToolTip(this.relay_1_1, "Configure Relay 1");
      this.relay_1_1.UseVisualStyleBackColor = true;
      this.relay_1_1.EnabledChanged += new System.EventHandler(this.relayButton_EnabledChanged);
      this.relay_1_1.Click += new System.EventHandler(this.relay_1_1_Click);
      // 
      // relay_2_2
      // 
      this.relay_2_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("relay_2_2.BackgroundImage")));
      this.relay_2_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.relay_2_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.switchConfigBindingSource, "Relay_4", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.relay_2_2.Location = new System.Drawing.Point(301, 60);
      this.relay_2_2.Name = "relay_2_2";
      this.relay_2_2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
      this.relay_2_2.Size = new System.Drawing.Size(87, 45);
      this.relay_2_2.TabIndex = 11;
      this.relay_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TheTooltip.SetToolTip(this.relay_2_2, "Configure Relay 2");
      this.relay_2_2.UseVisualStyleBackColor = true;
      this.relay_2_2.EnabledChanged += new System.EventHandler(this.relayButton_EnabledChanged);
      this.relay_2_2.Click += new System.EventHandler(this.relay_2_2_Click);
      // 
      // relay_2_1
      // 
      this.relay_2_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("relay_2_1.BackgroundImage")));
      this.relay_2_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.relay_2_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.switchConfigBindingSource, "Relay_3", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.relay_2_1.Location = new System.Drawing.Point(202, 60);
      this.relay_2_1.Name = "relay_2_1";
      this.relay_2_1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
      this.relay_2_1.Size = new System.Drawing.Size(87, 45);
      this.relay_2_1.TabIndex = 10;
      this.relay_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TheTooltip.SetToolTip(this.relay_2_1, "Configure Relay 1");
      this.relay_2_1.UseVisualStyleBackColor = true;
      this.relay_2_1.EnabledChanged += new System.EventHandler(this.relayButton_EnabledChanged);
      this.relay_2_1.Click += new System.EventHandler(this.relay_2_1_Click);
      // 
      // servosGroup
      // 
      this.servosGroup.Controls.Add(this.servo_2_2_Enable);
      this.servosGroup.Controls.Add(this.servo_2_1_Enable);
      this.servosGroup.Controls.Add(this.servo_1_2_Enable);
      this.servosGroup.Controls.Add(this.servo_2_2);
      this.servosGroup.Controls.Add(this.servo_2_1);
      this.servosGroup.Controls.Add(this.servo_1_2);
      this.servosGroup.Controls.Add(this.servo_1_1);
      this.servosGroup.Controls.Add(this.servo_1_1_Enable);
      this.servosGroup.Location = new System.Drawing.Point(6, 98);
      this.servosGroup.Name = "servosGroup";
      this.servosGroup.Size = new System.Drawing.Size(394, 117);
      this.servosGroup.TabIndex = 49;
      this.servosGroup.TabStop = false;
      this.servosGroup.Text = "Servos";
      // 
      // servo_2_2_Enable
      // 
      this.servo_2_2_Enable.Appearance = System.Windows.Forms.Appearance.Button;
      this.servo_2_2_Enable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchConfigBindingSource, "Servo_4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.servo_2_2_Enable.FlatAppearance.BorderSize = 0;
      this.servo_2_2_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.servo_2_2_Enable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.servo_2_2_Enable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.servo_2_2_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.servo_2_2_Enable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.servo_2_2_Enable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.servo_2_2_Enable.ImageIndex = 0;
      this.servo_2_2_Enable.ImageList = this.CheckBoxImageList;
      this.servo_2_2_Enable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.servo_2_2_Enable.Location = new System.Drawing.Point(303, 26);
      this.servo_2_2_Enable.Name = "servo_2_2_Enable";
      this.servo_2_2_Enable.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.servo_2_2_Enable.Size = new System.Drawing.Size(85, 28);
      this.servo_2_2_Enable.TabIndex = 7;
      this.servo_2_2_Enable.Tag = "Update";
      this.servo_2_2_Enable.Text = "2-2";
      this.TheTooltip.SetToolTip(this.servo_2_2_Enable, "Enable Servo 2");
      this.servo_2_2_Enable.UseVisualStyleBackColor = true;
      this.servo_2_2_Enable.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // servo_2_1_Enable
      // 
      this.servo_2_1_Enable.Appearance = System.Windows.Forms.Appearance.Button;
      this.servo_2_1_Enable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchConfigBindingSource, "Servo_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.servo_2_1_Enable.FlatAppearance.BorderSize = 0;
      this.servo_2_1_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.servo_2_1_Enable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.servo_2_1_Enable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.servo_2_1_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.servo_2_1_Enable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.servo_2_1_Enable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.servo_2_1_Enable.ImageIndex = 0;
      this.servo_2_1_Enable.ImageList = this.CheckBoxImageList;
      this.servo_2_1_Enable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.servo_2_1_Enable.Location = new System.Drawing.Point(204, 26);
      this.servo_2_1_Enable.Name = "servo_2_1_Enable";
      this.servo_2_1_Enable.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.servo_2_1_Enable.Size = new System.Drawing.Size(85, 28);
      this.servo_2_1_Enable.TabIndex = 6;
      this.servo_2_1_Enable.Tag = "Update";
      this.servo_2_1_Enable.Text = "2-1";
      this.TheTooltip.SetToolTip(this.servo_2_1_Enable, "Enable Servo 1");
      this.servo_2_1_Enable.UseVisualStyleBackColor = true;
      this.servo_2_1_Enable.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // servo_1_2_Enable
      // 
      this.servo_1_2_Enable.Appearance = System.Windows.Forms.Appearance.Button;
      this.servo_1_2_Enable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchConfigBindingSource, "Servo_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.servo_1_2_Enable.FlatAppearance.BorderSize = 0;
      this.servo_1_2_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.servo_1_2_Enable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.servo_1_2_Enable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.servo_1_2_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.servo_1_2_Enable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.servo_1_2_Enable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.servo_1_2_Enable.ImageIndex = 0;
      this.servo_1_2_Enable.ImageList = this.CheckBoxImageList;
      this.servo_1_2_Enable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.servo_1_2_Enable.Location = new System.Drawing.Point(105, 26);
      this.servo_1_2_Enable.Name = "servo_1_2_Enable";
      this.servo_1_2_Enable.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.servo_1_2_Enable.Size = new System.Drawing.Size(85, 28);
      this.servo_1_2_Enable.TabIndex = 5;
      this.servo_1_2_Enable.Tag = "Update";
      this.servo_1_2_Enable.Text = "1-2";
      this.TheTooltip.SetToolTip(this.servo_1_2_Enable, "Enable Servo 2");
      this.servo_1_2_Enable.UseVisualStyleBackColor = true;
      this.servo_1_2_Enable.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // servo_2_2
      // 
      this.servo_2_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("servo_2_2.BackgroundImage")));
      this.servo_2_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.servo_2_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.switchConfigBindingSource, "Servo_4", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.servo_2_2.Location = new System.Drawing.Point(301, 60);
      this.servo_2_2.Name = "servo_2_2";
      this.servo_2_2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
      this.servo_2_2.Size = new System.Drawing.Size(87, 45);
      this.servo_2_2.TabIndex = 3;
      this.servo_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TheTooltip.SetToolTip(this.servo_2_2, "Configure Servo 2");
      this.servo_2_2.UseVisualStyleBackColor = true;
      this.servo_2_2.EnabledChanged += new System.EventHandler(this.servoButton_EnabledChanged);
      this.servo_2_2.Click += new System.EventHandler(this.servo_2_2_Click);
      // 
      // servo_2_1
      // 
      this.servo_2_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("servo_2_1.BackgroundImage")));
      this.servo_2_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.servo_2_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.switchConfigBindingSource, "Servo_3", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.servo_2_1.Location = new System.Drawing.Point(202, 60);
      this.servo_2_1.Name = "servo_2_1";
      this.servo_2_1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
      this.servo_2_1.Size = new System.Drawing.Size(87, 45);
      this.servo_2_1.TabIndex = 2;
      this.servo_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TheTooltip.SetToolTip(this.servo_2_1, "Configure Servo 1");
      this.servo_2_1.UseVisualStyleBackColor = true;
      this.servo_2_1.EnabledChanged += new System.EventHandler(this.servoButton_EnabledChanged);
      this.servo_2_1.Click += new System.EventHandler(this.servo_2_1_Click);
      // 
      // servo_1_2
      // 
      this.servo_1_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("servo_1_2.BackgroundImage")));
      this.servo_1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.servo_1_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.switchConfigBindingSource, "Servo_2", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.servo_1_2.Location = new System.Drawing.Point(103, 60);
      this.servo_1_2.Name = "servo_1_2";
      this.servo_1_2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
      this.servo_1_2.Size = new System.Drawing.Size(87, 45);
      this.servo_1_2.TabIndex = 1;
      this.servo_1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TheTooltip.SetToolTip(this.servo_1_2, "Configure Servo 2");
      this.servo_1_2.UseVisualStyleBackColor = true;
      this.servo_1_2.EnabledChanged += new System.EventHandler(this.servoButton_EnabledChanged);
      this.servo_1_2.Click += new System.EventHandler(this.servo_1_2_Click);
      // 
      // servo_1_1
      // 
      this.servo_1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("servo_1_1.BackgroundImage")));
      this.servo_1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.servo_1_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.switchConfigBindingSource, "Servo_1", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.servo_1_1.Location = new System.Drawing.Point(4, 60);
      this.servo_1_1.Name = "servo_1_1";
      this.servo_1_1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
      this.servo_1_1.Size = new System.Drawing.Size(87, 45);
      this.servo_1_1.TabIndex = 0;
      this.servo_1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TheTooltip.SetToolTip(this.servo_1_1, "Configure Servo 1");
      this.servo_1_1.UseVisualStyleBackColor = true;
      this.servo_1_1.EnabledChanged += new System.EventHandler(this.servoButton_EnabledChanged);
      this.servo_1_1.Click += new System.EventHandler(this.servo_1_1_Click);
      // 
      // servo_1_1_Enable
      // 
      this.servo_1_1_Enable.Appearance = System.Windows.Forms.Appearance.Button;
      this.servo_1_1_Enable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchConfigBindingSource, "Servo_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.servo_1_1_Enable.FlatAppearance.BorderSize = 0;
      this.servo_1_1_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.servo_1_1_Enable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.servo_1_1_Enable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.servo_1_1_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.servo_1_1_Enable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.servo_1_1_Enable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.servo_1_1_Enable.ImageIndex = 0;
      this.servo_1_1_Enable.ImageList = this.CheckBoxImageList;
      this.servo_1_1_Enable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.servo_1_1_Enable.Location = new System.Drawing.Point(6, 26);
      this.servo_1_1_Enable.Name = "servo_1_1_Enable";
      this.servo_1_1_Enable.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.servo_1_1_Enable.Size = new System.Drawing.Size(85, 28);
      this.servo_1_1_Enable.TabIndex = 4;
      this.servo_1_1_Enable.Tag = "Update";
      this.servo_1_1_Enable.Text = "1-1";
      this.TheTooltip.SetToolTip(this.servo_1_1_Enable, "Enable Servo 1");
      this.servo_1_1_Enable.UseVisualStyleBackColor = true;
      this.servo_1_1_Enable.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
      // 
      // Switch_Props
      // 
      this.ClientSize = new System.Drawing.Size(430, 506);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Switch_Props";
      this.PropertyModal = true;
      this.Controls.SetChildIndex(this.Button_Panel, 0);
      this.Controls.SetChildIndex(this.Content_Panel, 0);
      this.MainGroup.ResumeLayout(false);
      this.MainGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
      this.Button_Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
      this.Content_Panel.ResumeLayout(false);
      this.relaysGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.switchConfigBindingSource)).EndInit();
      this.servosGroup.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox outputType;
    private System.Windows.Forms.Label outputVoltageLabel;
    private System.Windows.Forms.ComboBox outputVoltage;
    private System.Windows.Forms.GroupBox relaysGroup;
    private System.Windows.Forms.GroupBox servosGroup;
    private System.Windows.Forms.Button servo_2_2;
    private System.Windows.Forms.Button servo_2_1;
    private System.Windows.Forms.Button servo_1_2;
    private System.Windows.Forms.Button servo_1_1;
    private System.Windows.Forms.CheckBox servo_2_2_Enable;
    private System.Windows.Forms.CheckBox servo_2_1_Enable;
    private System.Windows.Forms.CheckBox servo_1_2_Enable;
    private System.Windows.Forms.CheckBox servo_1_1_Enable;
    private System.Windows.Forms.BindingSource switchConfigBindingSource;
    private System.Windows.Forms.CheckBox relay_2_2_Enable;
    private System.Windows.Forms.Button relay_1_2;
    private System.Windows.Forms.CheckBox relay_2_1_Enable;
    private System.Windows.Forms.CheckBox relay_1_1_Enable;
    private System.Windows.Forms.CheckBox relay_1_2_Enable;
    private System.Windows.Forms.Button relay_1_1;
    private System.Windows.Forms.Button relay_2_2;
    private System.Windows.Forms.Button relay_2_1;
  }
}
