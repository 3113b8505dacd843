/*
 * Main window of a desktop tool for a command station, built around the `CommandStation.Instance`
 * singleton. The constructor subscribes to the singleton's events. `OnLoad` attaches a property
 * window to each clickable label, and the later handlers for closing, activation, visibility and
 * the log window all depend on those windows existing. Station events drive the LED panels, the
 * short-reason text and system sounds, while clicks, load and close send command strings through
 * `WriteCOMPort`. Two shared fields, `powerState` and `emercencyState`, are written by the event
 * handlers and read by the green button handler. The file also exports and imports settings as
 * XML, and lets the borderless window be dragged or scaled to the screen.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;
using System.Timers;
using SolriRo.SolriRo_Properties;

namespace SolriRo
{
    public class Module_Main : Form
    {
        /// <summary>
        /// Registers this form with the singleton, binds the singleton and its track to the two
        /// binding sources, and subscribes the handlers, so events can only reach this form after
        /// construction.
        /// </summary>
        public Module_Main()
        {
            InitializeComponent();
            CommandStation.Instance.SolriRo = this;
            commandStationBindingSource.Add(CommandStation.Instance);
            trackBindingSource.Add(CommandStation.Instance.track);
            CommandStation.Instance.VersionChanged += new CommandStation.VersionChangedEventHandler(Instance_VersionChanged);
            CommandStation.Instance.SerialQueried += new CommandStation.SerialQueriedEventHandler(Instance_SerialQueried);
            CommandStation.Instance.PowerChanged += new CommandStation.PowerEventHandler(On_PowerChanged);
            CommandStation.Instance.EmergencyChanged += new CommandStation.EmergencyEventHandler(On_EmergencyChanged);
            CommandStation.Instance.ShortChanged += new CommandStation.ShortEventHandler(Instance_ShortChanged);
            CommandStation.Instance.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Instance_PropertyChanged);
            // With seven or more command-line arguments, the seventh (index 6) decides the centred
            // position; otherwise the position saved under "Main/Location" by `OnClosing` is
            // restored.
            if(Program.Args != null && Program.Args.Length>6)
                Utils.SetCenterLocation(this, Program.Args[6]);
            else 
                Utils.RestorePosition("Main/Location", this);
        }
        private void Instance_SerialSuffixChanged(string serial)
        {
        }
        private void Instance_VersionChanged(string version)
        {
            string str = string.Format(Resources.VERSIONS,
                Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.')),
                CommandStation.Instance.Version);
            TheToolTip.SetToolTip(productLabel, str);
            TheToolTip.SetToolTip(sernumLabel, str);
        }
        /// <summary>
        /// Indexes into `StatusLed_Panel`; the literal index 2 used elsewhere is the same slot as
        /// `ST_LOAD`.
        /// </summary>
        private const int ST_SHORT = 1;
        private const int ST_LOAD = 2;
        /// <summary>
        /// Works only after `OnLoad` has set `moduleLabel.ClickForm`; before that the `as` cast
        /// gives null and reading `log` throws a `NullReferenceException`.
        /// </summary>
        public Logging_Props GetLogForm()
        {
            return (moduleLabel.ClickForm as Module_Props).log;
        }
        /// <summary>
        /// With `prompt` true, current settings are first read back from the module and a save
        /// dialog is shown; cancelling returns false. With `prompt` false the file is written at
        /// once. An exception is shown in a message box and also returns false.
        /// </summary>
        public bool ExportSettings(bool prompt = true, string filename = null)
        {
            if (prompt)
                CommandStation.Instance.LoadFromModule();
            if (prompt == false || SaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    FileStream fStream = System.IO.File.Create(
                        prompt ? SaveFileDialog.FileName : filename == null ? SaveFileDialog.FileName : filename);
                    XmlSerializer xmlStream = new XmlSerializer(typeof(CommandStation));
                    xmlStream.Serialize(fStream, CommandStation.Instance);
                    fStream.Close();
                    // Copies the saved path into the open dialog so a later import starts at the
                    // same file.
                    OpenFileDialog.FileName = SaveFileDialog.FileName;
                    return true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }
            }
            return false;
        }
        /// <summary>
        /// Mirror of `ExportSettings`: the file is deserialized into a new singleton, which is then
        /// written to the module; a cancelled dialog or any exception returns false.
        /// </summary>
        public bool ImportSettings(bool prompt = true, string filename = null)
        {
            if (prompt == false || OpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    FileStream fStream = System.IO.File.OpenRead(prompt ? OpenFileDialog.FileName : filename == null ? OpenFileDialog.FileName : filename);
                    XmlSerializer xmlStream = new XmlSerializer(typeof(CommandStation));
                    // The singleton is replaced before `SaveToModule` runs, so the call works on
                    // the loaded values rather than the previous ones.
                    CommandStation.Instance = xmlStream.Deserialize(fStream) as CommandStation;
                    fStream.Close();
                    CommandStation.Instance.SaveToModule();
                    return true;
                }
                catch (Exception)
                {
                    // Ignore any errors, and return gracefully.
                }
            }
            return false;
        }
        /// <summary>
        /// Unscaled form size, captured once in `OnLoad` and used as the base for scaling and
        /// restoring on double-click.
        /// </summary>
        private Size orgSize;
        /// <summary>
        /// Location before the form is scaled up, restored by the next double-click.
        /// </summary>
        private Point orgLocation;
        /// <summary>
        /// Base load runs first. Then the original size is recorded and the `HoverLabel`s are made
        /// transparent. Next the property windows are created for each label. Finally a connection
        /// is tried or demo mode is reported.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            orgSize = this.Size;
            foreach (Control c in Controls)
            {
                HoverLabel l = c as HoverLabel;
                if (l != null)
                {
                    l.BackColor = Color.Transparent;
                }
            }
            this.Refresh();
            moduleLabel.ClickForm = new Module_Props();
            trackLabel.ClickForm = new Track_Props();
            trackStatusLabel.ClickForm = new TrackStatus_Props();
            // The chained assignment shares one `LNET_Props` instance between both labels, so they
            // open the same window.
            LNET_T_Label.ClickForm = LNET_2_Label.ClickForm = new LNET_Props();
            USB_Label.ClickForm = new USB_Props();
            // Requires activation plus a configured target: a COM port name for Serial or an IP
            // address for Network. Any other case falls to the demo branch below.
            if (CommandStation.Instance.IsActivated 
                && (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Serial && String.IsNullOrEmpty(CommandStation.Instance.COMPortName) == false
                || CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network && String.IsNullOrEmpty(CommandStation.Instance.IPAddress) == false))
            {
                bool flag = false;

                // in demo mode, we try opening the port
                if (CommandStation.Instance.IsDemo == true && CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo)
                {
                    if (CommandStation.Instance.OpenCOMPort(true)==true)
                        flag=true;
                    else
                        MessageBox.Show(Resources.COULD_NOT_OPEN_COMM + " " + Program.SolriRo + "@" + 
                            (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Serial ? 
                             CommandStation.Instance.COMPortName : 
                             CommandStation.Instance.IPAddress),
                            Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // `flag` can only become true inside the `IsDemo == true` block, so in this branch
                // the query is sent only when the connection is not Serial.
                if (CommandStation.Instance.IsDemo == false && (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Serial || flag == true))
                {
                    CommandStation.Instance.WriteCOMPort("YD.Q:V", "[DEM]");
                    CommandStation.Delay(100);
                }
            }
            else
            {
                CommandStation.Instance.SerialNumber = "DEMO";
                CommandStation.Instance.Log(Resources.RUNNING_IN_DEMO);
            }
        }
        /// <summary>
        /// Outside demo mode only. If the queried serial is non-empty and the stored `SerialNumber`
        /// does not start with "7403", the serial and suffix are written back, followed after a
        /// delay by a second query. Otherwise a different query is sent.
        /// </summary>
        private void Instance_SerialQueried(string serial, string suffix, string variant)
        {
            if (CommandStation.Instance.IsDemo == false)
            {
                if (String.IsNullOrEmpty(serial) == false && CommandStation.Instance.SerialNumber.StartsWith("7403") == false)
                {
                    CommandStation.Instance.WriteCOMPort("YD.Y:P " + CommandStation.Instance.SerialNumber + " " + CommandStation.Instance.SerialSuffix, "[DEM]");
                    CommandStation.Delay(200);
                    CommandStation.Instance.WriteCOMPort("YD.Q:Y", "[DEM]");
                }
                else
                    CommandStation.Instance.WriteCOMPort("YD.Q:C", "[DEM]");
            }
        }
        // moving around
        private Point capturePoint;
        /// <summary>
        /// True only between mouse down and mouse up; gates dragging in `OnMouseMove`.
        /// </summary>
        private bool captured;
        /// <summary>
        /// Toggled by `OnDoubleClick` to choose between scaling up and restoring.
        /// </summary>
        private bool maximized;
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // Kept in client coordinates, so the grab offset stays fixed while dragging.
            capturePoint = e.Location;
            captured = true;
            this.Cursor = Cursors.SizeAll;
        }
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // Because the form has no border, its client origin is its `Location`. Grabbed at
            // (10,10) with the mouse now at (15,12), the client point (5,2) maps to the old
            // location plus (5,2), so the form follows the mouse.
            if (captured)
                Location = this.PointToScreen(new Point(e.Location.X - capturePoint.X, e.Location.Y - capturePoint.Y));
        }
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            captured = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Layout is suspended while every control is moved, and resumed once at the end.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            this.SuspendLayout();
            if (maximized == false)
            {
                // store current location
                // resize form to maximum possible size on screen
                float wratio = (float)Screen.GetBounds(this).Width / (float)orgSize.Width;
                // The smaller ratio wins so the whole form fits. For a 1920x1080 screen and an
                // 800x400 form, wratio is 2.4 and hratio 2.7, giving a size of 1920x960 placed at
                // Y (1080-960)/2 = 60.
                float hratio = (float)Screen.GetBounds(this).Height / (float)orgSize.Height;
                orgLocation = Location;
                Size = wratio < hratio
                    ? new Size(Screen.GetBounds(this).Width, (int)(orgSize.Height * wratio))
                    : new Size((int)(orgSize.Width * hratio), Screen.GetBounds(this).Height);
                // Vertical centring uses only the screen height, not the screen's Y offset.
                Location = new Point(Screen.GetBounds(this).X, (Screen.GetBounds(this).Height - Size.Height) / 2);
                // relocate internal controls
                float ratio = wratio < hratio ? wratio : hratio;
                // Each known control type is scaled from its stored `orgLocation`/`orgSize`. The
                // nullable `.Value` throws if those were never set. PictureBoxes match none of the
                // casts and keep their position and size.
                foreach (Control control in Controls)
                {
                    
                    HoverButton btn = control as HoverButton;
                    if (btn != null)
                    {
                        btn.Location = new Point((int)(btn.orgLocation.Value.X * ratio), (int)(btn.orgLocation.Value.Y * ratio));
                        btn.Size = new Size((int)(btn.orgSize.Value.Width * ratio), (int)(btn.orgSize.Value.Height * ratio));
                    }
                    HoverLabel lbl = control as HoverLabel;
                    if (lbl != null)
                    {
                        lbl.Location = new Point((int)(lbl.orgLocation.Value.X * ratio), (int)(lbl.orgLocation.Value.Y * ratio));
                        lbl.Size = new Size((int)(lbl.orgSize.Value.Width * ratio), (int)(lbl.orgSize.Value.Height * ratio));
                        lbl.Skew = (int)(lbl.orgSkew.Value * ratio);
                    }
                    AutoLabel alab = control as AutoLabel;
                    if (alab != null)
                    {
                        alab.Location = new Point((int)(alab.orgLocation.Value.X * ratio), (int)(alab.orgLocation.Value.Y * ratio));
                        alab.Size = new Size((int)(alab.orgSize.Value.Width * ratio), (int)(alab.orgSize.Value.Height * ratio));
                        // The font is rebuilt from 16 px, so a ratio of 2.4 gives 38.4 px bold
                        // Tahoma.
                        alab.Font = new Font("Tahoma",16*ratio, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    }
                    ValuePanel vpan = control as ValuePanel;
                    if (vpan != null)
                    {
                        vpan.Location = new Point((int)(vpan.orgLocation.Value.X * ratio), (int)(vpan.orgLocation.Value.Y * ratio));
                        vpan.Size = new Size((int)(vpan.orgSize.Value.Width * ratio), (int)(vpan.orgSize.Value.Height * ratio));
                    }
                }
                maximized = true;
            }
            else
            {
                // Restoring uses the stored originals rather than dividing by the ratio, so
                // repeated toggles add no rounding drift.
                Size = orgSize;
                Location = orgLocation;
                foreach (Control control in Controls)
                {
                    HoverButton btn = control as HoverButton;
                    if (btn != null)
                    {
                        btn.Location = btn.orgLocation.Value;
                        btn.Size = btn.orgSize.Value;
                    }
                    HoverLabel lbl = control as HoverLabel;
                    if (lbl != null)
                    {
                        lbl.Location = lbl.orgLocation.Value;
                        lbl.Size = lbl.orgSize.Value;
                        lbl.Skew = lbl.orgSkew.Value;
                    }
                    AutoLabel alab = control as AutoLabel;
                    if (alab != null)
                    {
                        alab.Location = alab.orgLocation.Value;
                        alab.Size = alab.orgSize.Value;
                        alab.Font = new Font("Tahoma", 16, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    }
                    ValuePanel vpan = control as ValuePanel;
                    if (vpan != null)
                    {
                        vpan.Location = vpan.orgLocation.Value;
                        vpan.Size = vpan.orgSize.Value;
                    }
                }
                maximized = false;
            }
            this.ResumeLayout();
        }

        private void hoverLabel16_Click(object sender, EventArgs e)
        {
            Utils.ShowWeb("");
        }

        private void hoverLabel15_Click(object sender, EventArgs e)
        {
            Utils.ShowWeb(null);
        }

        private void Exit_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends two commands with delays in between, closes the port, and saves the positions and
        /// sizes of the log, main and LocoNet windows. The casts need the `ClickForm` windows that
        /// `OnLoad` created.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            CommandStation.Instance.WriteCOMPort("YD.Y:P", "[DEM]");
            CommandStation.Delay(500);
            CommandStation.Instance.WriteCOMPort("YD.Q:M:0", "[DEM]");
            CommandStation.Delay(500);
            CommandStation.Instance.CloseCOMPort(true);
            Utils.SavePosition("Logging/Location", ((moduleLabel.ClickForm as Module_Props).log));
            Utils.SaveSize("Logging/Size", ((moduleLabel.ClickForm as Module_Props).log));
            Utils.SavePosition("Main/Location", this);
            Utils.SavePosition("LocoNet-T/Location", LNET_T_Label.ClickForm);
            Utils.SaveSize("LocoNet-T/Size", LNET_T_Label.ClickForm);
            base.OnClosing(e);
        }

        /// <summary>
        /// Recomputes the load LED (index 2, same as `ST_LOAD`) whenever track current or
        /// temperature changes.
        /// </summary>
        private void Instance_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Track_Current") || e.PropertyName.Equals("Track_Temperature"))
            {
                // The load LED lights only while power is On and Track_Current is above 5.
                StatusLed_Panel[2] = powerState == OnOff.On && CommandStation.Instance.Track_Current > 5;
            }
        }

        /// <summary>
        /// Last power state reported by the station. It is forced to Off by a short and read by the
        /// green button to choose the next command.
        /// </summary>
        private OnOff powerState = OnOff.Off;
        /// <summary>
        /// Set to On by an emergency event; only `On_PowerChanged` clears it.
        /// </summary>
        private OnOff emercencyState = OnOff.Off;
        public TripleOnOffPanel StatusLed_Panel;
        public OnOffPanel RedPowerLed_Panel;
        public OnOffPanel GreenPowerLed_Panel;
        private ClickPanel GreenButton_panel;
        /// <summary>
        /// LED state for power on: blinking stops, red goes off and green on. The short LED and the
        /// reason text are cleared, and the LocoNet TX LED flashes.
        /// </summary>
        private void do_GreenButton()
        {
            RedPowerLed_Panel.Blink(0);
            RedPowerLed_Panel.On = false;
            GreenPowerLed_Panel.Blink(0);
            GreenPowerLed_Panel.On = true;
            StatusLed_Panel[2] = powerState == OnOff.Off && CommandStation.Instance.Track_Current > 5 ;
            StatusLed_Panel.Flash(ST_SHORT, 0, ST_SHORT, 0);
            StatusLed_Panel[1] = false;
            ShortReasonLabel.Text = string.Empty;
            LNET_TXLed_Panel.Flash(20, 2, 0);
        }
        /// <summary>
        /// LED state for power off: green off, red steady on, load LED cleared.
        /// </summary>
        private void do_RedButton()
        {
            GreenPowerLed_Panel.Blink(0);
            GreenPowerLed_Panel.On = false;
            RedPowerLed_Panel.Blink(0);
            RedPowerLed_Panel.On = true;
            StatusLed_Panel[2] = false;
            LNET_TXLed_Panel.Flash(20, 2, 0);
        }
        /// <summary>
        /// With power Off, a press sends "P:ON". With power On, `ButtonAction` 2 or 3 and no active
        /// emergency, it sends "E:ON"; otherwise it sends "P:OFF". For example, with action 2 the
        /// first press raises the emergency and the next one powers off. In demo mode the matching
        /// UI routine is called directly, since otherwise the LEDs change only through station
        /// events.
        /// </summary>
        private void GreenButton_panel_Click(object sender, EventArgs e)
        {
            if (powerState == OnOff.On)
            {
                if((CommandStation.Instance.booster.ButtonAction==2 || CommandStation.Instance.booster.ButtonAction==3) && emercencyState==OnOff.Off)
                {
                    CommandStation.Instance.WriteCOMPort(
                        CommandStation.Instance.CommandSet + "E:ON", "[DEM]");
                    if (CommandStation.Instance.IsDemo)
                        On_EmergencyChanged("[CS0]", OnOff.On);
                }
                else
                {
                    CommandStation.Instance.WriteCOMPort(
                        CommandStation.Instance.CommandSet + "P:OFF", "[DEM]");
                    if (CommandStation.Instance.IsDemo)
                        do_RedButton();
                }
            }
            else
            {
                CommandStation.Instance.WriteCOMPort(
                        CommandStation.Instance.CommandSet + "P:ON", "[DEM]");
                if (CommandStation.Instance.IsDemo) 
                    do_GreenButton();
            }
        }
        /// <summary>
        /// The LED routine runs before `powerState` is updated, so `do_GreenButton` still sees the
        /// previous state. Any power change also ends an emergency and clears its text.
        /// </summary>
        private void On_PowerChanged(string sender, OnOff state)
        {
            if (state == OnOff.On)
                do_GreenButton();
            if (state == OnOff.Off)
                do_RedButton();
            powerState = state;
            if (emercencyState == OnOff.On)
            {
                ShortReasonLabel.Text = string.Empty;
                emercencyState = OnOff.Off;
            }
        }
        /// <summary>
        /// When the emergency ends, the LEDs return to the power-on state, but `emercencyState`
        /// itself stays On until the next power event.
        /// </summary>
        private void On_EmergencyChanged(string sender, OnOff state)
        {
            if (state == OnOff.Off)
                do_GreenButton();
            if (state == OnOff.On)
            {
                GreenPowerLed_Panel.Blink(100);
                GreenPowerLed_Panel.On = true;
                ShortReasonLabel.Text = "Emergency Stop";
                emercencyState = state;
            }
        }
        /// <summary>
        /// The first switch chooses the reason text and the second chooses sound and LEDs. Values 4
        /// to 252 fall to the default as boosters, so bus 6 shows "BOOSTER 2".
        /// </summary>
        private void Instance_ShortChanged(string sender, int bus)
        {
            switch (bus)
            {
                case 0: ShortReasonLabel.Text = "TRACK OUT"; break;
                case 1: ShortReasonLabel.Text = "PB-BUS"; break;
                case 2: ShortReasonLabel.Text = "PROG TRACK"; break;
                case 3: ShortReasonLabel.Text = "LOCONET"; break;
                case 253: ShortReasonLabel.Text = "HBRIDGE HOT"; break;
                case 254: ShortReasonLabel.Text = "Vin LOW"; break;
                case 255: ShortReasonLabel.Text = "CPU HOT"; break;
                default: ShortReasonLabel.Text = "BOOSTER " + (bus - 4).ToString(); break;
            }
            switch (bus)
            {
                // Track output: the short LED is set steady, green goes off and red blinks.
                case 0: System.Media.SystemSounds.Hand.Play();
                    StatusLed_Panel[ST_LOAD] = false;
                    StatusLed_Panel[ST_SHORT] = true;
                    GreenPowerLed_Panel.On = false;
                    RedPowerLed_Panel.Blink(150);
                    break;
                // Case 2 leaves the red LED untouched and blinks green instead, unlike every other
                // code.
                case 2: System.Media.SystemSounds.Exclamation.Play();
                    StatusLed_Panel.Flash(ST_SHORT, 300, bus + 1, 1000);
                    GreenPowerLed_Panel.Blink(150);
                    break;
                // Covers 1, 3, 253 to 255 and all booster numbers; `Flash` receives `bus + 1`, so
                // bus 6 passes 7.
                default:
                    System.Media.SystemSounds.Asterisk.Play();
                    StatusLed_Panel[ST_LOAD] = false;
                    StatusLed_Panel.Flash(ST_SHORT, 300, bus + 1, 1000);
                    GreenPowerLed_Panel.On = false;
                    RedPowerLed_Panel.Blink(150);
                    break;
            }
            // Set for every code, so the next green press sends the power-on command.
            powerState = OnOff.Off; // track off already
        }

        private void Exit_Button_MouseEnter(object sender, EventArgs e)
        {
            Exit_Button.BackgroundImage = Resources.StandbyOrange;
        }

        private void Exit_Button_MouseLeave(object sender, EventArgs e)
        {
            Exit_Button.BackgroundImage = Resources.Standby;
        }

        private void OpenManual_Label_Click(object sender, EventArgs e)
        {
            Utils.ShowPDF(null); // project manual
        }

        /// <summary>
        /// When the log window is visible, `SetWindowPos` places it directly beneath this form in
        /// the Z order, without moving, resizing or activating it.
        /// </summary>
        private void DR5000_Main_Activated(object sender, EventArgs e)
        {
            const uint SWP_NOACTIVATE = 0x0010;
            const uint SWP_NOSIZE = 0x0001;
            const uint SWP_NOMOVE = 0x0002;
            if (moduleLabel.ClickForm is Module_Props && (moduleLabel.ClickForm as Module_Props).log.Visible)
            {
                User32.SetWindowPos((moduleLabel.ClickForm as Module_Props).log.Handle, this.Handle, 
                    0,0, 0,0, SWP_NOACTIVATE | SWP_NOSIZE | SWP_NOMOVE);
            }
        }

        private void DR5000_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            (USB_Label.ClickForm as USB_Props)?.USB_Props_FormClosed(sender, e);
        }
        /// <summary>
        /// Minimizes and hides only visible forms. There is no null check, so it relies on `OnLoad`
        /// having set every `ClickForm`.
        /// </summary>
        private void HideForm(Form f)
        {
            if (f.Visible)
            {
                f.WindowState = FormWindowState.Minimized;
                f.Visible = false;
            }
        }
        /// <summary>
        /// Restores only forms that `HideForm` minimized, so windows the user never opened stay
        /// closed; null forms are skipped.
        /// </summary>
        private void ShowForm(Form f)
        {
            if (f != null && f.WindowState == FormWindowState.Minimized)
            {
                f.Visible = true;
                f.WindowState = FormWindowState.Normal;
            }
        }
        /// <summary>
        /// Makes the property windows follow this form's visibility.
        /// </summary>
        private void DR5000_Main_VisibleChanged(object sender, EventArgs e)
        {
            if ( Visible == true)
            {
                ShowForm(moduleLabel.ClickForm);
                ShowForm(trackLabel.ClickForm);
                ShowForm(trackStatusLabel.ClickForm);
                ShowForm(LNET_T_Label.ClickForm);
                ShowForm(LNET_2_Label.ClickForm);
                ShowForm(USB_Label.ClickForm);
                ShowForm((moduleLabel.ClickForm as Module_Props).log);
            }
            else
            {
                HideForm(moduleLabel.ClickForm);
                HideForm(trackLabel.ClickForm);
                HideForm(trackStatusLabel.ClickForm);
                HideForm(LNET_T_Label.ClickForm);
                HideForm(LNET_2_Label.ClickForm);
                HideForm(USB_Label.ClickForm);
                ShowForm((moduleLabel.ClickForm as Module_Props).log);
            }
        }

        private System.ComponentModel.IContainer components = null;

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
        /// Designer layout. The form's back colour equals its `TransparencyKey`, so the background
        /// is see-through and only the controls are drawn on a borderless window. The serial label
        /// and the form's `Text` are bound to `SerialNumber`, and three PictureBoxes show or hide
        /// through the track's active flags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Main));
            this.BussesImageList = new System.Windows.Forms.ImageList(this.components);
            this.StatusImageList = new System.Windows.Forms.ImageList(this.components);
            this.ButtonImageList = new System.Windows.Forms.ImageList(this.components);
            this.PowerLedImageList = new System.Windows.Forms.ImageList(this.components);
            this.TheToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.trackStatusLabel = new HoverLabel();
            this.trackLabel = new HoverLabel();
            this.LNET_2_Label = new HoverLabel();
            this.LNET_T_Label = new HoverLabel();
            this.OpenManual_Label = new HoverLabel();
            this.moduleLabel = new HoverLabel();
            this.Exit_Button = new HoverButton();
            this.SolriRo_Label = new HoverLabel();
            this.DR5000_Label = new HoverLabel();
            this.USB_Label = new HoverLabel();
            this.BBusActive = new System.Windows.Forms.PictureBox();
            this.trackBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CDEActive = new System.Windows.Forms.PictureBox();
            this.LNetActive = new System.Windows.Forms.PictureBox();
            this.ShortReasonLabel = new AutoLabel();
            this.LNET_TXLed_Panel = new OnOffPanel();
            this.productLabel = new AutoLabel();
            this.StatusLed_Panel = new TripleOnOffPanel();
            this.RedPowerLed_Panel = new OnOffPanel();
            this.GreenPowerLed_Panel = new OnOffPanel();
            this.GreenButton_panel = new ClickPanel();
            this.sernumLabel = new AutoLabel();
            this.commandStationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.BBusActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDEActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LNetActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // BussesImageList
            // 
            this.BussesImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BussesImageList.ImageStream")));
            this.BussesImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.BussesImageList.Images.SetKeyName(0, "YD7100-USB-RX-Off.png");
            this.BussesImageList.Images.SetKeyName(1, "YD7100-USB-RX-On.png");
            this.BussesImageList.Images.SetKeyName(2, "YD7100-USB-TX-Off.png");
            this.BussesImageList.Images.SetKeyName(3, "YD7100-USB-TX-On.png");
            this.BussesImageList.Images.SetKeyName(4, "LNET_RXLED_Off.png");
            this.BussesImageList.Images.SetKeyName(5, "LNET_RXLED_On.png");
            this.BussesImageList.Images.SetKeyName(6, "YD7100-LN-Off.png");
            this.BussesImageList.Images.SetKeyName(7, "YD7100-LN-On.png");
            this.BussesImageList.Images.SetKeyName(8, "XBUS_RXLED_Off.png");
            this.BussesImageList.Images.SetKeyName(9, "XBUS_RXLED_On.png");
            this.BussesImageList.Images.SetKeyName(10, "YD7100-XB-Off.png");
            this.BussesImageList.Images.SetKeyName(11, "YD7100-XB-On.png");
            // 
            // StatusImageList
            // 
            this.StatusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StatusImageList.ImageStream")));
            this.StatusImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.StatusImageList.Images.SetKeyName(0, "YD7100-Status-0.png");
            this.StatusImageList.Images.SetKeyName(1, "YD7100-Status-1.png");
            this.StatusImageList.Images.SetKeyName(2, "YD7100-Status-2.png");
            this.StatusImageList.Images.SetKeyName(3, "YD7100-Status-3.png");
            this.StatusImageList.Images.SetKeyName(4, "YD7100-Status-4.png");
            this.StatusImageList.Images.SetKeyName(5, "YD7100-Status-5.png");
            this.StatusImageList.Images.SetKeyName(6, "YD7100-Status-6.png");
            this.StatusImageList.Images.SetKeyName(7, "YD7100-Status-7.png");
            // 
            // ButtonImageList
            // 
            this.ButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ButtonImageList.ImageStream")));
            this.ButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ButtonImageList.Images.SetKeyName(0, "YD7100-Button-Up.png");
            this.ButtonImageList.Images.SetKeyName(1, "YD7100-Button-Down.png");
            // 
            // PowerLedImageList
            // 
            this.PowerLedImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("PowerLedImageList.ImageStream")));
            this.PowerLedImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.PowerLedImageList.Images.SetKeyName(0, "YD7100-GO-Off.png");
            this.PowerLedImageList.Images.SetKeyName(1, "YD7100-GO-On.png");
            this.PowerLedImageList.Images.SetKeyName(2, "YD7100-STOP-Off.png");
            this.PowerLedImageList.Images.SetKeyName(3, "YD7100-STOP-On.png");
            // 
            // TheToolTip
            // 
            this.TheToolTip.BackColor = System.Drawing.Color.Gainsboro;
            this.TheToolTip.ForeColor = System.Drawing.Color.Navy;
            this.TheToolTip.IsBalloon = true;
            // 
            // trackStatusLabel
            // 
            resources.ApplyResources(this.trackStatusLabel, "trackStatusLabel");
            this.trackStatusLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.trackStatusLabel.ClickForm = null;
            this.trackStatusLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackStatusLabel.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.trackStatusLabel.Name = "trackStatusLabel";
            this.trackStatusLabel.Skew = -2;
            this.TheToolTip.SetToolTip(this.trackStatusLabel, resources.GetString("trackStatusLabel.ToolTip"));
            // 
            // trackLabel
            // 
            resources.ApplyResources(this.trackLabel, "trackLabel");
            this.trackLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.trackLabel.ClickForm = null;
            this.trackLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackLabel.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.trackLabel.Name = "trackLabel";
            this.trackLabel.Skew = 1;
            this.TheToolTip.SetToolTip(this.trackLabel, resources.GetString("trackLabel.ToolTip"));
            // 
            // LNET_2_Label
            // 
            resources.ApplyResources(this.LNET_2_Label, "LNET_2_Label");
            this.LNET_2_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.LNET_2_Label.ClickForm = null;
            this.LNET_2_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LNET_2_Label.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.LNET_2_Label.Name = "LNET_2_Label";
            this.LNET_2_Label.Skew = -2;
            this.TheToolTip.SetToolTip(this.LNET_2_Label, resources.GetString("LNET_2_Label.ToolTip"));
            // 
            // LNET_T_Label
            // 
            resources.ApplyResources(this.LNET_T_Label, "LNET_T_Label");
            this.LNET_T_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.LNET_T_Label.ClickForm = null;
            this.LNET_T_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LNET_T_Label.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.LNET_T_Label.Name = "LNET_T_Label";
            this.LNET_T_Label.Skew = -3;
            this.TheToolTip.SetToolTip(this.LNET_T_Label, resources.GetString("LNET_T_Label.ToolTip"));
            // 
            // OpenManual_Label
            // 
            resources.ApplyResources(this.OpenManual_Label, "OpenManual_Label");
            this.OpenManual_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.OpenManual_Label.ClickForm = null;
            this.OpenManual_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenManual_Label.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.OpenManual_Label.Name = "OpenManual_Label";
            this.OpenManual_Label.Skew = -2;
            this.TheToolTip.SetToolTip(this.OpenManual_Label, resources.GetString("OpenManual_Label.ToolTip"));
            this.OpenManual_Label.Click += new System.EventHandler(this.OpenManual_Label_Click);
            // 
            // moduleLabel
            // 
            resources.ApplyResources(this.moduleLabel, "moduleLabel");
            this.moduleLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.moduleLabel.ClickForm = null;
            this.moduleLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moduleLabel.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.moduleLabel.Name = "moduleLabel";
            this.moduleLabel.Skew = 0;
            this.TheToolTip.SetToolTip(this.moduleLabel, resources.GetString("moduleLabel.ToolTip"));
            // 
            // Exit_Button
            // 
            resources.ApplyResources(this.Exit_Button, "Exit_Button");
            this.Exit_Button.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.BackgroundImage = Resources.Standby;
            this.Exit_Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Exit_Button.FlatAppearance.BorderSize = 0;
            this.Exit_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.Name = "Exit_Button";
            this.TheToolTip.SetToolTip(this.Exit_Button, resources.GetString("Exit_Button.ToolTip"));
            this.Exit_Button.UseVisualStyleBackColor = false;
            this.Exit_Button.Click += new System.EventHandler(this.Exit_Button_Click);
            this.Exit_Button.MouseEnter += new System.EventHandler(this.Exit_Button_MouseEnter);
            this.Exit_Button.MouseLeave += new System.EventHandler(this.Exit_Button_MouseLeave);
            // 
            // SolriRo_Label
            // 
            resources.ApplyResources(this.SolriRo_Label, "SolriRo_Label");
            this.SolriRo_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.SolriRo_Label.ClickForm = null;
            this.SolriRo_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SolriRo_Label.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.SolriRo_Label.Name = "SolriRo_Label";
            this.SolriRo_Label.Skew = 4;
            this.TheToolTip.SetToolTip(this.SolriRo_Label, resources.GetString("SolriRo_Label.ToolTip"));
            this.SolriRo_Label.Click += new System.EventHandler(this.hoverLabel16_Click);
            // 
            // DR5000_Label
            // 
            resources.ApplyResources(this.DR5000_Label, "DR5000_Label");
            this.DR5000_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.DR5000_Label.ClickForm = null;
            this.DR5000_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DR5000_Label.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.DR5000_Label.Name = "DR5000_Label";
            this.DR5000_Label.Skew = 4;
            this.TheToolTip.SetToolTip(this.DR5000_Label, resources.GetString("DR5000_Label.ToolTip"));
            this.DR5000_Label.Click += new System.EventHandler(this.hoverLabel15_Click);
            // 
            // USB_Label
            // 
            resources.ApplyResources(this.USB_Label, "USB_Label");
            this.USB_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.USB_Label.ClickForm = null;
            this.USB_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USB_Label.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.USB_Label.Name = "USB_Label";
            this.USB_Label.Skew = -5;
            this.TheToolTip.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip"));
            // 
            // BBusActive
            // 
            this.BBusActive.BackColor = System.Drawing.Color.Transparent;
            this.BBusActive.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.trackBindingSource, "Is_BBUS_Active", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.BBusActive, "BBusActive");
            this.BBusActive.Name = "BBusActive";
            this.BBusActive.TabStop = false;
            // 
            // trackBindingSource
            // 
            this.trackBindingSource.DataSource = typeof(Track);
            // 
            // CDEActive
            // 
            this.CDEActive.BackColor = System.Drawing.Color.Transparent;
            this.CDEActive.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.trackBindingSource, "Is_CDE_Active", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.CDEActive, "CDEActive");
            this.CDEActive.Name = "CDEActive";
            this.CDEActive.TabStop = false;
            // 
            // LNetActive
            // 
            this.LNetActive.BackColor = System.Drawing.Color.Transparent;
            this.LNetActive.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.trackBindingSource, "Is_LNB_Active", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.LNetActive, "LNetActive");
            this.LNetActive.Name = "LNetActive";
            this.LNetActive.TabStop = false;
            // 
            // ShortReasonLabel
            // 
            resources.ApplyResources(this.ShortReasonLabel, "ShortReasonLabel");
            this.ShortReasonLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShortReasonLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ShortReasonLabel.ForeColor = System.Drawing.Color.Red;
            this.ShortReasonLabel.Name = "ShortReasonLabel";
            // 
            // LNET_TXLed_Panel
            // 
            resources.ApplyResources(this.LNET_TXLed_Panel, "LNET_TXLed_Panel");
            this.LNET_TXLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.LNET_TXLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.LNET_TXLed_Panel.ImageList = this.BussesImageList;
            this.LNET_TXLed_Panel.Name = "LNET_TXLed_Panel";
            // 
            // productLabel
            // 
            resources.ApplyResources(this.productLabel, "productLabel");
            this.productLabel.BackColor = System.Drawing.Color.Transparent;
            this.productLabel.ForeColor = System.Drawing.Color.Azure;
            this.productLabel.Name = "productLabel";
            // 
            // StatusLed_Panel
            // 
            resources.ApplyResources(this.StatusLed_Panel, "StatusLed_Panel");
            this.StatusLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.StatusLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.StatusLed_Panel.ImageList = this.StatusImageList;
            this.StatusLed_Panel.Name = "StatusLed_Panel";
            this.StatusLed_Panel.Value = 1;
            // 
            // RedPowerLed_Panel
            // 
            resources.ApplyResources(this.RedPowerLed_Panel, "RedPowerLed_Panel");
            this.RedPowerLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.RedPowerLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.RedPowerLed_Panel.ImageList = this.PowerLedImageList;
            this.RedPowerLed_Panel.Name = "RedPowerLed_Panel";
            this.RedPowerLed_Panel.On = true;
            this.RedPowerLed_Panel.Value = 1;
            // 
            // GreenPowerLed_Panel
            // 
            resources.ApplyResources(this.GreenPowerLed_Panel, "GreenPowerLed_Panel");
            this.GreenPowerLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.GreenPowerLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.GreenPowerLed_Panel.ImageList = this.PowerLedImageList;
            this.GreenPowerLed_Panel.Name = "GreenPowerLed_Panel";
            // 
            // GreenButton_panel
            // 
            resources.ApplyResources(this.GreenButton_panel, "GreenButton_panel");
            this.GreenButton_panel.BackColor = System.Drawing.Color.Transparent;
            this.GreenButton_panel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GreenButton_panel.ImageList = this.ButtonImageList;
            this.GreenButton_panel.Name = "GreenButton_panel";
            this.GreenButton_panel.Click += new System.EventHandler(this.GreenButton_panel_Click);
            // 
            // sernumLabel
            // 
            resources.ApplyResources(this.sernumLabel, "sernumLabel");
            this.sernumLabel.BackColor = System.Drawing.Color.Transparent;
            this.sernumLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sernumLabel.ForeColor = System.Drawing.Color.Azure;
            this.sernumLabel.Name = "sernumLabel";
            this.sernumLabel.Tag = "UPDATE";
            // 
            // commandStationBindingSource
            // 
            this.commandStationBindingSource.DataSource = typeof(CommandStation);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "YD7403-Settings.xml";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            this.SaveFileDialog.RestoreDirectory = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "YD7403-Settings.xml";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            this.OpenFileDialog.RestoreDirectory = true;
            // 
            // Module_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(40, 21, 3);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.LNetActive);
            this.Controls.Add(this.trackStatusLabel);
            this.Controls.Add(this.ShortReasonLabel);
            this.Controls.Add(this.LNET_TXLed_Panel);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.StatusLed_Panel);
            this.Controls.Add(this.RedPowerLed_Panel);
            this.Controls.Add(this.GreenPowerLed_Panel);
            this.Controls.Add(this.GreenButton_panel);
            this.Controls.Add(this.trackLabel);
            this.Controls.Add(this.LNET_2_Label);
            this.Controls.Add(this.LNET_T_Label);
            this.Controls.Add(this.OpenManual_Label);
            this.Controls.Add(this.moduleLabel);
            this.Controls.Add(this.sernumLabel);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.SolriRo_Label);
            this.Controls.Add(this.DR5000_Label);
            this.Controls.Add(this.USB_Label);
            this.Controls.Add(this.CDEActive);
            this.Controls.Add(this.BBusActive);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Module_Main";
            this.TransparencyKey = System.Drawing.Color.FromArgb(40, 21, 3);
            this.Activated += new System.EventHandler(this.DR5000_Main_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DR5000_Main_FormClosed);
            this.VisibleChanged += new System.EventHandler(this.DR5000_Main_VisibleChanged);
            this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.BBusActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDEActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LNetActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList BussesImageList;
        private System.Windows.Forms.ImageList StatusImageList;
        private System.Windows.Forms.ImageList PowerLedImageList;
        private System.Windows.Forms.ImageList ButtonImageList;
        private HoverLabel DR5000_Label;
        private HoverLabel SolriRo_Label;
        private HoverButton Exit_Button;
        private System.Windows.Forms.ToolTip TheToolTip;
        private AutoLabel productLabel;
        private AutoLabel sernumLabel;
        /// <summary>
        /// Holds the singleton added in the constructor; it feeds the `SerialNumber` bindings.
        /// </summary>
        private System.Windows.Forms.BindingSource commandStationBindingSource;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private HoverLabel USB_Label;
        private HoverLabel moduleLabel;
        private HoverLabel OpenManual_Label;
        private HoverLabel LNET_2_Label;
        private HoverLabel LNET_T_Label;
        private HoverLabel trackLabel;
        public OnOffPanel LNET_TXLed_Panel;
        private AutoLabel ShortReasonLabel;
        private HoverLabel trackStatusLabel;
        private System.Windows.Forms.PictureBox BBusActive;
        private System.Windows.Forms.PictureBox CDEActive;
        private System.Windows.Forms.PictureBox LNetActive;
        /// <summary>
        /// Holds the singleton's track, whose flags drive the three bus PictureBoxes' visibility.
        /// </summary>
        private System.Windows.Forms.BindingSource trackBindingSource;
    }
}
