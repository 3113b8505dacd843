/*
 * A property dialog for one servo that edits a Servo object through a single BindingSource and
 * previews the settings on an animated ServoPictureBox. The constructor picks the Servo and adds
 * it to the binding source, so every designer binding resolves to that one object. The position
 * sliders, the numeric boxes and the mouse wheel all drive the preview horn angle, sharing the
 * last slider and numeric box used. Type, range, bounce, inertia and power or pulse choices enable
 * or disable their dependent fields.
 */
using System;

namespace SolriRo
{
    public class Servo_Props : PropertyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With servoNum 0 this edits a fresh Servo held only by this form, and it gets no
        /// mouse-wheel handling and no combo-box bindings.
        /// </summary>
        public Servo_Props() : base()
        {
            InitializeComponent();
            Initialize(0);
        }

        /// <summary>
        /// servoNum is one-based: 1 edits Servos[0] of the command station's serdec. A non-null
        /// icon replaces the property image.
        /// </summary>
        public Servo_Props(int servoNum, System.Drawing.Image icon = null) : base()
        {
            InitializeComponent();
            Initialize(servoNum);
            if (icon != null) Property_Image.Image = icon;
            servo_PictureBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(servo_PictureBox_MouseWheel);
            // Each combo box is bound by SelectedIndex and then set from the servo directly, so it
            // shows the stored value at once and, when the index changes, runs its handler that
            // enables the matching time fields.
            servoPower.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.servoBindingSource, "ServoPower", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            servoPower.SelectedIndex = thisServo.ServoPower;
            servoPulse.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.servoBindingSource, "ServoPulse", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            servoPulse.SelectedIndex = thisServo.ServoPulse;
            pulseOffVoltage.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.servoBindingSource, "PulseOffVoltage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            pulseOffVoltage.SelectedIndex = thisServo.PulseOffVoltage;
        }

        /// <summary>
        /// The object every binding on this form reads and writes, chosen once in Initialize.
        /// </summary>
        private Servo thisServo;
        private int servoNum;

        /// <summary>
        /// Must run right after InitializeComponent: the binding source and the "{0}" placeholder
        /// in the group title only exist then.
        /// </summary>
        private void Initialize(int servoNum)
        {
            this.servoNum = servoNum;
            // The designer set the source's DataSource to the Servo type, so adding the instance
            // here gives the bindings their values.
            servoBindingSource.Add(thisServo = servoNum == 0 ? new Servo() : CommandStation.Instance.serdec.Servos[servoNum - 1]);
            // Formats the designer title "Servo {0} Properties", so servo 3 reads "Servo 3
            // Properties"; a second call would find no placeholder left.
            this.MainGroup.Text = string.Format(MainGroup.Text, servoNum);
        }

