/*
 * Runs the borderless main window for the module: it links the window to the shared CommandStation
 * singleton, opens property dialogs when the drawn labels are clicked, and connects to the
 * hardware when the window loads. The constructor wires events and builds one drop-down per
 * output. OnLoad then assigns the label click forms, connects or falls back to demo mode, and
 * calls Swdec_ConfigCompleted to tint the output labels; later device configuration events repeat
 * that tinting. Mouse handlers let the user drag the window, and double-click toggles scaling to
 * fill the screen. Settings move to and from XML files by serializing the whole CommandStation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;

namespace SolriRo
{
    public partial class Module_Main : Form
    {
        // standard member variables
        Size orgSize;
        /// <summary>
        /// Screen position saved when the window is maximized by double-click, so restoring can put
        /// it back.
        /// </summary>
        Point orgLocation;
        /// <summary>
        /// Client point where the drag started. OnMouseMove keeps this point under the cursor.
        /// </summary>
        Point capturePoint;
        /// <summary>
        /// True between MouseDown and MouseUp on the form background. While it is true, mouse moves
        /// drag the window.
        /// </summary>
        bool captured;
        /// <summary>
        /// Tracks which branch OnDoubleClick takes next. It starts false, so the first double-click
        /// scales up.
        /// </summary>
        bool maximized;
        /// <summary>
        /// Index i holds the label for output i+1; the constructor fills it after
        /// InitializeComponent has created the labels.
        /// </summary>
        HoverLabel[] hoverLabels = new HoverLabel[12];

        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread, so their handlers may touch controls
        /// directly.
        /// </summary>
        System.Windows.Forms.Timer USB_RXTimer = new System.Windows.Forms.Timer() { };
        /// <summary>
        /// A fixed seed gives the same interval sequence on every run.
        /// </summary>
        System.Random USB_RXRandom = new System.Random(517);

        System.Windows.Forms.Timer USB_TXTimer = new System.Windows.Forms.Timer() { };
        System.Random USB_TXRandom = new System.Random(231);

        /// <summary>
        /// One-shot timer: its Tick handler disables it on the first tick.
        /// </summary>
        System.Windows.Forms.Timer ContinueTimer = new System.Windows.Forms.Timer() { };

        /// <summary>
        /// Parallel to aspectPickers; both are indexed by output number minus one.
        /// </summary>
        OutputPanel[] outputPanels = new OutputPanel[12];
        ToolStripDropDown[] aspectPickers = new ToolStripDropDown[12];

        public Module_Main()
        {
            // Must run first, because every designer field used below is null until it returns.
            InitializeComponent();
            hoverLabels[0] = output_1_Label;
            hoverLabels[1] = output_2_Label;
            hoverLabels[2] = output_3_Label;
            hoverLabels[3] = output_4_Label;
            hoverLabels[4] = output_5_Label;
            hoverLabels[5] = output_6_Label;
            hoverLabels[6] = output_7_Label;
            hoverLabels[7] = output_8_Label;
            hoverLabels[8] = output_9_Label;
            hoverLabels[9] = output_10_Label;
            hoverLabels[10] = output_11_Label;
            hoverLabels[11] = output_12_Label;

            // Registers this form with the singleton so CommandStation can reach the main window.
            CommandStation.Instance.SolriRo = this;

            USB_RXTimer.Tick += new EventHandler(USB_RXTimer_Tick);
            // Random.Next's upper bound is exclusive, so the interval is 300 to 2999 ms.
            USB_RXTimer.Interval = USB_RXRandom.Next(300, 3000);
            USB_RXTimer.Enabled = true;

            USB_TXTimer.Tick += new EventHandler(USB_TXTimer_Tick);

            ContinueTimer.Tick += new EventHandler(ContinueTimer_Tick);
            ContinueTimer.Interval = 10000;

            // Gives the binding source its single item, which feeds the SerialNumber bindings made
            // in the designer.
            commandStationBindingSource.Add(CommandStation.Instance);
            CommandStation.Instance.VersionChanged += new CommandStation.VersionChangedEventHandler(Instance_VersionChanged);
            CommandStation.Instance.SerialQueried += new CommandStation.SerialQueriedEventHandler(Instance_SerialQueried);
            CommandStation.Instance.TurnoutChanged += new CommandStation.TurnoutEventHandler(Instance_TurnoutChanged);
            CommandStation.Instance.swdec.ConfigCompleted += Swdec_ConfigCompleted;

            // Args[6] exists only when there are more than six arguments; otherwise the location
            // saved by OnClosing under "Main/Location" is restored.
            if (Program.Args != null && Program.Args.Length > 6)
                Utils.SetCenterLocation(this, Program.Args[6]);
            else
                Utils.RestorePosition("Main/Location", this);

            for (int i = 0; i != 12; i++)
            {
                // Panels are numbered from 1 while the array is 0-based, so output 1 lives at
                // index 0.
                outputPanels[i] = new OutputPanel(i + 1);
                aspectPickers[i] = new ToolStripDropDown()
                {
                    BackColor = Color.LightSkyBlue,
                    DropShadowEnabled = true
                };
                // The panel is wrapped in a ToolStripControlHost because a ToolStripDropDown can
                // only hold ToolStrip items.
                aspectPickers[i].Items.Add(new ToolStripControlHost(outputPanels[i])
                {
                    BackColor = Color.LightSkyBlue,
                    Padding = new Padding(3, 0, 3, 0)
                });
            }
        }

        /// <summary>
        /// Refreshes all 12 output panels and label tints from the current switch decoder mapping.
        /// It runs at the end of OnLoad and whenever the decoder raises ConfigCompleted.
        /// </summary>
        private void Swdec_ConfigCompleted()
        {
            // update output labels
            for (int i = 0; i != 12; i++)
            {
                Switch_Device dev = CommandStation.Instance.swdec.DeviceFromOutput(i + 1);
                // The master is whatever device owns the output just before dev's first output.
                // For example, a device whose FirstOutput is 5 gets the device at output 4, or
                // null if none is mapped there.
                Switch_Device master = (dev != null) ? CommandStation.Instance.swdec.DeviceFromOutput(dev.FirstOutput - 1) : null;
                outputPanels[i].SetDevice(dev, master);
                // Unmapped outputs rest with a faint red tint (alpha 32 of 255), while mapped ones
                // stay transparent.
                hoverLabels[i].LeaveColor = (dev == null) ? Color.FromArgb(32, Color.Red) : Color.Transparent;
            }
        }

        private void Instance_TurnoutChanged(string sender, int turnout, ThrownClosed state, OnOff output)
        {
            if (output == OnOff.On)
            {
            }
        }

        public Logging_Props GetLogForm()
        {
            // Valid only after OnLoad has put a Module_Props into moduleLabel.ClickForm; before
            // that the cast yields null.
            return (moduleLabel.ClickForm as Module_Props).log;
        }

        private void Instance_VersionChanged(string version)
        {
            Action act = new Action(() =>
                {
                    string text = String.Format(SolriRo_Properties.Resources.VERSIONS,
                        Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.')),
                        CommandStation.Instance.Version);
                    TheToolTip.SetToolTip(productLabel, text);
                    TheToolTip.SetToolTip(sernumLabel, text);
                }
            );

            // The event may arrive off the UI thread; BeginInvoke queues the tooltip update onto
            // the UI thread without blocking the caller.
            if (InvokeRequired)
                BeginInvoke(act);
            else
                act();
        }

        private void Instance_SerialQueried(string serial, string suffix, string variant)
        {
            if (CommandStation.Instance.IsDemo)
                return;

            // When a serial number arrived and the stored one does not start with "8248", the
            // stored number and suffix are written back before the next query. In every other case
            // only the single query command is sent.
            if (!String.IsNullOrEmpty(serial) && !CommandStation.Instance.SerialNumber.StartsWith("8248"))
            {
                CommandStation.Instance.WriteCOMPort("YD.Y:P " + CommandStation.Instance.SerialNumber + " " +
                    CommandStation.Instance.SerialSuffix, "[DEM]");
                // Spaces the two writes apart so the second command does not follow the first
                // immediately.
                CommandStation.Delay(200);
                CommandStation.Instance.WriteCOMPort("YD.Q:Y", "[DEM]");
            }
            else
                CommandStation.Instance.WriteCOMPort("YD.Q:C", "[DEM]");
        }

        public void Instance_SerialVariantChanged(string variant)
        {
            // The YD8248 has no serial variant to act on.
        }

        public bool ExportSettings(bool prompt = true, string filename = null)
        {
            // Only the interactive path calls LoadFromModule before saving; silent exports write
            // whatever the singleton already holds.
            if (prompt)
                CommandStation.Instance.LoadFromModule();

            // open the XML file
            if (!prompt || SaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // The target file is chosen as follows. With prompt set, the dialog's choice
                    // is used. Without prompt, the given filename is used, or the dialog's default
                    // name when filename is null. For example, ExportSettings(false, "a.xml")
                    // writes a.xml with no dialog.
                    FileStream stream = File.Create(prompt ? SaveFileDialog.FileName : (filename == null) ? SaveFileDialog.FileName : filename);
                    XmlSerializer ser = new XmlSerializer(typeof(CommandStation));
                    ser.Serialize(stream, CommandStation.Instance);
                    stream.Close();
                    // Keeps the open dialog pointed at the file just written, so a later import
                    // suggests it.
                    OpenFileDialog.FileName = SaveFileDialog.FileName;
                    return true;
                }
                catch (Exception ex)
                {
                    // The full exception text is shown and the method falls through to return
                    // false.
                    MessageBox.Show(ex.ToString());
                }
            }
            return false;
        }

        public bool ImportSettings(bool prompt = true, string filename = null)
        {
            if (!prompt || OpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                FileStream stream;
                try
                {
                    // The file is chosen with the same rule as ExportSettings, using the open
                    // dialog's name as the fallback.
                    stream = File.OpenRead(prompt ? OpenFileDialog.FileName : (filename == null) ? OpenFileDialog.FileName : filename);
                    XmlSerializer ser = new XmlSerializer(typeof(CommandStation));
                    // Replaces the singleton with the deserialized object. DTDs are prohibited and
                    // no resolver is set, so the reader fetches no external entities.
                    CommandStation.Instance = ser.Deserialize(XmlReader.Create(stream, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) as CommandStation;
                    stream.Close();
                    // Pushes the imported settings through SaveToModule before reporting success.
                    CommandStation.Instance.SaveToModule();
                    return true;
                }
                catch (Exception)
                {
                }
            }
            // Any exception while reading, deserializing or saving is caught, and the method
            // returns false.
            return false;
        }

        private void ContinueTimer_Tick(object sender, EventArgs e)
        {
            // Disabling before the work keeps this a one-shot timer.
            ContinueTimer.Enabled = false;

            if (CommandStation.Instance.IsDemo)
            {
                // In demo mode, messages are pumped 50 times with a 1 ms sleep between each, a
                // pause of at least 50 ms that keeps the UI responsive.
                for (int i = 0; i != 50; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
            }
        }

        private void USB_RXTimer_Tick(object sender, EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
            }
        }

        private void USB_TXTimer_Tick(object sender, EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
                // Flashes the activity LED and then disables the timer, so each enable produces
                // one flash.
                ActivityLed_Panel.Flash(50, 3, 0);
                USB_TXTimer.Enabled = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, once the form and its bindings exist.
            BindingFollower.Follow(this);

            // Captured here as the reference size; OnDoubleClick scales from it and restores to
            // it.
            orgSize = this.Size;

            // switch everything to transparent
            foreach (Control c in this.Controls)
            {
                HoverLabel hl = c as HoverLabel;
                if (hl != null)
                {
                    // The designer colour is fully transparent blue (alpha 0), so this swaps it
                    // for Color.Transparent once the form has loaded.
                    hl.BackColor = Color.Transparent;
                }
            }
            Refresh();

            // set click events
            servo_1_Label.ClickForm = new Servo_Props(1, null);
            servo_2_Label.ClickForm = new Servo_Props(2, null);
            servo_3_Label.ClickForm = new Servo_Props(3, null);
            servo_4_Label.ClickForm = new Servo_Props(4, null);
            // All four labels share one Switch_Props instance, so clicking any of them opens the
            // same form with the same state. The next line does the same with number 3.
            switch_1_Label.ClickForm = c_1_Label.ClickForm = c_2_Label.ClickForm = switch_2_Label.ClickForm = new Switch_Props(1);
            switch_3_Label.ClickForm = c_3_Label.ClickForm = c_4_Label.ClickForm = switch_4_Label.ClickForm = new Switch_Props(3);
            moduleLabel.ClickForm = new Module_Props();
            // The button and program labels share one Address_Props instance.
            buttonLabel.ClickForm = pgmLabel.ClickForm = new Address_Props();
            USB_Label.ClickForm = new USB_Props();

            // get settings and connect to command station
            if (CommandStation.Instance.IsActivated && ((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB &&
                !String.IsNullOrEmpty(CommandStation.Instance.COMPortName)) || (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network &&
                !String.IsNullOrEmpty(CommandStation.Instance.IPAddress))))
            {
                // Can only become true in the branch below, which requires IsDemo.
                bool connected = false;
                if (CommandStation.Instance.IsDemo && CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo)
                {
                    if (CommandStation.Instance.OpenCOMPort(true))
                        connected = true;
                    else
                        MessageBox.Show(SolriRo_Properties.Resources.COULD_NOT_OPEN_COMM + " YD8248@" +
                            ((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB) ? CommandStation.Instance.COMPortName : CommandStation.Instance.IPAddress),
                            "YD8248",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Since connected is set only when IsDemo is true, a USB connection fails this
                // test whenever IsDemo is false. The version query therefore goes out only for
                // non-USB connections outside demo mode.
                if (!CommandStation.Instance.IsDemo && (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.USB || connected))
                {
                    // query command station version
                    CommandStation.Instance.WriteCOMPort("YD.Q:V", "[DEM]");
                    CommandStation.Delay(100);
                }
            }
            else
            {
                // Without activation or a usable port or address, the window runs in demo mode.
                // The DEMO serial number also reaches the bound labels.
                CommandStation.Instance.SerialNumber = "DEMO";
                CommandStation.Instance.Log(SolriRo_Properties.Resources.RUNNING_IN_DEMO);
            }

            PowerLed_Panel.Flash(75, 1, 2000);
            // Applies the initial output tints once the label arrays and panels exist.
            Swdec_ConfigCompleted();
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // Location is in client coordinates. Because the form has no border, the client origin
            // is also the window origin.
            capturePoint = e.Location;
            captured = true;
            Cursor = Cursors.SizeAll;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (captured)
                Location = PointToScreen(new Point(e.Location.X - capturePoint.X, e.Location.Y - capturePoint.Y));

        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            captured = false;
            Cursor = Cursors.Default;
        }

        // handle double click event
        private void OnDoubleClick(object sender, EventArgs e)
        {
            // Suspending layout stops the controls from re-laying out after each individual resize
            // below.
            SuspendLayout();

            if (!maximized)
            {
                // Uses the screen holding the form. The smaller of the two ratios is applied to
                // both axes so the aspect ratio is preserved.
                float ratio_width = (float)Screen.GetBounds(this).Width / (float)orgSize.Width;
                float ratio_height = (float)Screen.GetBounds(this).Height / (float)orgSize.Height;

                orgLocation = Location;

                // Example on a 1920x1080 screen with an 800x400 form: ratio_width is 2.4 and
                // ratio_height is 2.7, so the size becomes 1920x960.
                if (ratio_width < ratio_height)
                    Size = new Size(Screen.GetBounds(this).Width, (int)((float)orgSize.Height * ratio_width));
                else
                    Size = new Size((int)((float)orgSize.Width * ratio_height), Screen.GetBounds(this).Height);

                // Centres the window vertically. In the example above, y = screen top + (1080 -
                // 960) / 2 = 60.
                Location = new Point(Screen.GetBounds(this).X,
                    Screen.GetBounds(this).Y + (Screen.GetBounds(this).Height - Size.Height) / 2);

                // Each child is scaled from its own stored original geometry rather than its
                // current one, so repeated toggling does not accumulate rounding errors.
                float ratio = ratio_width < ratio_height ? ratio_width : ratio_height;

                foreach (Control c in Controls)
                {
                    HoverButton hb = c as HoverButton;
                    if (hb != null)
                    {
                        // The orgLocation, orgSize and orgSkew values must all be set, since
                        // reading .Value on an empty nullable throws InvalidOperationException.
                        hb.Location = new Point((int)((float)hb.orgLocation.Value.X * ratio),
                            (int)((float)hb.orgLocation.Value.Y * ratio));
                        hb.Size = new Size((int)((float)hb.orgSize.Value.Width * ratio),
                            (int)((float)hb.orgSize.Value.Height * ratio));
                    }

                    HoverLabel hl = c as HoverLabel;
                    if (hl != null)
                    {
                        hl.Location = new Point((int)((float)hl.orgLocation.Value.X * ratio),
                            (int)((float)hl.orgLocation.Value.Y * ratio));
                        hl.Size = new Size((int)((float)hl.orgSize.Value.Width * ratio),
                            (int)((float)hl.orgSize.Value.Height * ratio));
                        hl.Skew = (int)((float)hl.orgSkew.Value * ratio);
                    }

                    AutoLabel al = c as AutoLabel;
                    if (al != null)
                    {
                        al.Location = new Point((int)((float)al.orgLocation.Value.X * ratio),
                            (int)((float)al.orgLocation.Value.Y * ratio));
                        al.Size = new Size((int)((float)al.orgSize.Value.Width * ratio),
                            (int)((float)al.orgSize.Value.Height * ratio));
                        // The font is rebuilt at 16 px times the ratio; the restore branch sets it
                        // back to 16 px.
                        al.Font = new Font("Tahoma", 16 * ratio, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    }

                    ValuePanel vp = c as ValuePanel;
                    if (vp != null)
                    {
                        vp.Location = new Point((int)((float)vp.orgLocation.Value.X * ratio),
                            (int)((float)vp.orgLocation.Value.Y * ratio));
                        vp.Size = new Size((int)((float)vp.orgSize.Value.Width * ratio),
                            (int)((float)vp.orgSize.Value.Height * ratio));
                    }
                }

                maximized = true;
            }
            else
            {
                // Restores the size captured in OnLoad and the location saved when maximizing.
                Size = orgSize;
                Location = orgLocation;

                foreach (Control c in Controls)
                {
                    HoverButton hb = c as HoverButton;
                    if (hb != null)
                    {
                        hb.Location = hb.orgLocation.Value;
                        hb.Size = hb.orgSize.Value;
                    }

                    HoverLabel hl = c as HoverLabel;
                    if (hl != null)
                    {
                        hl.Location = hl.orgLocation.Value;
                        hl.Size = hl.orgSize.Value;
                        hl.Skew = hl.orgSkew.Value;
                    }

                    AutoLabel al = c as AutoLabel;
                    if (al != null)
                    {
                        al.Location = al.orgLocation.Value;
                        al.Size = al.orgSize.Value;
                        al.Font = new Font("Tahoma", 16, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    }

                    ValuePanel vp = c as ValuePanel;
                    if (vp != null)
                    {
                        vp.Location = vp.orgLocation.Value;
                        vp.Size = vp.orgSize.Value;
                    }
                }

                maximized = false;
            }

            ResumeLayout();
        }

        private void SolriRo_Label_Click(object sender, EventArgs e)
        {
            Utils.ShowWeb("");
        }

        private void DR5000_Label_Click(object sender, EventArgs e)
        {
            Utils.ShowWeb(null);
        }

        private void Exit_Button_Click(object sender, EventArgs e)
        {
            // The port is closed only after this write and the Delay, so the command is sent while
            // the port is still open.
            CommandStation.Instance.WriteCOMPort("YD.Y:P", "[DEM]");
            CommandStation.Delay(500);
            CommandStation.Instance.CloseCOMPort(true);
            Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Requires moduleLabel.ClickForm to be the Module_Props set in OnLoad. The log
            // window's position and size are saved next to the main window location that the
            // constructor restores.
            Utils.SavePosition("Logging/Location", (moduleLabel.ClickForm as Module_Props).log);
            Utils.SaveSize("Logging/Size", (moduleLabel.ClickForm as Module_Props).log);

            Utils.SavePosition("Main/Location", this);

            base.OnClosing(e);
        }

        private void Exit_Button_MouseEnter(object sender, EventArgs e)
        {
            Exit_Button.BackgroundImage = SolriRo_Properties.Resources.StandbyOrange;
        }

        private void Exit_Button_MouseLeave(object sender, EventArgs e)
        {
            Exit_Button.BackgroundImage = SolriRo_Properties.Resources.Standby;
        }

        private void OpenManual_Label_Click(object sender, EventArgs e)
        {
            Utils.ShowPDF(null);
        }

        private void DR5000_Main_Activated(object sender, EventArgs e)
        {
            // Only when the log window is visible, SetWindowPos places it directly behind the main
            // form in Z order. The flags leave its size, position and activation unchanged.
            if (moduleLabel.ClickForm is Module_Props && (moduleLabel.ClickForm as Module_Props).log.Visible)
            {
                const uint SWP_NOSIZE = 0x0001;
                const uint SWP_NOMOVE = 0x0002;
                const uint SWP_NOACTIVATE = 0x0010;
                User32.SetWindowPos((moduleLabel.ClickForm as Module_Props).log.Handle, this.Handle, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE | SWP_NOACTIVATE);
            }
        }

        /// <summary>
        /// Forwards the close to the USB form's handler; the null-conditional call skips it when
        /// the label holds no USB_Props.
        /// </summary>
        private void DR5000_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            (USB_Label.ClickForm as USB_Props)?.USB_Props_FormClosed(sender, e);
        }

        /// <summary>
        /// output is 1-based. An unmapped output opens its configuration panel; a mapped one opens
        /// its drop-down at the label's position converted from client to screen coordinates.
        /// </summary>
        private void DoOutput(object sender, int output)
        {
            HoverLabel hl = sender as HoverLabel;
            if (CommandStation.Instance.swdec.DeviceFromOutput(output) == null)
                outputPanels[output - 1].ShowConfig();
            else
                aspectPickers[output - 1].Show(PointToScreen(hl.Location));
        }

        private void servo_1_Label_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void servo_2_Label_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void servo_3_Label_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void servo_4_Label_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void output_1_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 1);
        }

        private void output_2_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 2);
        }

        private void output_3_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 3);
        }

        private void output_4_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 4);
        }

        private void output_5_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 5);
        }

        private void output_6_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 6);
        }

        private void output_7_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 7);
        }

        private void output_8_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 8);
        }

        private void output_9_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 9);
        }

        private void output_10_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 10);
        }

        private void output_11_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 11);
        }

        private void output_12_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 12);
        }

        public void SwitchesApplied()
        {
            // Outputs 1-4 follow Switches[0] and outputs 5-8 follow Switches[2]. A label is hidden
            // only when its switch's OutputType is 2 and the matching relay flag is set. Labels
            // for outputs 9-12 are left as they are.
            hoverLabels[0].Visible = (CommandStation.Instance.serdec.Switches[0].OutputType != 2) || !CommandStation.Instance.serdec.Switches[0].Relay_1;
            hoverLabels[1].Visible = (CommandStation.Instance.serdec.Switches[0].OutputType != 2) || !CommandStation.Instance.serdec.Switches[0].Relay_2;
            hoverLabels[2].Visible = (CommandStation.Instance.serdec.Switches[0].OutputType != 2) || !CommandStation.Instance.serdec.Switches[0].Relay_3;
            hoverLabels[3].Visible = (CommandStation.Instance.serdec.Switches[0].OutputType != 2) || !CommandStation.Instance.serdec.Switches[0].Relay_4;
            hoverLabels[4].Visible = (CommandStation.Instance.serdec.Switches[2].OutputType != 2) || !CommandStation.Instance.serdec.Switches[2].Relay_1;
            hoverLabels[5].Visible = (CommandStation.Instance.serdec.Switches[2].OutputType != 2) || !CommandStation.Instance.serdec.Switches[2].Relay_2;
            hoverLabels[6].Visible = (CommandStation.Instance.serdec.Switches[2].OutputType != 2) || !CommandStation.Instance.serdec.Switches[2].Relay_3;
            hoverLabels[7].Visible = (CommandStation.Instance.serdec.Switches[2].OutputType != 2) || !CommandStation.Instance.serdec.Switches[2].Relay_4;
        }
    }
}
