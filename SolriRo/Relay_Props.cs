/*
 * Shows and edits the settings of one relay in a property dialog built on PropertyForm. Each
 * constructor builds the controls first, then calls Initialize. Initialize puts a Relay_Device
 * into the binding source, so the trigger, servo, angle and position controls read and write that
 * object's properties. The two trigger handlers turn the Angle and Position inputs on or off to
 * match the chosen trigger.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    public class Relay_Props : PropertyForm
    {
        /// <summary>
        /// The relay being edited, either the command station's own entry or a new detached
        /// instance when the relay number is 0.
        /// </summary>
        private Relay_Device thisRelay;
        private int relayNum;

        /// <summary>
        /// SelectedIndex is bound to the trigger property, so the position of each item in the list
        /// is the value that gets stored.
        /// </summary>
        private ComboBox onTrigger;
        private ComboBox offTrigger;
        private Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown onPosition;
        private System.Windows.Forms.Label onPositionLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The stored OnServo is the zero-based index, so the item "1" stores 0.
        /// </summary>
        private System.Windows.Forms.ComboBox onServo;
        private System.Windows.Forms.NumericUpDown onAngle;
        private System.Windows.Forms.Label onAngleLabel;
        private System.Windows.Forms.Label linkRetry;
        /// <summary>
        /// Holds the one Relay_Device added in Initialize. Every binding uses OnPropertyChanged, so
        /// each edit is written to the object at once.
        /// </summary>
        private System.Windows.Forms.BindingSource relayDeviceBindingSource;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown offPosition;
        private System.Windows.Forms.Label offPositionLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox offServo;
        private System.Windows.Forms.NumericUpDown offAngle;
        private System.Windows.Forms.Label offAngleLabel;

        public Relay_Props()
        {
            InitializeComponent();
            // With 0 the dialog edits a new Relay_Device instead of one in the command station's
            // list.
            Initialize(0);
        }

        public Relay_Props(int relayNum)
        {
            InitializeComponent();
            Initialize(relayNum);
        }

        private void Initialize(int relayNum)
        {
            this.relayNum = relayNum;
            // The relay number starts at 1, so relay 1 is Relays[0].
            relayDeviceBindingSource.Add(thisRelay = (relayNum != 0) ? CommandStation.Instance.serdec.Relays[relayNum - 1] : new Relay_Device());
            onTrigger.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", relayDeviceBindingSource, "OnTrigger", true, DataSourceUpdateMode.OnPropertyChanged));
            // Assigning the stored value directly means that, when the index changes,
            // SelectedIndexChanged runs and sets which inputs are enabled for the loaded trigger.
            onTrigger.SelectedIndex = thisRelay.OnTrigger;
            onServo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", relayDeviceBindingSource, "OnServo", true, DataSourceUpdateMode.OnPropertyChanged));
            onServo.SelectedIndex = thisRelay.OnServo;
            offTrigger.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", relayDeviceBindingSource, "OffTrigger", true, DataSourceUpdateMode.OnPropertyChanged));
            offTrigger.SelectedIndex = thisRelay.OffTrigger;
            offServo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", relayDeviceBindingSource, "OffServo", true, DataSourceUpdateMode.OnPropertyChanged));
            offServo.SelectedIndex = thisRelay.OffServo;
            // Fills the "{0}" in the designer text, so relay 3 gives "Relay 3 Properties".
            MainGroup.Text = String.Format(MainGroup.Text, relayNum);
        }

        private void onTrigger_SelectedIndexChanged(object sender, EventArgs e)
        {
                // Indices 3–5 are the angle triggers and 6–7 are the position triggers. Every
                // other index disables both inputs, so index 7 enables only Position.
                onAngleLabel.Enabled = onAngle.Enabled = (onTrigger.SelectedIndex >= 3 && onTrigger.SelectedIndex <= 5);
                onPositionLabel.Enabled = onPosition.Enabled = (onTrigger.SelectedIndex >= 6 && onTrigger.SelectedIndex <= 7);
        }

        private void offTrigger_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same index ranges as the on side, and these must follow the order of the
            // item list.
            offAngleLabel.Enabled = offAngle.Enabled = (offTrigger.SelectedIndex >= 3 && offTrigger.SelectedIndex <= 5);
            offPositionLabel.Enabled = offPosition.Enabled = (offTrigger.SelectedIndex >= 6 && offTrigger.SelectedIndex <= 7);
        }

        #region Windows Form Designer generated code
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Relay_Props));
            this.onTrigger = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.onPosition = new System.Windows.Forms.NumericUpDown();
            this.relayDeviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.onPositionLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.onServo = new System.Windows.Forms.ComboBox();
            this.onAngle = new System.Windows.Forms.NumericUpDown();
            this.onAngleLabel = new System.Windows.Forms.Label();
            this.linkRetry = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.offPosition = new System.Windows.Forms.NumericUpDown();
            this.offPositionLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.offServo = new System.Windows.Forms.ComboBox();
            this.offAngle = new System.Windows.Forms.NumericUpDown();
            this.offAngleLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.offTrigger = new System.Windows.Forms.ComboBox();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDeviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onAngle)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.groupBox2);
            this.MainGroup.Controls.Add(this.groupBox1);
            this.MainGroup.Size = new System.Drawing.Size(406, 374);
            this.MainGroup.Text = "Relay {0} Properties"; // through code {0} will be replaced by relay number!
            // 
            // Button_Panel
            // 
            this.Button_Panel.Location = new System.Drawing.Point(0, 464);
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
            // Property_Image
            // 
            this.Property_Image.Image = global::SolriRo.SolriRo_Properties.Resources.YD8290_Small;
            // 
            // Content_Panel
            // 
            this.Content_Panel.Size = new System.Drawing.Size(430, 383);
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
            // onTrigger
            // 
            this.onTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.onTrigger.FormattingEnabled = true;
            this.onTrigger.Items.AddRange(new object[] {
            "Travel-Center smaller",
            "Travel-Center larger",
            "Travel-Center equal",
            "Angle smaller",
            "Angle larger",
            "Angle equal",
            "leave Position",
            "reach Position",
            "start Move",
            "stop Move"});
            this.onTrigger.Location = new System.Drawing.Point(151, 26);
            this.onTrigger.Name = "onTrigger";
            this.onTrigger.Size = new System.Drawing.Size(207, 27);
            this.onTrigger.TabIndex = 47;
            this.onTrigger.Tag = "Update";
            this.TheTooltip.SetToolTip(this.onTrigger, "When to switch the relay on.");
            this.onTrigger.SelectedIndexChanged += new System.EventHandler(this.onTrigger_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 21);
            this.label1.TabIndex = 46;
            this.label1.Text = "Trigger";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.onPosition);
            this.groupBox1.Controls.Add(this.onPositionLabel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.onServo);
            this.groupBox1.Controls.Add(this.onAngle);
            this.groupBox1.Controls.Add(this.onAngleLabel);
            this.groupBox1.Controls.Add(this.linkRetry);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.onTrigger);
            this.groupBox1.Location = new System.Drawing.Point(6, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(394, 168);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Relay On";
            // 
            // onPosition
            // 
            this.onPosition.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayDeviceBindingSource, "OnPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.onPosition.Enabled = false;
            this.onPosition.Location = new System.Drawing.Point(295, 134);
            this.onPosition.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.onPosition.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.onPosition.Name = "onPosition";
            this.onPosition.Size = new System.Drawing.Size(63, 27);
            this.onPosition.TabIndex = 68;
            this.onPosition.Tag = "Update";
            this.onPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.onPosition, "The position on which trigger is based");
            this.onPosition.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // relayDeviceBindingSource
            // 
            this.relayDeviceBindingSource.DataSource = typeof(SolriRo.Relay_Device);
            // 
            // onPositionLabel
            // 
            this.onPositionLabel.AutoSize = true;
            this.onPositionLabel.Enabled = false;
            this.onPositionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.onPositionLabel.Location = new System.Drawing.Point(79, 136);
            this.onPositionLabel.Name = "onPositionLabel";
            this.onPositionLabel.Size = new System.Drawing.Size(68, 21);
            this.onPositionLabel.TabIndex = 69;
            this.onPositionLabel.Text = "Position";
            // 
            // label3
            // 
            this.label3.Enabled = false;
            this.label3.Font = new System.Drawing.Font("Consolas", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(23, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 34);
            this.label3.TabIndex = 70;
            this.label3.Text = "└─";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 21);
            this.label4.TabIndex = 66;
            this.label4.Text = "Servo";
            // 
            // onServo
            // 
            this.onServo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.onServo.FormattingEnabled = true;
            this.onServo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.onServo.Location = new System.Drawing.Point(295, 101);
            this.onServo.Name = "onServo";
            this.onServo.Size = new System.Drawing.Size(63, 27);
            this.onServo.TabIndex = 67;
            this.onServo.Tag = "Update";
            this.TheTooltip.SetToolTip(this.onServo, "The time in which an output fades from 0 - Max or Max - 0");
            // 
            // onAngle
            // 
            this.onAngle.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayDeviceBindingSource, "OnAngle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.onAngle.DecimalPlaces = 1;
            this.onAngle.Enabled = false;
            this.onAngle.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.onAngle.Location = new System.Drawing.Point(295, 59);
            this.onAngle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.onAngle.Name = "onAngle";
            this.onAngle.Size = new System.Drawing.Size(63, 27);
            this.onAngle.TabIndex = 63;
            this.onAngle.Tag = "Update";
            this.onAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.onAngle, "The angle where to trigger");
            this.onAngle.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // onAngleLabel
            // 
            this.onAngleLabel.AutoSize = true;
            this.onAngleLabel.Enabled = false;
            this.onAngleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.onAngleLabel.Location = new System.Drawing.Point(79, 61);
            this.onAngleLabel.Name = "onAngleLabel";
            this.onAngleLabel.Size = new System.Drawing.Size(52, 21);
            this.onAngleLabel.TabIndex = 64;
            this.onAngleLabel.Text = "Angle";
            // 
            // linkRetry
            // 
            this.linkRetry.Enabled = false;
            this.linkRetry.Font = new System.Drawing.Font("Consolas", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkRetry.ForeColor = System.Drawing.Color.Black;
            this.linkRetry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkRetry.Location = new System.Drawing.Point(23, 56);
            this.linkRetry.Name = "linkRetry";
            this.linkRetry.Size = new System.Drawing.Size(53, 26);
            this.linkRetry.TabIndex = 65;
            this.linkRetry.Text = "└─";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.offPosition);
            this.groupBox2.Controls.Add(this.offPositionLabel);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.offServo);
            this.groupBox2.Controls.Add(this.offAngle);
            this.groupBox2.Controls.Add(this.offAngleLabel);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.offTrigger);
            this.groupBox2.Location = new System.Drawing.Point(6, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(394, 168);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Relay Off";
            // 
            // offPosition
            // 
            this.offPosition.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayDeviceBindingSource, "OffPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.offPosition.Enabled = false;
            this.offPosition.Location = new System.Drawing.Point(295, 134);
            this.offPosition.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.offPosition.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.offPosition.Name = "offPosition";
            this.offPosition.Size = new System.Drawing.Size(63, 27);
            this.offPosition.TabIndex = 68;
            this.offPosition.Tag = "Update";
            this.offPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.offPosition, "The position on which trigger is based");
            this.offPosition.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // offPositionLabel
            // 
            this.offPositionLabel.AutoSize = true;
            this.offPositionLabel.Enabled = false;
            this.offPositionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.offPositionLabel.Location = new System.Drawing.Point(79, 136);
            this.offPositionLabel.Name = "offPositionLabel";
            this.offPositionLabel.Size = new System.Drawing.Size(68, 21);
            this.offPositionLabel.TabIndex = 69;
            this.offPositionLabel.Text = "Position";
            // 
            // label5
            // 
            this.label5.Enabled = false;
            this.label5.Font = new System.Drawing.Font("Consolas", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(23, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 34);
            this.label5.TabIndex = 70;
            this.label5.Text = "└─";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 21);
            this.label6.TabIndex = 66;
            this.label6.Text = "Servo";
            // 
            // offServo
            // 
            this.offServo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.offServo.FormattingEnabled = true;
            this.offServo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.offServo.Location = new System.Drawing.Point(295, 101);
            this.offServo.Name = "offServo";
            this.offServo.Size = new System.Drawing.Size(63, 27);
            this.offServo.TabIndex = 67;
            this.offServo.Tag = "Update";
            this.TheTooltip.SetToolTip(this.offServo, "The time in which an output fades from 0 - Max or Max - 0");
            // 
            // offAngle
            // 
            this.offAngle.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayDeviceBindingSource, "OffAngle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.offAngle.DecimalPlaces = 1;
            this.offAngle.Enabled = false;
            this.offAngle.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.offAngle.Location = new System.Drawing.Point(295, 59);
            this.offAngle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.offAngle.Name = "offAngle";
            this.offAngle.Size = new System.Drawing.Size(63, 27);
            this.offAngle.TabIndex = 63;
            this.offAngle.Tag = "Update";
            this.offAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.offAngle, "The angle where to trigger");
            this.offAngle.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // offAngleLabel
            // 
            this.offAngleLabel.AutoSize = true;
            this.offAngleLabel.Enabled = false;
            this.offAngleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.offAngleLabel.Location = new System.Drawing.Point(79, 61);
            this.offAngleLabel.Name = "offAngleLabel";
            this.offAngleLabel.Size = new System.Drawing.Size(52, 21);
            this.offAngleLabel.TabIndex = 64;
            this.offAngleLabel.Text = "Angle";
            // 
            // label8
            // 
            this.label8.Enabled = false;
            this.label8.Font = new System.Drawing.Font("Consolas", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(23, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 26);
            this.label8.TabIndex = 65;
            this.label8.Text = "└─";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 21);
            this.label9.TabIndex = 46;
            this.label9.Text = "Trigger";
            // 
            // offTrigger
            // 
            this.offTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.offTrigger.FormattingEnabled = true;
            this.offTrigger.Items.AddRange(new object[] {
            "Travel-Center smaller",
            "Travel-Center larger",
            "Travel-Center equal",
            "Angle smaller",
            "Angle larger",
            "Angle equal",
            "leave Position",
            "reach Position",
            "start Move",
            "stop Move"});
            this.offTrigger.Location = new System.Drawing.Point(151, 26);
            this.offTrigger.Name = "offTrigger";
            this.offTrigger.Size = new System.Drawing.Size(207, 27);
            this.offTrigger.TabIndex = 47;
            this.offTrigger.Tag = "Update";
            this.TheTooltip.SetToolTip(this.offTrigger, "When to switch the relay on.");
            this.offTrigger.SelectedIndexChanged += new System.EventHandler(this.offTrigger_SelectedIndexChanged);
            // 
            // Relay_Props
            // 
            this.ClientSize = new System.Drawing.Size(430, 527);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon"))); this.Name = "Relay_Props";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.Button_Panel, 0);
            this.Controls.SetChildIndex(this.Content_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDeviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onAngle)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offAngle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