        private void Radios_CheckedChanged(object sender, EventArgs e)
        {
            Radio_CheckedChanged(sender, e);
        }
        private void Checks_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Taking focus lets the picture box receive mouse-wheel messages.
        /// </summary>
        private void servo_PictureBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            servo_PictureBox.Focus();
        }
        /// <summary>
        /// Each wheel event moves the horn 0.1 degree whatever the size of Delta; a Delta of 0
        /// leaves it unchanged.
        /// </summary>
        private void servo_PictureBox_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                servo_PictureBox.HornAngle += 0.1F;
            }
            if (e.Delta < 0)
            {
                servo_PictureBox.HornAngle -= 0.1F;
            }
            // num is null until a slider or numeric box has raised ValueChanged or Enter; after
            // that the wheel change is written back to the last one, whose handler then sets the
            // horn angle again.
            if (num != null)
                num.Value = (decimal)servo_PictureBox.HornAngle;
        }
        /// <summary>
        /// The slider and numeric box of the position row used last, shared by the position
        /// handlers and the wheel handler.
        /// </summary>
        private System.Windows.Forms.TrackBar pos;
        private System.Windows.Forms.NumericUpDown num;

        /// <summary>
        /// Also wired to Enter, so focusing a slider selects its row. The slider counts tenths of a
        /// degree: Value 225 gives a horn angle of 22.5, and -450..450 spans -45.0..45.0.
        /// </summary>
        private void servo_Pos_ValueChanged(object sender, System.EventArgs e)
        {
            IsDirty = true;
            // A sender that is none of the four sliders leaves num as it was.
            pos = sender as System.Windows.Forms.TrackBar;
            if (pos == servo_1_Pos) num = servo_1_Num;
            if (pos == servo_2_Pos) num = servo_2_Num;
            if (pos == servo_3_Pos) num = servo_3_Num;
            if (pos == servo_4_Pos) num = servo_4_Num;
            servo_PictureBox.HornAngle = (float)pos.Value / 10.0F;
        }
        /// <summary>
        /// Also wired to Enter. The numeric box holds degrees with one decimal, so its value goes
        /// to the horn angle unscaled.
        /// </summary>
        private void servo_Num_ValueChanged(object sender, System.EventArgs e)
        {
            num = sender as System.Windows.Forms.NumericUpDown;
            if (num == servo_1_Num) pos = servo_1_Pos;
            if (num == servo_2_Num) pos = servo_2_Pos;
            if (num == servo_3_Num) pos = servo_3_Pos;
            if (num == servo_4_Num) pos = servo_4_Pos;
            servo_PictureBox.HornAngle = (float)num.Value;
        }

        /// <summary>
        /// The servo's Is90_Type is set here as well as through the data binding.
        /// </summary>
        private void type90_Radio_CheckedChanged(object sender, EventArgs e)
        {
            thisServo.Is90_Type = type90_Radio.Checked;
            Radio_CheckedChanged(sender, e);
            // A ±90 servo may not choose its range, so both range radios and their label are
            // greyed out while it is checked.
            this.range90_Radio.Enabled = this.range180_Radio.Enabled = range_Label.Enabled = !type90_Radio.Checked;
            // Checking 180 unchecks the 90 radio, whose handler then sets the servo's Range to
            // 180.
            if (type90_Radio.Checked) range180_Radio.Checked = true;
        }

        private void range90_Radio_CheckedChanged(object sender, EventArgs e)
        {
            Radio_CheckedChanged(sender, e);
            // Range feeds the preview's HornRange and, through RangeMax and RangeMin, the limits
            // of the sliders and numeric boxes.
            thisServo.Range = range90_Radio.Checked ? 90 : 180;
        }

        /// <summary>
        /// The angle box, its label and the link glyph follow the check box, so the bounce angle is
        /// editable only while bounce is on.
        /// </summary>
        private void bounceCheck_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_CheckedChanged(sender, e);
            this.bounceLink.Enabled = this.bounceDegreesLabel.Enabled = bounceDegrees.Enabled = bounceCheck.Checked;
        }

        private void inertialCheck_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_CheckedChanged(sender, e);
            this.inertialLink.Enabled = this.inertialDegreesLabel.Enabled = inertialDegrees.Enabled = inertialCheck.Checked;
        }

        private void servoPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "on at Turning"; only then can the power-after-turn time be edited, and
            // "always on" greys it out.
            this.servoPowerTimeLink.Enabled = this.servoPowerTimeLabel.Enabled = servoPowerTime.Enabled = servoPower.SelectedIndex == 0;
        }

        private void servoPulse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "on at Turning"; only then can the pulse-after-turn time be edited.
            this.servoPulseTimeLink.Enabled = this.servoPulseTimeLabel.Enabled = servoPulseTime.Enabled = servoPulse.SelectedIndex == 0;
        }


        /// <summary> Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source and is disposed only on an explicit Dispose, not
            // on finalization.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Servo_Props));
            this.servo_PictureBox = new SolriRo.ServoPictureBox();
            this.servoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.servo_1_Pos = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.servo_2_Pos = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.servo_3_Pos = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.servo_4_Pos = new System.Windows.Forms.TrackBar();
            this.range90_Radio = new System.Windows.Forms.RadioButton();
            this.range180_Radio = new System.Windows.Forms.RadioButton();
            this.range_Label = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.type90_Radio = new System.Windows.Forms.RadioButton();
            this.type45_Radio = new System.Windows.Forms.RadioButton();
            this.servo_1_Num = new System.Windows.Forms.NumericUpDown();
            this.servo_2_Num = new System.Windows.Forms.NumericUpDown();
            this.servo_3_Num = new System.Windows.Forms.NumericUpDown();
            this.servo_4_Num = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bounceCheck = new System.Windows.Forms.CheckBox();
            this.bounceDegrees = new System.Windows.Forms.NumericUpDown();
            this.bounceDegreesLabel = new System.Windows.Forms.Label();
            this.bounceLink = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.inertialDegrees = new System.Windows.Forms.NumericUpDown();
            this.inertialCheck = new System.Windows.Forms.CheckBox();
            this.inertialDegreesLabel = new System.Windows.Forms.Label();
            this.inertialLink = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.travelTime = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dccextDirectAddress = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.analogInput = new System.Windows.Forms.CheckBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.settingsPage = new System.Windows.Forms.TabPage();
            this.expertPage = new System.Windows.Forms.TabPage();
            this.centerTrim = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.pulseOffVoltage = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.servoPowerTime = new System.Windows.Forms.NumericUpDown();
            this.servoPowerTimeLabel = new System.Windows.Forms.Label();
            this.servoPulseTime = new System.Windows.Forms.NumericUpDown();
            this.servoPulseTimeLabel = new System.Windows.Forms.Label();
            this.servoPulse = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pulseBeforeTurn = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.powerBeforeTurn = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.servoPower = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.restoreLastPos = new System.Windows.Forms.CheckBox();
            this.servoPulseTimeLink = new System.Windows.Forms.Label();
            this.servoPowerTimeLink = new System.Windows.Forms.Label();
            this.previewTabControl = new System.Windows.Forms.TabControl();
            this.previewPage = new System.Windows.Forms.TabPage();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.servo_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_1_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_2_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_3_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_4_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_1_Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_2_Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_3_Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_4_Num)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bounceDegrees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inertialDegrees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.travelTime)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dccextDirectAddress)).BeginInit();
            this.tabControl.SuspendLayout();
            this.settingsPage.SuspendLayout();
            this.expertPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centerTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servoPowerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servoPulseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulseBeforeTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerBeforeTurn)).BeginInit();
            this.previewTabControl.SuspendLayout();
            this.previewPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.previewTabControl);
            this.MainGroup.Controls.Add(this.tabControl);
            this.MainGroup.Controls.Add(this.groupBox1);
            this.MainGroup.Size = new System.Drawing.Size(664, 581);
            this.MainGroup.Text = "Servo {0} Properties";
            // 
            // Button_Panel
            // 
            this.Button_Panel.Location = new System.Drawing.Point(0, 671);
            this.Button_Panel.Size = new System.Drawing.Size(688, 63);
            this.Button_Panel.TabIndex = 1;
            // 
            // Apply_Button
            // 
            this.Apply_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Apply_Button.FlatAppearance.BorderSize = 0;
            this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.Apply_Button.Location = new System.Drawing.Point(574, 6);
            this.TheTooltip.SetToolTip(this.Apply_Button, "Apply the changes to the YD8248");
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.Cancel_Button.Location = new System.Drawing.Point(631, 6);
            // 
            // Property_Image
            // 
            this.Property_Image.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.Property_Image.Location = new System.Drawing.Point(545, 12);
            // 
            // Content_Panel
            // 
            this.Content_Panel.Size = new System.Drawing.Size(688, 590);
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
            // servo_PictureBox
            // 
            this.servo_PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.servo_PictureBox.BodyImage = ((System.Drawing.Image)(resources.GetObject("servo_PictureBox.BodyImage")));
            this.servo_PictureBox.BodyLocation = new System.Drawing.Point(76, 75);
            this.servo_PictureBox.BodyScale = 0.175F;
            this.servo_PictureBox.Bounce = false;
            this.servo_PictureBox.BounceAngle = 0F;
            this.servo_PictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Bounce", this.servoBindingSource, "Bounce", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.servo_PictureBox.DataBindings.Add(new System.Windows.Forms.Binding("BounceAngle", this.servoBindingSource, "BounceAngle", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.servo_PictureBox.DataBindings.Add(new System.Windows.Forms.Binding("HornRange", this.servoBindingSource, "Range", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_PictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Inertial", this.servoBindingSource, "Inertial", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.servo_PictureBox.DataBindings.Add(new System.Windows.Forms.Binding("InertialAngle", this.servoBindingSource, "InertialAngle", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.servo_PictureBox.DataBindings.Add(new System.Windows.Forms.Binding("TravelTime", this.servoBindingSource, "TravelTime", true));
            this.servo_PictureBox.HornAngle = 0F;
            this.servo_PictureBox.HornImage = ((System.Drawing.Image)(resources.GetObject("servo_PictureBox.HornImage")));
            this.servo_PictureBox.HornPivot = new System.Drawing.Point(122, 135);
            this.servo_PictureBox.HornRange = 90F;
            this.servo_PictureBox.HornScale = 0.175F;
            this.servo_PictureBox.ImageLocation = "0,50";
            this.servo_PictureBox.Inertial = false;
            this.servo_PictureBox.InertialAngle = 0F;
            this.servo_PictureBox.Location = new System.Drawing.Point(48, 0);
            this.servo_PictureBox.Name = "servo_PictureBox";
            this.servo_PictureBox.Size = new System.Drawing.Size(244, 323);
            this.servo_PictureBox.TabIndex = 0;
            this.servo_PictureBox.TabStop = false;
            this.servo_PictureBox.TextLocation = new System.Drawing.Point(122, 225);
            this.servo_PictureBox.TravelTime = 1000;
            this.servo_PictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.servo_PictureBox_MouseClick);
            // 
            // servoBindingSource
            // 
            this.servoBindingSource.DataSource = typeof(SolriRo.Servo);
            // 
            // servo_1_Pos
            // 
            this.servo_1_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "PosInt_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_1_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.servoBindingSource, "RangeMaxInt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_1_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.servoBindingSource, "RangeMinInt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_1_Pos.LargeChange = 50;
            this.servo_1_Pos.Location = new System.Drawing.Point(3, 0);
            this.servo_1_Pos.Maximum = 450;
            this.servo_1_Pos.Minimum = -450;
            this.servo_1_Pos.Name = "servo_1_Pos";
            this.servo_1_Pos.Size = new System.Drawing.Size(493, 56);
            this.servo_1_Pos.TabIndex = 0;
            this.servo_1_Pos.Tag = "Update";
            this.servo_1_Pos.TickFrequency = 10;
            this.servo_1_Pos.ValueChanged += new System.EventHandler(this.servo_Pos_ValueChanged);
            this.servo_1_Pos.Enter += new System.EventHandler(this.servo_Pos_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "2";
            // 
            // servo_2_Pos
            // 
            this.servo_2_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "PosInt_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_2_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.servoBindingSource, "RangeMaxInt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_2_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.servoBindingSource, "RangeMinInt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_2_Pos.LargeChange = 50;
            this.servo_2_Pos.Location = new System.Drawing.Point(3, 35);
            this.servo_2_Pos.Maximum = 450;
            this.servo_2_Pos.Minimum = -450;
            this.servo_2_Pos.Name = "servo_2_Pos";
            this.servo_2_Pos.Size = new System.Drawing.Size(493, 56);
            this.servo_2_Pos.TabIndex = 1;
            this.servo_2_Pos.Tag = "Update";
            this.servo_2_Pos.TickFrequency = 10;
            this.servo_2_Pos.ValueChanged += new System.EventHandler(this.servo_Pos_ValueChanged);
            this.servo_2_Pos.Enter += new System.EventHandler(this.servo_Pos_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 21);
            this.label3.TabIndex = 6;
            this.label3.Text = "3";
            // 
            // servo_3_Pos
            // 
            this.servo_3_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "PosInt_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_3_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.servoBindingSource, "RangeMaxInt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_3_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.servoBindingSource, "RangeMinInt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_3_Pos.LargeChange = 50;
            this.servo_3_Pos.Location = new System.Drawing.Point(3, 70);
            this.servo_3_Pos.Maximum = 450;
            this.servo_3_Pos.Minimum = -450;
            this.servo_3_Pos.Name = "servo_3_Pos";
            this.servo_3_Pos.Size = new System.Drawing.Size(493, 56);
            this.servo_3_Pos.TabIndex = 2;
            this.servo_3_Pos.Tag = "Update";
            this.servo_3_Pos.TickFrequency = 10;
            this.servo_3_Pos.ValueChanged += new System.EventHandler(this.servo_Pos_ValueChanged);
            this.servo_3_Pos.Enter += new System.EventHandler(this.servo_Pos_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 21);
            this.label4.TabIndex = 8;
            this.label4.Text = "4";
            // 
            // servo_4_Pos
            // 
            this.servo_4_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "PosInt_4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_4_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.servoBindingSource, "RangeMaxInt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_4_Pos.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.servoBindingSource, "RangeMinInt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_4_Pos.LargeChange = 50;
            this.servo_4_Pos.Location = new System.Drawing.Point(3, 105);
            this.servo_4_Pos.Maximum = 450;
            this.servo_4_Pos.Minimum = -450;
            this.servo_4_Pos.Name = "servo_4_Pos";
            this.servo_4_Pos.Size = new System.Drawing.Size(493, 56);
            this.servo_4_Pos.TabIndex = 3;
            this.servo_4_Pos.Tag = "Update";
            this.servo_4_Pos.TickFrequency = 10;
            this.servo_4_Pos.ValueChanged += new System.EventHandler(this.servo_Pos_ValueChanged);
            this.servo_4_Pos.Enter += new System.EventHandler(this.servo_Pos_ValueChanged);
            // 
            // range90_Radio
            // 
            this.range90_Radio.Appearance = System.Windows.Forms.Appearance.Button;
            this.range90_Radio.Checked = true;
            this.range90_Radio.FlatAppearance.BorderSize = 0;
            this.range90_Radio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.range90_Radio.ForeColor = System.Drawing.Color.Black;
            this.range90_Radio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.range90_Radio.ImageIndex = 1;
            this.range90_Radio.ImageList = this.RadioImageList;
            this.range90_Radio.Location = new System.Drawing.Point(3, -2);
            this.range90_Radio.Name = "range90_Radio";
            this.range90_Radio.Size = new System.Drawing.Size(92, 39);
            this.range90_Radio.TabIndex = 0;
            this.range90_Radio.TabStop = true;
            this.range90_Radio.Tag = "Update";
            this.range90_Radio.Text = "90˚";
            this.range90_Radio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TheTooltip.SetToolTip(this.range90_Radio, "Use 1-2ms pulses");
            this.range90_Radio.UseVisualStyleBackColor = true;
            this.range90_Radio.CheckedChanged += new System.EventHandler(this.range90_Radio_CheckedChanged);
            // 
            // range180_Radio
            // 
            this.range180_Radio.Appearance = System.Windows.Forms.Appearance.Button;
            this.range180_Radio.FlatAppearance.BorderSize = 0;
            this.range180_Radio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.range180_Radio.ForeColor = System.Drawing.Color.Black;
            this.range180_Radio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.range180_Radio.ImageIndex = 0;
            this.range180_Radio.ImageList = this.RadioImageList;
            this.range180_Radio.Location = new System.Drawing.Point(91, -2);
            this.range180_Radio.Name = "range180_Radio";
            this.range180_Radio.Size = new System.Drawing.Size(99, 39);
            this.range180_Radio.TabIndex = 1;
            this.range180_Radio.Tag = "Update";
            this.range180_Radio.Text = "180˚";
            this.range180_Radio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TheTooltip.SetToolTip(this.range180_Radio, "Use 1-2ms pulses on ±90˚ servos \r\nor 0.5-2.5ms pulses on ±45˚ servos");
            this.range180_Radio.UseVisualStyleBackColor = true;
            this.range180_Radio.CheckedChanged += new System.EventHandler(this.Radios_CheckedChanged);
            // 
            // range_Label
            // 
            this.range_Label.AutoSize = true;
            this.range_Label.Location = new System.Drawing.Point(6, 47);
            this.range_Label.Name = "range_Label";
            this.range_Label.Size = new System.Drawing.Size(57, 21);
            this.range_Label.TabIndex = 11;
            this.range_Label.Text = "Range";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 21);
            this.label6.TabIndex = 14;
            this.label6.Text = "Type";
            // 
            // type90_Radio
            // 
            this.type90_Radio.Appearance = System.Windows.Forms.Appearance.Button;
            this.type90_Radio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.servoBindingSource, "Is90_Type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.type90_Radio.FlatAppearance.BorderSize = 0;
            this.type90_Radio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.type90_Radio.ForeColor = System.Drawing.Color.Black;
            this.type90_Radio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.type90_Radio.ImageIndex = 0;
            this.type90_Radio.ImageList = this.RadioImageList;
            this.type90_Radio.Location = new System.Drawing.Point(91, 3);
            this.type90_Radio.Name = "type90_Radio";
            this.type90_Radio.Size = new System.Drawing.Size(97, 39);
            this.type90_Radio.TabIndex = 1;
            this.type90_Radio.Tag = "Update";
            this.type90_Radio.Text = "±90˚";
            this.type90_Radio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TheTooltip.SetToolTip(this.type90_Radio, "Native 1-2ms pulse angle range");
            this.type90_Radio.UseVisualStyleBackColor = true;
            this.type90_Radio.CheckedChanged += new System.EventHandler(this.type90_Radio_CheckedChanged);
            // 
            // type45_Radio
            // 
            this.type45_Radio.Appearance = System.Windows.Forms.Appearance.Button;
            this.type45_Radio.Checked = true;
            this.type45_Radio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.servoBindingSource, "Is45_Type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.type45_Radio.FlatAppearance.BorderSize = 0;
            this.type45_Radio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.type45_Radio.ForeColor = System.Drawing.Color.Black;
            this.type45_Radio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.type45_Radio.ImageIndex = 1;
            this.type45_Radio.ImageList = this.RadioImageList;
            this.type45_Radio.Location = new System.Drawing.Point(3, 3);
            this.type45_Radio.Name = "type45_Radio";
            this.type45_Radio.Size = new System.Drawing.Size(92, 39);
            this.type45_Radio.TabIndex = 0;
            this.type45_Radio.TabStop = true;
            this.type45_Radio.Tag = "Update";
            this.type45_Radio.Text = "±45˚";
            this.type45_Radio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TheTooltip.SetToolTip(this.type45_Radio, "Native 1-2ms pulse angle range");
            this.type45_Radio.UseVisualStyleBackColor = true;
            this.type45_Radio.CheckedChanged += new System.EventHandler(this.Radios_CheckedChanged);
            // 
            // servo_1_Num
            // 
            this.servo_1_Num.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "Pos_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_1_Num.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.servoBindingSource, "RangeMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_1_Num.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.servoBindingSource, "RangeMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_1_Num.DecimalPlaces = 1;
            this.servo_1_Num.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.servo_1_Num.Location = new System.Drawing.Point(552, 30);
            this.servo_1_Num.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.servo_1_Num.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.servo_1_Num.Name = "servo_1_Num";
            this.servo_1_Num.Size = new System.Drawing.Size(63, 27);
            this.servo_1_Num.TabIndex = 0;
            this.servo_1_Num.Tag = "Update";
            this.servo_1_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.servo_1_Num.ValueChanged += new System.EventHandler(this.servo_Num_ValueChanged);
            this.servo_1_Num.Enter += new System.EventHandler(this.servo_Num_ValueChanged);
            // 
            // servo_2_Num
            // 
            this.servo_2_Num.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "Pos_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_2_Num.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.servoBindingSource, "RangeMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_2_Num.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.servoBindingSource, "RangeMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_2_Num.DecimalPlaces = 1;
            this.servo_2_Num.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.servo_2_Num.Location = new System.Drawing.Point(552, 65);
            this.servo_2_Num.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.servo_2_Num.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.servo_2_Num.Name = "servo_2_Num";
            this.servo_2_Num.Size = new System.Drawing.Size(63, 27);
            this.servo_2_Num.TabIndex = 1;
            this.servo_2_Num.Tag = "Update";
            this.servo_2_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.servo_2_Num.ValueChanged += new System.EventHandler(this.servo_Num_ValueChanged);
            this.servo_2_Num.Enter += new System.EventHandler(this.servo_Num_ValueChanged);
            // 
            // servo_3_Num
            // 
            this.servo_3_Num.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "Pos_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_3_Num.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.servoBindingSource, "RangeMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_3_Num.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.servoBindingSource, "RangeMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_3_Num.DecimalPlaces = 1;
            this.servo_3_Num.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.servo_3_Num.Location = new System.Drawing.Point(552, 100);
            this.servo_3_Num.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.servo_3_Num.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.servo_3_Num.Name = "servo_3_Num";
            this.servo_3_Num.Size = new System.Drawing.Size(63, 27);
            this.servo_3_Num.TabIndex = 2;
            this.servo_3_Num.Tag = "Update";
            this.servo_3_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.servo_3_Num.ValueChanged += new System.EventHandler(this.servo_Num_ValueChanged);
            this.servo_3_Num.Enter += new System.EventHandler(this.servo_Num_ValueChanged);
            // 
            // servo_4_Num
            // 
            this.servo_4_Num.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "Pos_4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_4_Num.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.servoBindingSource, "RangeMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_4_Num.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.servoBindingSource, "RangeMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servo_4_Num.DecimalPlaces = 1;
            this.servo_4_Num.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.servo_4_Num.Location = new System.Drawing.Point(552, 135);
            this.servo_4_Num.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.servo_4_Num.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.servo_4_Num.Name = "servo_4_Num";
            this.servo_4_Num.Size = new System.Drawing.Size(63, 27);
            this.servo_4_Num.TabIndex = 3;
            this.servo_4_Num.Tag = "Update";
            this.servo_4_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.servo_4_Num.ValueChanged += new System.EventHandler(this.servo_Num_ValueChanged);
            this.servo_4_Num.Enter += new System.EventHandler(this.servo_Num_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.type45_Radio);
            this.panel1.Controls.Add(this.type90_Radio);
            this.panel1.Location = new System.Drawing.Point(83, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(193, 34);
            this.panel1.TabIndex = 19;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.range90_Radio);
            this.panel2.Controls.Add(this.range180_Radio);
            this.panel2.Location = new System.Drawing.Point(83, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(193, 39);
            this.panel2.TabIndex = 20;
            // 
            // bounceCheck
            // 
            this.bounceCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.bounceCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bounceCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.servoBindingSource, "Bounce", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bounceCheck.FlatAppearance.BorderSize = 0;
            this.bounceCheck.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bounceCheck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bounceCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bounceCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bounceCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bounceCheck.ImageIndex = 0;
            this.bounceCheck.ImageList = this.CheckBoxImageList;
            this.bounceCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bounceCheck.Location = new System.Drawing.Point(2, 110);
            this.bounceCheck.Name = "bounceCheck";
            this.bounceCheck.Size = new System.Drawing.Size(219, 28);
            this.bounceCheck.TabIndex = 1;
            this.bounceCheck.Tag = "Update";
            this.bounceCheck.Text = "Bounce";
            this.TheTooltip.SetToolTip(this.bounceCheck, "Bounce around the endposition");
            this.bounceCheck.UseVisualStyleBackColor = true;
            this.bounceCheck.CheckedChanged += new System.EventHandler(this.bounceCheck_CheckedChanged);
            // 
            // bounceDegrees
            // 
            this.bounceDegrees.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "BounceAngle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bounceDegrees.DecimalPlaces = 1;
            this.bounceDegrees.Enabled = false;
            this.bounceDegrees.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.bounceDegrees.Location = new System.Drawing.Point(185, 144);
            this.bounceDegrees.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.bounceDegrees.Name = "bounceDegrees";
            this.bounceDegrees.Size = new System.Drawing.Size(63, 27);
            this.bounceDegrees.TabIndex = 2;
            this.bounceDegrees.Tag = "Update";
            this.bounceDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.bounceDegrees, "The amount of degrees to bounce");
            this.bounceDegrees.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // bounceDegreesLabel
            // 
            this.bounceDegreesLabel.AutoSize = true;
            this.bounceDegreesLabel.Enabled = false;
            this.bounceDegreesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bounceDegreesLabel.Location = new System.Drawing.Point(65, 146);
            this.bounceDegreesLabel.Name = "bounceDegreesLabel";
            this.bounceDegreesLabel.Size = new System.Drawing.Size(52, 21);
            this.bounceDegreesLabel.TabIndex = 61;
            this.bounceDegreesLabel.Text = "Angle";
            // 
            // bounceLink
            // 
            this.bounceLink.Enabled = false;
            this.bounceLink.Font = new System.Drawing.Font("Consolas", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bounceLink.ForeColor = System.Drawing.Color.Black;
            this.bounceLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bounceLink.Location = new System.Drawing.Point(9, 141);
            this.bounceLink.Name = "bounceLink";
            this.bounceLink.Size = new System.Drawing.Size(53, 38);
            this.bounceLink.TabIndex = 62;
            this.bounceLink.Text = "└─";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 21);
            this.label5.TabIndex = 63;
            this.label5.Text = "˚";
            // 
            // inertialDegrees
            // 
            this.inertialDegrees.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "InertialAngle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inertialDegrees.DecimalPlaces = 1;
            this.inertialDegrees.Enabled = false;
            this.inertialDegrees.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.inertialDegrees.Location = new System.Drawing.Point(185, 211);
            this.inertialDegrees.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.inertialDegrees.Name = "inertialDegrees";
            this.inertialDegrees.Size = new System.Drawing.Size(63, 27);
            this.inertialDegrees.TabIndex = 4;
            this.inertialDegrees.Tag = "Update";
            this.inertialDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.inertialDegrees, "The amount of degrees to start/stop ");
            this.inertialDegrees.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // inertialCheck
            // 
            this.inertialCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.inertialCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.inertialCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.servoBindingSource, "Inertial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inertialCheck.FlatAppearance.BorderSize = 0;
            this.inertialCheck.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.inertialCheck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.inertialCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.inertialCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.inertialCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.inertialCheck.ImageIndex = 0;
            this.inertialCheck.ImageList = this.CheckBoxImageList;
            this.inertialCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.inertialCheck.Location = new System.Drawing.Point(2, 177);
            this.inertialCheck.Name = "inertialCheck";
            this.inertialCheck.Size = new System.Drawing.Size(219, 28);
            this.inertialCheck.TabIndex = 3;
            this.inertialCheck.Tag = "Update";
            this.inertialCheck.Text = "Inertial Motion";
            this.TheTooltip.SetToolTip(this.inertialCheck, "Slow start- and stop movement simulating inertia");
            this.inertialCheck.UseVisualStyleBackColor = true;
            this.inertialCheck.CheckedChanged += new System.EventHandler(this.inertialCheck_CheckedChanged);
            // 
            // inertialDegreesLabel
            // 
            this.inertialDegreesLabel.AutoSize = true;
            this.inertialDegreesLabel.Enabled = false;
            this.inertialDegreesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.inertialDegreesLabel.Location = new System.Drawing.Point(65, 213);
            this.inertialDegreesLabel.Name = "inertialDegreesLabel";
            this.inertialDegreesLabel.Size = new System.Drawing.Size(52, 21);
            this.inertialDegreesLabel.TabIndex = 66;
            this.inertialDegreesLabel.Text = "Angle";
            // 
            // inertialLink
            // 
            this.inertialLink.Enabled = false;
            this.inertialLink.Font = new System.Drawing.Font("Consolas", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.inertialLink.ForeColor = System.Drawing.Color.Black;
            this.inertialLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.inertialLink.Location = new System.Drawing.Point(9, 208);
            this.inertialLink.Name = "inertialLink";
            this.inertialLink.Size = new System.Drawing.Size(53, 38);
            this.inertialLink.TabIndex = 67;
            this.inertialLink.Text = "└─";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(250, 213);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 21);
            this.label9.TabIndex = 68;
            this.label9.Text = "˚";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 21);
            this.label10.TabIndex = 69;
            this.label10.Text = "Travel time";
            // 
            // travelTime
            // 
            this.travelTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "TravelTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.travelTime.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.travelTime.Location = new System.Drawing.Point(185, 79);
            this.travelTime.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.travelTime.Name = "travelTime";
            this.travelTime.Size = new System.Drawing.Size(63, 27);
            this.travelTime.TabIndex = 0;
            this.travelTime.Tag = "Update";
            this.travelTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.travelTime, "The time it takes the servo to travel on the full turning range.");
            this.travelTime.Value = new decimal(new int[] {
            750,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(250, 81);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 21);
            this.label11.TabIndex = 71;
            this.label11.Text = "ms";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.servo_1_Num);
            this.groupBox1.Controls.Add(this.servo_2_Num);
            this.groupBox1.Controls.Add(this.servo_3_Num);
            this.groupBox1.Controls.Add(this.servo_4_Num);
            this.groupBox1.Location = new System.Drawing.Point(6, 391);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(652, 179);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Positions";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(617, 137);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 21);
            this.label14.TabIndex = 72;
            this.label14.Text = "˚";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(617, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 21);
            this.label13.TabIndex = 71;
            this.label13.Text = "˚";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(617, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 21);
            this.label12.TabIndex = 70;
            this.label12.Text = "˚";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(617, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 21);
            this.label8.TabIndex = 69;
            this.label8.Text = "˚";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.servo_4_Pos);
            this.panel3.Controls.Add(this.servo_3_Pos);
            this.panel3.Controls.Add(this.servo_2_Pos);
            this.panel3.Controls.Add(this.servo_1_Pos);
            this.panel3.Location = new System.Drawing.Point(31, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(499, 143);
            this.panel3.TabIndex = 24;
            // 
            // dccextDirectAddress
            // 
            this.dccextDirectAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "DCCextAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dccextDirectAddress.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.dccextDirectAddress.Location = new System.Drawing.Point(185, 276);
            this.dccextDirectAddress.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.dccextDirectAddress.Name = "dccextDirectAddress";
            this.dccextDirectAddress.Size = new System.Drawing.Size(63, 27);
            this.dccextDirectAddress.TabIndex = 6;
            this.dccextDirectAddress.Tag = "Update";
            this.dccextDirectAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.dccextDirectAddress, "The DCC accessoiry address on which to \r\ncontrol the servo position directly from " +
        "a DCCext command.");
            this.dccextDirectAddress.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 278);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(178, 21);
            this.label15.TabIndex = 73;
            this.label15.Text = "DCCext-direct Address";
            // 
            // analogInput
            // 
            this.analogInput.Appearance = System.Windows.Forms.Appearance.Button;
            this.analogInput.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.analogInput.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.servoBindingSource, "AnalogControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.analogInput.FlatAppearance.BorderSize = 0;
            this.analogInput.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.analogInput.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.analogInput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.analogInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.analogInput.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.analogInput.ImageIndex = 0;
            this.analogInput.ImageList = this.CheckBoxImageList;
            this.analogInput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.analogInput.Location = new System.Drawing.Point(2, 242);
            this.analogInput.Name = "analogInput";
            this.analogInput.Size = new System.Drawing.Size(219, 28);
            this.analogInput.TabIndex = 5;
            this.analogInput.Tag = "Update";
            this.analogInput.Text = "Analog Input";
            this.TheTooltip.SetToolTip(this.analogInput, "The Analog input pin controls the servo position.");
            this.analogInput.UseVisualStyleBackColor = true;
            this.analogInput.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.settingsPage);
            this.tabControl.Controls.Add(this.expertPage);
            this.tabControl.Location = new System.Drawing.Point(369, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(291, 361);
            this.tabControl.TabIndex = 75;
            // 
            // settingsPage
            // 
            this.settingsPage.Controls.Add(this.dccextDirectAddress);
            this.settingsPage.Controls.Add(this.label15);
            this.settingsPage.Controls.Add(this.bounceCheck);
            this.settingsPage.Controls.Add(this.analogInput);
            this.settingsPage.Controls.Add(this.label9);
            this.settingsPage.Controls.Add(this.bounceDegrees);
            this.settingsPage.Controls.Add(this.label5);
            this.settingsPage.Controls.Add(this.inertialLink);
            this.settingsPage.Controls.Add(this.label11);
            this.settingsPage.Controls.Add(this.bounceDegreesLabel);
            this.settingsPage.Controls.Add(this.range_Label);
            this.settingsPage.Controls.Add(this.inertialDegreesLabel);
            this.settingsPage.Controls.Add(this.travelTime);
            this.settingsPage.Controls.Add(this.panel2);
            this.settingsPage.Controls.Add(this.label6);
            this.settingsPage.Controls.Add(this.inertialCheck);
            this.settingsPage.Controls.Add(this.label10);
            this.settingsPage.Controls.Add(this.bounceLink);
            this.settingsPage.Controls.Add(this.panel1);
            this.settingsPage.Controls.Add(this.inertialDegrees);
            this.settingsPage.Location = new System.Drawing.Point(4, 28);
            this.settingsPage.Name = "settingsPage";
            this.settingsPage.Padding = new System.Windows.Forms.Padding(3);
            this.settingsPage.Size = new System.Drawing.Size(283, 329);
            this.settingsPage.TabIndex = 0;
            this.settingsPage.Text = "Settings";
            this.settingsPage.UseVisualStyleBackColor = true;
            // 
            // expertPage
            // 
            this.expertPage.Controls.Add(this.centerTrim);
            this.expertPage.Controls.Add(this.label30);
            this.expertPage.Controls.Add(this.pulseOffVoltage);
            this.expertPage.Controls.Add(this.label29);
            this.expertPage.Controls.Add(this.label26);
            this.expertPage.Controls.Add(this.label25);
            this.expertPage.Controls.Add(this.servoPowerTime);
            this.expertPage.Controls.Add(this.servoPowerTimeLabel);
            this.expertPage.Controls.Add(this.servoPulseTime);
            this.expertPage.Controls.Add(this.servoPulseTimeLabel);
            this.expertPage.Controls.Add(this.servoPulse);
            this.expertPage.Controls.Add(this.label22);
            this.expertPage.Controls.Add(this.label20);
            this.expertPage.Controls.Add(this.pulseBeforeTurn);
            this.expertPage.Controls.Add(this.label21);
            this.expertPage.Controls.Add(this.label18);
            this.expertPage.Controls.Add(this.powerBeforeTurn);
            this.expertPage.Controls.Add(this.label19);
            this.expertPage.Controls.Add(this.servoPower);
            this.expertPage.Controls.Add(this.label17);
            this.expertPage.Controls.Add(this.restoreLastPos);
            this.expertPage.Controls.Add(this.servoPulseTimeLink);
            this.expertPage.Controls.Add(this.servoPowerTimeLink);
            this.expertPage.Location = new System.Drawing.Point(4, 28);
            this.expertPage.Name = "expertPage";
            this.expertPage.Padding = new System.Windows.Forms.Padding(3);
            this.expertPage.Size = new System.Drawing.Size(283, 329);
            this.expertPage.TabIndex = 1;
            this.expertPage.Text = "Expert";
            this.expertPage.UseVisualStyleBackColor = true;
            // 
            // centerTrim
            // 
            this.centerTrim.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "CenterTrimming", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.centerTrim.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.centerTrim.Location = new System.Drawing.Point(185, 45);
            this.centerTrim.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.centerTrim.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.centerTrim.Name = "centerTrim";
            this.centerTrim.Size = new System.Drawing.Size(63, 27);
            this.centerTrim.TabIndex = 90;
            this.centerTrim.Tag = "Update";
            this.centerTrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.centerTrim, "The amount to offset the center position\r\nin steps of 1/512th of the complete ran" +
        "ge.");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 47);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(134, 21);
            this.label30.TabIndex = 91;
            this.label30.Text = "Center Trimming";
            // 
            // pulseOffVoltage
            // 
            this.pulseOffVoltage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.pulseOffVoltage.FormattingEnabled = true;
            this.pulseOffVoltage.Items.AddRange(new object[] {
            "GND",
            "+5V"});
            this.pulseOffVoltage.Location = new System.Drawing.Point(185, 276);
            this.pulseOffVoltage.Name = "pulseOffVoltage";
            this.pulseOffVoltage.Size = new System.Drawing.Size(63, 27);
            this.pulseOffVoltage.TabIndex = 89;
            this.pulseOffVoltage.Tag = "Update";
            this.pulseOffVoltage.Text = "GND";
            this.TheTooltip.SetToolTip(this.pulseOffVoltage, "Voltage to supply to the pulse-pin when no pulse is present.");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 279);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(137, 21);
            this.label29.TabIndex = 88;
            this.label29.Text = "Pulse Off Voltage";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(250, 113);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 21);
            this.label26.TabIndex = 85;
            this.label26.Text = "ms";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(250, 179);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 21);
            this.label25.TabIndex = 84;
            this.label25.Text = "ms";
            // 
            // servoPowerTime
            // 
            this.servoPowerTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "PowerAfterTurnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servoPowerTime.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.servoPowerTime.Location = new System.Drawing.Point(185, 111);
            this.servoPowerTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.servoPowerTime.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.servoPowerTime.Name = "servoPowerTime";
            this.servoPowerTime.Size = new System.Drawing.Size(63, 27);
            this.servoPowerTime.TabIndex = 82;
            this.servoPowerTime.Tag = "Update";
            this.servoPowerTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.servoPowerTime, "The time to leave power on, after turning has completed");
            this.servoPowerTime.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // servoPowerTimeLabel
            // 
            this.servoPowerTimeLabel.AutoSize = true;
            this.servoPowerTimeLabel.Location = new System.Drawing.Point(44, 113);
            this.servoPowerTimeLabel.Name = "servoPowerTimeLabel";
            this.servoPowerTimeLabel.Size = new System.Drawing.Size(135, 21);
            this.servoPowerTimeLabel.TabIndex = 83;
            this.servoPowerTimeLabel.Text = "Power after Turn";
            // 
            // servoPulseTime
            // 
            this.servoPulseTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "PulseAfterTurnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.servoPulseTime.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.servoPulseTime.Location = new System.Drawing.Point(185, 177);
            this.servoPulseTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.servoPulseTime.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.servoPulseTime.Name = "servoPulseTime";
            this.servoPulseTime.Size = new System.Drawing.Size(63, 27);
            this.servoPulseTime.TabIndex = 80;
            this.servoPulseTime.Tag = "Update";
            this.servoPulseTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.servoPulseTime, "The time to leave pulse on, after turning has completed");
            this.servoPulseTime.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // servoPulseTimeLabel
            // 
            this.servoPulseTimeLabel.AutoSize = true;
            this.servoPulseTimeLabel.Location = new System.Drawing.Point(44, 179);
            this.servoPulseTimeLabel.Name = "servoPulseTimeLabel";
            this.servoPulseTimeLabel.Size = new System.Drawing.Size(128, 21);
            this.servoPulseTimeLabel.TabIndex = 81;
            this.servoPulseTimeLabel.Text = "Pulse after Turn";
            // 
            // servoPulse
            // 
            this.servoPulse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.servoPulse.FormattingEnabled = true;
            this.servoPulse.Items.AddRange(new object[] {
            "on at Turning",
            "always on"});
            this.servoPulse.Location = new System.Drawing.Point(111, 144);
            this.servoPulse.Name = "servoPulse";
            this.servoPulse.Size = new System.Drawing.Size(137, 27);
            this.servoPulse.TabIndex = 79;
            this.servoPulse.Tag = "Update";
            this.servoPulse.Text = "on at Turning";
            this.TheTooltip.SetToolTip(this.servoPulse, "when to apply the pulse to the servo");
            this.servoPulse.SelectedIndexChanged += new System.EventHandler(this.servoPulse_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 147);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 21);
            this.label22.TabIndex = 78;
            this.label22.Text = "Servo Pulse";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(250, 245);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 21);
            this.label20.TabIndex = 77;
            this.label20.Text = "ms";
            // 
            // pulseBeforeTurn
            // 
            this.pulseBeforeTurn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "PulseAfterPowerTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pulseBeforeTurn.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.pulseBeforeTurn.Location = new System.Drawing.Point(185, 243);
            this.pulseBeforeTurn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.pulseBeforeTurn.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.pulseBeforeTurn.Name = "pulseBeforeTurn";
            this.pulseBeforeTurn.Size = new System.Drawing.Size(63, 27);
            this.pulseBeforeTurn.TabIndex = 75;
            this.pulseBeforeTurn.Tag = "Update";
            this.pulseBeforeTurn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.pulseBeforeTurn, "The time the pulse should be present before applying power.\r\nA negative time appl" +
        "ies Power before Pulse.");
            this.pulseBeforeTurn.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 245);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(164, 21);
            this.label21.TabIndex = 76;
            this.label21.Text = "Pulse to Power delay";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(250, 212);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 21);
            this.label18.TabIndex = 74;
            this.label18.Text = "ms";
            // 
            // powerBeforeTurn
            // 
            this.powerBeforeTurn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.servoBindingSource, "PowerBeforeTurnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.powerBeforeTurn.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.powerBeforeTurn.Location = new System.Drawing.Point(185, 210);
            this.powerBeforeTurn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.powerBeforeTurn.Name = "powerBeforeTurn";
            this.powerBeforeTurn.Size = new System.Drawing.Size(63, 27);
            this.powerBeforeTurn.TabIndex = 72;
            this.powerBeforeTurn.Tag = "Update";
            this.powerBeforeTurn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TheTooltip.SetToolTip(this.powerBeforeTurn, "Time to wait after power and pulse are ready before starting to turn");
            this.powerBeforeTurn.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 212);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(179, 21);
            this.label19.TabIndex = 73;
            this.label19.Text = "Turn delay after Power";
            // 
            // servoPower
            // 
            this.servoPower.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.servoPower.FormattingEnabled = true;
            this.servoPower.Items.AddRange(new object[] {
            "on at Turning",
            "always on"});
            this.servoPower.Location = new System.Drawing.Point(111, 78);
            this.servoPower.Name = "servoPower";
            this.servoPower.Size = new System.Drawing.Size(137, 27);
            this.servoPower.TabIndex = 13;
            this.servoPower.Tag = "Update";
            this.servoPower.Text = "on at Turning";
            this.TheTooltip.SetToolTip(this.servoPower, "when to apply power to the servo");
            this.servoPower.SelectedIndexChanged += new System.EventHandler(this.servoPower_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 21);
            this.label17.TabIndex = 12;
            this.label17.Text = "Servo Power";
            // 
            // restoreLastPos
            // 
            this.restoreLastPos.Appearance = System.Windows.Forms.Appearance.Button;
            this.restoreLastPos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.restoreLastPos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.servoBindingSource, "RestoreLastPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.restoreLastPos.FlatAppearance.BorderSize = 0;
            this.restoreLastPos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.restoreLastPos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.restoreLastPos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.restoreLastPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.restoreLastPos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.restoreLastPos.ImageIndex = 0;
            this.restoreLastPos.ImageList = this.CheckBoxImageList;
            this.restoreLastPos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.restoreLastPos.Location = new System.Drawing.Point(2, 11);
            this.restoreLastPos.Name = "restoreLastPos";
            this.restoreLastPos.Size = new System.Drawing.Size(219, 28);
            this.restoreLastPos.TabIndex = 2;
            this.restoreLastPos.Tag = "Update";
            this.restoreLastPos.Text = "Restore last position";
            this.TheTooltip.SetToolTip(this.restoreLastPos, "Turn to last position at power up");
            this.restoreLastPos.UseVisualStyleBackColor = true;
            this.restoreLastPos.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
            // 
            // servoPulseTimeLink
            // 
            this.servoPulseTimeLink.Font = new System.Drawing.Font("Consolas", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.servoPulseTimeLink.ForeColor = System.Drawing.Color.Black;
            this.servoPulseTimeLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.servoPulseTimeLink.Location = new System.Drawing.Point(6, 174);
            this.servoPulseTimeLink.Name = "servoPulseTimeLink";
            this.servoPulseTimeLink.Size = new System.Drawing.Size(53, 38);
            this.servoPulseTimeLink.TabIndex = 86;
            this.servoPulseTimeLink.Text = "└─";
            // 
            // servoPowerTimeLink
            // 
            this.servoPowerTimeLink.Font = new System.Drawing.Font("Consolas", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.servoPowerTimeLink.ForeColor = System.Drawing.Color.Black;
            this.servoPowerTimeLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.servoPowerTimeLink.Location = new System.Drawing.Point(6, 106);
            this.servoPowerTimeLink.Name = "servoPowerTimeLink";
            this.servoPowerTimeLink.Size = new System.Drawing.Size(53, 38);
            this.servoPowerTimeLink.TabIndex = 87;
            this.servoPowerTimeLink.Text = "└─";
            // 
            // previewTabControl
            // 
            this.previewTabControl.Controls.Add(this.previewPage);
            this.previewTabControl.Location = new System.Drawing.Point(6, 24);
            this.previewTabControl.Name = "previewTabControl";
            this.previewTabControl.SelectedIndex = 0;
            this.previewTabControl.Size = new System.Drawing.Size(352, 361);
            this.previewTabControl.TabIndex = 77;
            // 
            // previewPage
            // 
            this.previewPage.Controls.Add(this.servo_PictureBox);
            this.previewPage.Location = new System.Drawing.Point(4, 28);
            this.previewPage.Name = "previewPage";
            this.previewPage.Padding = new System.Windows.Forms.Padding(3);
            this.previewPage.Size = new System.Drawing.Size(344, 329);
            this.previewPage.TabIndex = 0;
            this.previewPage.Text = "Preview";
            this.previewPage.UseVisualStyleBackColor = true;
            // 
            // Servo_Props
            // 
            this.ClientSize = new System.Drawing.Size(688, 734);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Servo_Props";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.Button_Panel, 0);
            this.Controls.SetChildIndex(this.Content_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.servo_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_1_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_2_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_3_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_4_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_1_Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_2_Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_3_Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo_4_Num)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bounceDegrees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inertialDegrees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.travelTime)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dccextDirectAddress)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.settingsPage.ResumeLayout(false);
            this.settingsPage.PerformLayout();
            this.expertPage.ResumeLayout(false);
            this.expertPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centerTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servoPowerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servoPulseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulseBeforeTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerBeforeTurn)).EndInit();
            this.previewTabControl.ResumeLayout(false);
            this.previewPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TrackBar servo_1_Pos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar servo_4_Pos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar servo_3_Pos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar servo_2_Pos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label range_Label;
        private System.Windows.Forms.RadioButton range180_Radio;
        private System.Windows.Forms.RadioButton range90_Radio;
        private System.Windows.Forms.NumericUpDown servo_4_Num;
        private System.Windows.Forms.NumericUpDown servo_3_Num;
        private System.Windows.Forms.NumericUpDown servo_2_Num;
        private System.Windows.Forms.NumericUpDown servo_1_Num;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton type90_Radio;
        private System.Windows.Forms.RadioButton type45_Radio;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox bounceCheck;
        private System.Windows.Forms.NumericUpDown bounceDegrees;
        private System.Windows.Forms.Label bounceDegreesLabel;
        private System.Windows.Forms.Label bounceLink;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown travelTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown inertialDegrees;
        private System.Windows.Forms.CheckBox inertialCheck;
        private System.Windows.Forms.Label inertialDegreesLabel;
        private System.Windows.Forms.Label inertialLink;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown dccextDirectAddress;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox analogInput;
        private System.Windows.Forms.TabControl tabControl;
        /// <summary>
        /// The preview: HornAngle is set from this form's handlers, while range, bounce, inertia
        /// and travel time come from bindings to the servo.
        /// </summary>
        private ServoPictureBox servo_PictureBox;
        /// <summary>
        /// Holds exactly one item, the servo added in Initialize.
        /// </summary>
        private System.Windows.Forms.BindingSource servoBindingSource;
        private System.Windows.Forms.TabPage settingsPage;
        private System.Windows.Forms.TabPage expertPage;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown pulseBeforeTurn;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown powerBeforeTurn;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox servoPower;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox restoreLastPos;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown servoPowerTime;
        private System.Windows.Forms.Label servoPowerTimeLabel;
        private System.Windows.Forms.NumericUpDown servoPulseTime;
        private System.Windows.Forms.Label servoPulseTimeLabel;
        private System.Windows.Forms.ComboBox servoPulse;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label servoPulseTimeLink;
        private System.Windows.Forms.Label servoPowerTimeLink;
        private System.Windows.Forms.ComboBox pulseOffVoltage;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown centerTrim;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabControl previewTabControl;
        private System.Windows.Forms.TabPage previewPage;
    }
}
