/*
 * A WinForms control for one accessory address that shows Close and Throw buttons, a numeric
 * aspect entry, or a picture of the current signal aspect. Each user action goes to the command
 * station as a text command built from CommandSet, "T: ", the zero-based Turnout and a suffix or
 * aspect number. TurnoutChanged and AspectChanged events from the command station come back
 * through the State, Output and Aspect setters, which choose button images and the aspect picture,
 * and start blinkTimer when an aspect has both blink images. Config gathers Turnout, Mode and
 * Aspects into a ButtonPanelConfig on every read and spreads them back on write. DoConfig edits a
 * copy of it in the Device_Props dialog and keeps the copy only on OK. AspectConfig and
 * ButtonPanelConfig are the serializable settings objects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;
using SolriRo.SolriRo_Properties;

namespace SolriRo
{
    public partial class TurnoutButtons : UserControl
    {
        /// <summary>
        /// Static, so every TurnoutButtons instance shares one player for the press sound and one
        /// for the release sound.
        /// </summary>
        public static SoundPlayer clickPlayer = new SoundPlayer(Resources.click);
        public static SoundPlayer clickUpPlayer = new SoundPlayer(Resources.click_up);

        /// <summary>
        /// Both blink images must be non-null for the Aspect setter and BlinkTimer_Tick to
        /// alternate the picture; blinkOn records which of the two is showing.
        /// </summary>
        private Image blinkOnImage = null;
        private Image blinkOffImage = null;
        private bool blinkOn = true;

        /// <summary>
        /// False when the command station reports IsDR. That forces Mode to read as Turnouts,
        /// cancels the context menu, and blocks the aspect picker and the label double-click.
        /// </summary>
        private bool canAspects { get { return !CommandStation.Instance.IsDR; } }

        /// <summary>
        /// Refilled from Aspects on every left click on Aspect_Box, then shown at the mouse
        /// position.
        /// </summary>
        public ToolStripDropDown AspectPicker = new ToolStripDropDown();

        /// <summary>
        /// Zero-based. The label and Config.Address show it plus one, so Turnout 0 displays as "1"
        /// and is stored as Address 1.
        /// </summary>
        private decimal _turnout = 0;

        public decimal Turnout
        {
            get { return _turnout; }
            set
            {
                _turnout = value;
                TurnoutLabel.Text = (value + 1).ToString();
            }
        }
        /// <summary>
        /// Starts at -1 until an aspect is set. The Aspect setter writes to Aspect_Number first, so
        /// a value that control rejects goes to the catch and leaves _Aspect as it was.
        /// </summary>
        private decimal _Aspect = -1;

        public decimal Aspect
        {
            get { return _Aspect; }
            set
            {
                try
                {
                    // The assignment runs right to left: Aspect_Number.Value is set first, which
                    // also raises Aspect_Number_ValueChanged, and _Aspect is assigned only if that
                    // does not throw.
                    _Aspect = Aspect_Number.Value = value;
                    // Runs at most twice. A second pass happens only when value is 0, no entry
                    // matched, and at least one aspect exists.
                    for (; ; )
                    {
                        foreach (AspectConfig a in Aspects)
                        {
                            if (a.Aspect == value)
                            {
                                Aspect_Box.Image = LoadImage(a.SteadyImage);
                                blinkOnImage = String.IsNullOrEmpty(a.BlinkOnImage.Trim()) ? null : LoadImage(a.BlinkOnImage);
                                blinkOffImage = String.IsNullOrEmpty(a.BlinkOffImage.Trim()) ? null : LoadImage(a.BlinkOffImage);
                                // The timer runs only for an aspect that has both blink images;
                                // otherwise the steady image set above stays.
                                blinkTimer.Enabled = blinkOnImage != null && blinkOffImage != null;
                                if (blinkTimer.Enabled)
                                {
                                    Aspect_Box.Image = blinkOffImage;
                                    // With a Switch decoder the low seven bits of the aspect give
                                    // the delay in tenths of a second, so aspect 133 gives 133 &
                                    // 0x7f = 5, that is 500 ms. Any other decoder waits 400 ms
                                    // before the first tick.
                                    blinkTimer.Interval = IsPulse ? ((int)a.Aspect & 0x7f) * 100 : 400;
                                    blinkOn = false;
                                    blinkTimer.Start();
                                }
                                return;
                            }
                        }
                        // Only the displayed picture falls back to the first configured aspect.
                        // _Aspect and Aspect_Number keep 0, because only the local value is
                        // replaced.
                        if (value == 0 && Aspects.Count > 0)
                        {
                            value = Aspects[0].Aspect;
                            continue;
                        }
                        break;
                    }
                    // An unmatched aspect shows MissingAspect only when aspects are configured;
                    // with an empty list the previous picture stays.
                    if (Aspects.Count > 0)
                        Aspect_Box.Image = Resources.MissingAspect;
                }
                catch (Exception e)
                {
                    CommandStation.Instance.Log("Aspect Setting error: " + e.ToString());
                }
            }
        }

        /// <summary>
        /// Reads Config, whose getter rewrites _config's Address, Mode and copied Aspects on every
        /// call, so this check is not a plain read.
        /// </summary>
        private bool IsPulse { get { return Config.Decoder == Decoders.Switch; } }

        private OnOff _output = OnOff.Off;

        public OnOff Output
        {
            get { return _output; }
            set
            {
                // Images are recomputed only when the output actually changes. On checked buttons,
                // OnOff.Off selects indices 4 and 5 and any other output selects 1 and 3;
                // unchecked buttons use 0 and 2.
                if (_output != value)
                {
                    _output = value;
                    Close_Button.ImageIndex = Close_Button.Checked ? (Output == OnOff.Off ? 4 : 1) : 0;
                    Throw_Button.ImageIndex = Throw_Button.Checked ? (Output == OnOff.Off ? 5 : 3) : 2;
                }
            }
        }
        private ThrownClosed _state = ThrownClosed.Closed;
        /// <summary>
        /// Setting the radio buttons' Checked raises Close_CheckChanged and Throw_CheckedChanged,
        /// which refresh the button images with the current Output.
        /// </summary>
        public ThrownClosed State
        {
            get { return _state; }
            set
            {
                _state = value;
                Close_Button.Checked = _state == ThrownClosed.Closed;
                Throw_Button.Checked = _state == ThrownClosed.Thrown;
            }
        }

        /// <summary>
        /// State and polarity of a linked turnout, as bound by the reverser page; only kept.
        /// </summary>
        public int StateDisplay { get; set; }
        public int StateDisplayAlt { get; set; }

        /// <summary>
        /// The form's tooltip text for the buttons, which cover the control.
        /// </summary>
        public void SetToolTip(string text)
        {
            // A new ToolTip is made on each call. Only direct children are reached: per
            // InitializeComponent those are TurnoutLabel and buttonPanel, not the controls inside
            // buttonPanel.
            ToolTip toolTip = new ToolTip();
            foreach (Control c in Controls)
                toolTip.SetToolTip(c, text);
        }

        /// <summary>
        /// Never reassigned, only cleared and refilled by the setter, so code holding this list
        /// keeps seeing the current entries.
        /// </summary>
        private List<AspectConfig> _aspects = new List<AspectConfig>();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<AspectConfig> Aspects
        {
            get
            {
                return _aspects;
            }
            set
            {
                // A copy of this control's own list is taken before the clear. The entries are
                // added by reference, not copied.
                if (value == _aspects) value = new List<AspectConfig>(value);
                _aspects.Clear();
                if (value != null) _aspects.AddRange(value);
            }
        }

        private Modes _mode = Modes.Turnouts;
        public Modes Mode
        {
            // The stored _mode is kept even when IsDR forces the reported mode to Turnouts.
            get { return canAspects ? _mode : Modes.Turnouts; }
            set
            {
                _mode = value;
                // Each case updates the check marks on the three menu items and the visible
                // controls. Image index 6 on Throw_Button marks AspectNumber mode for the Throw
                // handlers, and Turnouts resets it to 2.
                switch (_mode)
                {
                    case Modes.Turnouts:
                        turnoutButtonsToolStripMenuItem.Checked = true;
                        aspectNumberToolStripMenuItem.Checked = false;
                        aspectPicturesToolStripMenuItem.Checked = false;
                        Close_Button.Visible = true;
                        Throw_Button.Visible = true;
                        Aspect_Number.Visible = false;
                        Aspect_Box.Visible = false;
                        Throw_Button.ImageIndex = 2;
                        break;
                    case Modes.AspectNumber:
                        turnoutButtonsToolStripMenuItem.Checked = false;
                        aspectNumberToolStripMenuItem.Checked = true;
                        aspectPicturesToolStripMenuItem.Checked = false;
                        Close_Button.Visible = false;
                        Throw_Button.Visible = true;
                        Aspect_Number.Visible = true;
                        Aspect_Box.Visible = false;
                        Throw_Button.ImageIndex = 6;
                        break;
                    case Modes.Images:
                        turnoutButtonsToolStripMenuItem.Checked = false;
                        aspectNumberToolStripMenuItem.Checked = false;
                        aspectPicturesToolStripMenuItem.Checked = true;
                        Close_Button.Visible = false;
                        Throw_Button.Visible = false;
                        Aspect_Number.Visible = false;
                        Aspect_Box.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Supplies FirstAddress, Addresses and BlinksPerMinute to the event and blink handlers,
        /// and has its Aspects rebuilt by DoConfig after an OK.
        /// </summary>
        private Switch_Device _Device = new Switch_Device();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Switch_Device Device
        {
            get
            {
                return _Device;
            }
            set
            {
                _Device = value;
            }
        }

        /// <summary>
        /// Only passed on to the Device_Props dialog in DoConfig.
        /// </summary>
        private Switch_Device _PrevDevice = null;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Switch_Device PrevDevice
        {
            get
            {
                return _PrevDevice;
            }
            set
            {
                _PrevDevice = value;
            }
        }

        /// <summary>
        /// Its Address, Mode and Aspects are overwritten from the control's state on every Config
        /// read; Decoder is only stored and read back by IsPulse.
        /// </summary>
        private ButtonPanelConfig _config = new ButtonPanelConfig();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ButtonPanelConfig Config
        {
            get
            {
                _config.Address = Turnout + 1;
                _config.Mode = Mode;
                // ButtonPanelConfig.Aspects copies each entry, so the returned config holds its
                // own AspectConfig objects rather than this control's.
                _config.Aspects = Aspects;
                return _config;
            }
            set
            {
                // A null config resets to defaults and clears the pictures, but leaves Turnout,
                // Mode and Aspects as they were.
                if (value == null)
                {
                    _config = new ButtonPanelConfig();
                    Aspect_Box.Image = Resources.EmptyAspect;
                    blinkOnImage = blinkOffImage = null;
                }
                else
                {
                    _config = value;
                    // Address is one-based, Turnout zero-based. Mode is set before Aspects, so the
                    // Aspects that Mode switching sees are still the old ones.
                    Turnout = _config.Address - 1;
                    Mode = _config.Mode;
                    Aspects = _config.Aspects;
                }
            }
        }

        /// <summary>
        /// Created and attached as this control's ContextMenuStrip by InitializeComponent.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip contextMenu;

        /// <summary>
        /// Raised by DoConfig for the dialog results OK, No and Cancel in that order of the fields.
        /// </summary>
        public event EventHandler ConfigSaved;
        public event EventHandler ConfigDeleted;
        public event EventHandler ConfigCanceled;

        public TurnoutButtons()
        {
            InitializeComponent();

            // A table layout so the aspect pictures form a grid; Aspect_Box_MouseDown sets the
            // column count.
            AspectPicker.LayoutStyle = ToolStripLayoutStyle.Table;
            AspectPicker.ImageScalingSize = new System.Drawing.Size(33, 85);
            AspectPicker.ItemClicked += new ToolStripItemClickedEventHandler(AspectPicker_ItemClicked);
            AspectPicker.Closed += new ToolStripDropDownClosedEventHandler(AspectPicker_Closed);

            blinkTimer.Tick += new EventHandler(BlinkTimer_Tick);

            // The control listens to the command station singleton for the rest of its life.
            CommandStation.Instance.TurnoutChanged += new CommandStation.TurnoutEventHandler(Instance_TurnoutChanged);
            CommandStation.Instance.AspectChanged += new CommandStation.AspectEventHandler(Instance_AspectChanged);
        }

        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped on every tick and restarted below only for non-Switch decoders.
            // So with a Switch decoder the picture changes once, from the off image to the on
            // image, and stays there.
            blinkTimer.Stop();
            blinkTimer.Enabled = false;
            blinkOn = !blinkOn;
            if (blinkOnImage != null && blinkOffImage != null)
                Aspect_Box.Image = blinkOn ? blinkOnImage : blinkOffImage;
            if (!IsPulse)
            {
                blinkTimer.Enabled = true;
                // Half of one blink period: at 60 blinks per minute, 60000 / 60 / 2 = 500 ms per
                // image.
                blinkTimer.Interval = 60000 / Device.BlinksPerMinute / 2;
                blinkTimer.Start();
            }
        }

        private Image LoadImage(string image)
        {
            return Device_Props.LoadBitmap(image);
        }

        /// <summary>
        /// Finds the nearest ToolStripDropDown above this control, if any, and sets its AutoClose.
        /// Turning AutoClose off keeps the drop-down open while focus moves to a dialog or menu.
        /// Turning it back on shows the drop-down again. Without such a parent it does nothing.
        /// </summary>
        void DropDownParentAutoClose(bool autoClose)
        {
            for (Control c = this.Parent; c != null; c = c.Parent)
                if (c is ToolStripDropDown)
                {
                    ToolStripDropDown d = c as ToolStripDropDown;
                    d.AutoClose = autoClose;
                    if (autoClose)
                        d.Show();
                    return;
                }
        }

        /// <summary>
        /// Used after a delete in DoConfig. It restores AutoClose before hiding so the drop-down
        /// behaves normally on its next showing.
        /// </summary>
        void DropDownParentHide()
        {
            for (Control c = this.Parent; c != null; c = c.Parent)
            {
                if (c is ToolStripDropDown)
                {
                    ToolStripDropDown d = c as ToolStripDropDown;
                    d.AutoClose = true;
                    d.Hide();
                    return;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Re-runs the Aspect setter once loaded, so the picture and blink timer match whatever
            // Aspects and aspect were set before the control appeared.
            Aspect = Aspect;
        }

        void Instance_AspectChanged(string sender, int turnout, int aspect)
        {
            if (turnout == Turnout)
            {
                // Both branches apply the reported aspect. The second accepts any address in the
                // device's range, so with FirstAddress 10 and Addresses 4, turnouts 9 to 12 are
                // accepted.
                Aspect = aspect;
            }
            else if (turnout + 1 >= Device.FirstAddress && turnout + 1 < Device.FirstAddress + Device.Addresses)
            {
                Aspect = aspect;
            }
        }

        void Instance_TurnoutChanged(string sender, int turnout, ThrownClosed state, OnOff output)
        {
            if (turnout == Turnout)
            {
                // State goes first, so the CheckedChanged handlers redraw with the old output; the
                // Output setter then redraws again only if the output differs.
                State = state;
                Output = output;
            }
        }
        private void Close_CheckChanged(object sender, EventArgs e)
        {
            Close_Button.ImageIndex = Close_Button.Checked ? (Output == OnOff.Off ? 4 : 1) : 0;
        }

        private void Throw_CheckedChanged(object sender, EventArgs e)
        {
            // Index 6 is the single image used in AspectNumber mode and must not be replaced by
            // the thrown or closed images.
            if (Throw_Button.ImageIndex != 6)
                Throw_Button.ImageIndex = Throw_Button.Checked ? (Output == OnOff.Off ? 5 : 3) : 2;
        }

        private void Throw_Button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                clickPlayer.Play();
                // In Turnouts mode press and release send two different suffixes. In AspectNumber
                // mode the press sends the current aspect number and the release sends nothing.
                if (Throw_Button.ImageIndex != 6)
                    CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: " + Turnout + " /*", "[DEM]");
                else
                    CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: " + Turnout + " " + Aspect, "[DEM]");
            }
        }

        private void Throw_Button_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                clickUpPlayer.Play();

                if (Throw_Button.ImageIndex != 6)
                    CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: " + Turnout + " //", "[DEM]");
            }
        }

        private void Close_Button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                clickPlayer.Play();
                // Close always sends a press string here and a release string in
                // Close_Button_MouseUp, since Close_Button is hidden outside Turnouts mode.
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: " + Turnout + " |*", "[DEM]");
            }
        }

        private void Close_Button_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                clickUpPlayer.Play();
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: " + Turnout + " ||", "[DEM]");
            }
        }

        private void Aspect_Number_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter sends the aspect held in _Aspect, which Aspect_Number_ValueChanged keeps in
            // step while the number box is visible.
            if (e.KeyCode == Keys.Return)
            {
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: " + Turnout + " " + Aspect, "[DEM]");
                e.Handled = true;
            }
        }

        private void turnoutButtonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mode = Modes.Turnouts;
        }

        private void aspectNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mode = Modes.AspectNumber;
        }

        private void aspectPicturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mode = Modes.Images;
            // Re-runs the Aspect setter so the picture and blinking are loaded when the picture
            // view appears.
            Aspect = Aspect;
        }

        public void DoConfig()
        {
            // The copy constructor copies every AspectConfig, so edits made in the dialog do not
            // touch the live config unless the result is OK.
            ButtonPanelConfig prospective = new ButtonPanelConfig(Config);
            DropDownParentAutoClose(false);
            DialogResult result = new Device_Props(Device, prospective, PrevDevice, true).ShowDialog(this);

            if (result == DialogResult.OK)
            {
                Config = prospective;
                // Device.Aspects is rebuilt as new Switch_Aspect objects. The decimal aspect is
                // cast to int and each attribute list is copied into a new list.
                Device.Aspects.Clear();
                foreach (AspectConfig a in Aspects)
                    Device.Aspects.Add(new Switch_Aspect() { Aspect = (int)a.Aspect, BlinkOffImage = a.BlinkOffImage, BlinkOnImage = a.BlinkOnImage, SteadyImage = a.SteadyImage, Attributes = new List<AspectAttribute>(a.Attributes) });
                if (ConfigSaved != null)
                    ConfigSaved(this, EventArgs.Empty);
                // After the save, a first aspect with a steady image switches the control to the
                // picture view.
                if (prospective.Aspects.Count > 0 && !String.IsNullOrEmpty(prospective.Aspects[0].SteadyImage))
                {
                    Mode = Modes.Images;
                    Aspect = Aspect;
                }
            }
            else if (result == DialogResult.No)
            {
                if (ConfigDeleted != null)
                    ConfigDeleted(this, EventArgs.Empty);
            }
            else if (result == DialogResult.Cancel)
            {
                if (ConfigCanceled != null)
                    ConfigCanceled(this, EventArgs.Empty);
            }
            // A delete hides the hosting drop-down. Every other result, including ones that raise
            // no event, turns AutoClose back on.
            if (result == DialogResult.No)
                DropDownParentHide();
            else
                DropDownParentAutoClose(true);
        }

        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoConfig();
        }

        private void TurnoutLabel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (canAspects)
                configureToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void Aspect_Box_MouseDown(object sender, MouseEventArgs e)
        {
            if (canAspects && e.Button == MouseButtons.Left)
            {
                AspectPicker.Items.Clear();
                // Up to 12 aspects use 4 columns, 13 to 18 use 6, more use 8; for example 15
                // aspects give 6 columns and 3 rows, since rows are added as needed.
                if (Aspects.Count <= 12)
                    (AspectPicker.LayoutSettings as TableLayoutSettings).ColumnCount = 4;
                else if (Aspects.Count <= 18)
                    (AspectPicker.LayoutSettings as TableLayoutSettings).ColumnCount = 6;
                else if (Aspects.Count > 18)
                    (AspectPicker.LayoutSettings as TableLayoutSettings).ColumnCount = 8;
                (AspectPicker.LayoutSettings as TableLayoutSettings).GrowStyle = TableLayoutPanelGrowStyle.AddRows;
                foreach (AspectConfig a in Aspects)
                {
                    try
                    {
                        AspectPicker.Items.Add(new ToolStripMenuItem()
                        {
                            DisplayStyle = ToolStripItemDisplayStyle.Image,
                            Image = String.IsNullOrEmpty(a.SteadyImage) ? Resources.MissingAspect : LoadImage(a.SteadyImage),
                            Tag = a,
                            BackColor = a.Aspect == Aspect ? Color.AliceBlue : this.BackColor
                        });
                    }
                    catch (Exception ex)
                    {
                        // An image that fails to load is reported and its entry left out of the
                        // picker; the remaining aspects are still added.
                        MessageBox.Show(this, "Cannot load: " + a.SteadyImage + "\n\n" + ex.Message, "YD8248");
                    }
                }
                // Keeps a hosting drop-down open while the picker is shown; AspectPicker_Closed
                // turns AutoClose back on.
                DropDownParentAutoClose(false);
                AspectPicker.Show(Control.MousePosition);
            }
        }

        void AspectPicker_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clickPlayer.Play();
            // The Tag holds the AspectConfig stored when the picker was filled. Setting Aspect
            // updates the picture before the command is sent.
            Aspect = ((e.ClickedItem.Tag as AspectConfig).Aspect);
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: " + Turnout + " " + Aspect, "[DEM]");
            // Sits between the press sound and the release sound.
            CommandStation.Delay(50);
            clickUpPlayer.Play();
        }

        void AspectPicker_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            DropDownParentAutoClose(true);
        }

        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            if (!canAspects)
            {
                // Cancelling here means the menu never opens under IsDR, so its Closed handler
                // does not run either.
                e.Cancel = true;
                return;
            }
            DropDownParentAutoClose(false);
            // The picture view is offered only when at least one aspect is configured.
            aspectPicturesToolStripMenuItem.Enabled = Aspects.Count > 0;
        }

        private void contextMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            DropDownParentAutoClose(true);
        }

        private void Aspect_Number_ValueChanged(object sender, EventArgs e)
        {
            // Only while the number box is shown does the user's value become the aspect.
            // Otherwise the Aspect setter assigns _Aspect itself.
            if (Aspect_Number.Visible)
                _Aspect = Aspect_Number.Value;
        }
    }
    [Serializable]
    public class AspectConfig
    {
        public AspectConfig()
        {
            SteadyImage = string.Empty;
            BlinkOffImage = string.Empty;
            BlinkOnImage = string.Empty;
            // Every constructor gives Attributes a new list, so copies never share one list
            // object.
            Attributes = new List<AspectAttribute>(8);
        }

        public AspectConfig(decimal outputs)
            : this()
        {
            // Pads with Off until the count reaches outputs: 3 gives three entries, and a fraction
            // such as 2.5 also gives three.
            while (Attributes.Count < outputs)
                Attributes.Add(AspectAttribute.Off);
        }

        public AspectConfig(AspectConfig other)
        {
            // Copies the aspect number and image names, and builds a new Attributes list that
            // holds other's entries.
            Aspect = other.Aspect;
            SteadyImage = other.SteadyImage;
            BlinkOffImage = other.BlinkOffImage;
            BlinkOnImage = other.BlinkOnImage;
            Attributes = new List<AspectAttribute>(8);
            Attributes.AddRange(other.Attributes);
        }

        public decimal Aspect { get; set; }
        public string SteadyImage { get; set; }
        public string BlinkOffImage { get; set; }
        public string BlinkOnImage { get; set; }
        public List<AspectAttribute> Attributes { get; set; }
    }
    [Serializable]
    public class ButtonPanelConfig
    {
        public ButtonPanelConfig()
        {
            // Defaults: turnout buttons, the Signal decoder and address 1, which maps to Turnout
            // 0.
            Mode = Modes.Turnouts;
            Decoder = Decoders.Signal;
            Address = 1;
        }
        public ButtonPanelConfig(ButtonPanelConfig other)
        {
            Mode = other.Mode;
            Decoder = other.Decoder;
            Address = other.Address;
            // Goes through the Aspects setter, so the new config gets its own copy of each
            // AspectConfig.
            Aspects = other.Aspects;
        }
        public Modes Mode { get; set; }
        public Decoders Decoder { get; set; }
        public decimal Address { get; set; }
        /// <summary>
        /// Never reassigned, only cleared and refilled, so a list reference handed out by the
        /// getter stays current.
        /// </summary>
        private List<AspectConfig> _aspects = new List<AspectConfig>();
        public List<AspectConfig> Aspects
        {
            get
            {
                return _aspects;
            }
            set
            {
                // A copy of the config's own Aspects list is taken before the clear. Each entry is
                // copied, so the config never shares AspectConfig objects with the caller.
                if (value == _aspects) value = new List<AspectConfig>(value);
                _aspects.Clear();
                if (value != null)
                {
                    foreach (AspectConfig a in value)
                        _aspects.Add(new AspectConfig(a));
                }
            }
        }
    }
}
