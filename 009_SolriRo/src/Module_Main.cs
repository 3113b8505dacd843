/*
 * Builds the borderless main window that fronts the CommandStation singleton. It lays out hover
 * labels, LED panels and an exit button from resources, binds the serial number to a label and to
 * the window text, and listens for the station's version, serial and decoder-configuration events.
 * On load it either connects through the configured COM port or network address or falls back to
 * demo mode, then fills the 16 output panels from the switch decoder. Clicking an output opens its
 * configuration or a drop-down picker that hosts its panel. The window also exports and imports
 * settings as XML, can be dragged or zoomed to screen size by double-click, and saves its position
 * on close.
 */
using System;
using System.Management;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Net.Sockets;
using System.IO;
using System.Net;
using System.Text;
using System.Management;
using System.Media;
using SolriRo.SolriRo_Properties;

namespace SolriRo
{
    public class Module_Main : Form
    {
        /// <summary>
        /// Client size captured in OnLoad, before any zoom; the double-click zoom scales from it
        /// and restores it.
        /// </summary>
        private Size orgSize;
        /// <summary>
        /// Screen position saved just before zooming, so the second double-click can put the window
        /// back there.
        /// </summary>
        private Point orgLocation;
        /// <summary>
        /// Cursor position inside the form at mouse-down; OnMouseMove subtracts it so the grabbed
        /// point stays under the cursor while dragging.
        /// </summary>
        private Point capturePoint;
        private bool captured;
        /// <summary>
        /// True while the zoomed layout is shown; OnDoubleClick toggles on it.
        /// </summary>
        private bool maximized;

        private HoverLabel DR5000_Label;
        private HoverLabel SolriRo_Label;
        private HoverButton Exit_Button;
        private ImageList powerImageList;
        public OnOffPanel ActivityLed_Panel;
        private AutoLabel productLabel;
        private AutoLabel sernumLabel;
        private BindingSource commandStationBindingSource;
        private SaveFileDialog SaveFileDialog;
        private OpenFileDialog OpenFileDialog;
        private HoverLabel USB_Label;
        private HoverLabel pgmLabel;
        public OnOffPanel PowerLed_Panel;
        private HoverLabel moduleLabel;
        private HoverLabel OpenManual_Label;
        private HoverLabel output_1_Label;
        private HoverLabel output_2_Label;
        private HoverLabel output_3_Label;
        private HoverLabel output_4_Label;
        private HoverLabel output_5_Label;
        private HoverLabel output_6_Label;
        private HoverLabel output_7_Label;
        private HoverLabel output_8_Label;
        private HoverLabel output_9_Label;
        private HoverLabel output_10_Label;
        private HoverLabel output_11_Label;
        private HoverLabel output_12_Label;
        private HoverLabel output_13_Label;
        private HoverLabel output_14_Label;
        private HoverLabel output_15_Label;
        private HoverLabel output_16_Label;
        private HoverLabel buttonLabel;
        private ImageList activityList;
        private ToolTip toolTip2;
        public ToolTip TheToolTip;

        /// <summary>
        /// Both arrays are indexed by output number minus one, so output 1 is at index 0 and output
        /// 16 at index 15.
        /// </summary>
        private OutputPanel[] outputPanels = new OutputPanel[16];
        private HoverLabel[] hoverLabels = new HoverLabel[16];

        /// <summary>
        /// The fixed seeds make the random timer intervals repeat the same sequence on every run.
        /// </summary>
        private System.Windows.Forms.Timer USB_RXTimer = new System.Windows.Forms.Timer();
        private Random USB_RXRandom = new Random(517);
        private System.Windows.Forms.Timer USB_TXTimer = new System.Windows.Forms.Timer();
        private Random USB_TXRandom = new Random(231);
        /// <summary>
        /// When it fires, its tick handler disables it, so it runs once each time it is enabled.
        /// </summary>
        private System.Windows.Forms.Timer ContinueTimer = new System.Windows.Forms.Timer();

        private System.ComponentModel.IContainer components = null;

        public Module_Main()
        {
            // Must run first, because the mapping below copies the label fields that
            // InitializeComponent creates; copied earlier, the array would hold nulls.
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
            hoverLabels[12] = output_13_Label;
            hoverLabels[13] = output_14_Label;
            hoverLabels[14] = output_15_Label;
            hoverLabels[15] = output_16_Label;


            // Registers this form with the singleton so station code can reach the window.
            CommandStation.Instance.SolriRo = this;

            USB_RXTimer.Tick += new EventHandler(USB_RXTimer_Tick);
            // Next's upper bound is exclusive, so the first interval falls between 300 and 2999
            // ms.
            USB_RXTimer.Interval = USB_RXRandom.Next(300, 3000);
            USB_RXTimer.Enabled = true;

            USB_TXTimer.Tick += new EventHandler(USB_TXTimer_Tick);

            ContinueTimer.Tick += new EventHandler(ContinueTimer_Tick);
            ContinueTimer.Interval = 10000;

            // The binding source was typed in InitializeComponent; adding the live instance here
            // makes the serial-number bindings show real data.
            commandStationBindingSource.Add(CommandStation.Instance);

            CommandStation.Instance.VersionChanged += new CommandStation.VersionChangedEventHandler(Instance_VersionChanged);
            CommandStation.Instance.SerialQueried += new CommandStation.SerialQueriedEventHandler(Instance_SerialQueried);
            CommandStation.Instance.TurnoutChanged += new CommandStation.TurnoutEventHandler(Instance_TurnoutChanged);
            CommandStation.Instance.swdec.ConfigCompleted += new SwitchDecoder.ConfigCompletedEventHandler(Swdec_ConfigCompleted);

            // A seventh command-line argument, when present, decides where the window is centred;
            // otherwise the position saved under "Main/Location" by OnClosing is restored.
            if ((Program.Args != null) && (Program.Args.Length > 6))
                Utils.SetCenterLocation(this, Program.Args[6]);
            else
                Utils.RestorePosition("Main/Location", this);

            for (int index = 0; index < 16; index++)
            {
                outputPanels[index] = new OutputPanel(index + 1);
                // aspectPickers is a field initializer, so it already exists when this body runs.
                // Each drop-down hosts that output's panel, which DoOutput later pops up.
                aspectPickers[index] = new ToolStripDropDown()
                {
                    BackColor = Color.LightSkyBlue,
                    DropShadowEnabled = true
                };
                aspectPickers[index].Items.Add(new ToolStripControlHost(outputPanels[index])
                {
                    BackColor = Color.LightSkyBlue,
                    Padding = new Padding(3, 0, 3, 0)
                });
            }
        }
        /// <summary>
        /// Refreshes every output panel from the decoder's current device assignment; OnLoad also
        /// calls it once so the panels start filled.
        /// </summary>
        void Swdec_ConfigCompleted()
        {
            for (int o = 0; o < 16; o++)
            {
                Switch_Device dev = CommandStation.Instance.swdec.DeviceFromOutput(o + 1);
                // Outputs are 1-based for the decoder. Along with the device, each panel gets the
                // device that owns the output just before the device's first output; for a device
                // whose FirstOutput is 5, that is the device on output 4.
                outputPanels[o].SetDevice(dev, (dev != null) ? CommandStation.Instance.swdec.DeviceFromOutput(dev.FirstOutput - 1) : null);
                // Outputs with no device get a faint red tint (alpha 32) when the pointer leaves
                // them; assigned outputs stay transparent.
                hoverLabels[o].LeaveColor = (dev == null) ? Color.FromArgb(32, Color.Red) : Color.Transparent;
            }
        }

        void Instance_TurnoutChanged(string sender, int turnout, ThrownClosed state, OnOff output)
        {
            if (output == OnOff.On)
            {

            }
        }

        /// <summary>
        /// Valid only after OnLoad has put a Module_Props on moduleLabel; before that the cast
        /// yields null and reading log throws.
        /// </summary>
        public Logging_Props GetLogForm()
        {
            return (moduleLabel.ClickForm as Module_Props).log;
        }

        void Instance_VersionChanged(string version)
        {
            string text = string.Format(Resources.VERSIONS, Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.')), CommandStation.Instance.Version);
            TheToolTip.SetToolTip(productLabel, text);
            TheToolTip.SetToolTip(sernumLabel, text);
        }

        void Instance_SerialQueried(string serial, string suffix, string variant)
        {
            // In demo mode nothing is sent back to the station.
            if (CommandStation.Instance.IsDemo)
                return;

            // The emptiness check reads the serial passed in, but the prefix check reads the
            // station's stored SerialNumber.
            if (!string.IsNullOrEmpty(serial) && !CommandStation.Instance.SerialNumber.StartsWith("8116"))
            {
                CommandStation.Instance.WriteCOMPort(@"YD.Y:P " + CommandStation.Instance.SerialNumber + " " + CommandStation.Instance.SerialSuffix, "[DEM]");
                // Waits 200 ms between the two writes, so the first command goes out before the
                // follow-up query.
                CommandStation.Delay(200);
                CommandStation.Instance.WriteCOMPort("YD.Q:Y", "[DEM]");
            }
            else
                CommandStation.Instance.WriteCOMPort(@"YD.Q:C", "[DEM]");
        }

        /// <summary>
        /// With prompt true it first reads the current settings from the module and asks for a
        /// file. With prompt false it writes straight to filename, or to the dialog's current
        /// FileName when filename is null. It returns false on cancel or on any exception, and the
        /// exception text is shown in a message box.
        /// </summary>
        public bool ExportSettings(bool prompt=true, string filename=null)           
        {
            if (prompt)
                CommandStation.Instance.LoadFromModule();

            if (!prompt || (SaveFileDialog.ShowDialog(this) == DialogResult.OK))
            {
                try
                {
                    FileStream writer = File.Create(prompt ? SaveFileDialog.FileName : (filename==null) ? SaveFileDialog.FileName : filename);
                    XmlSerializer serializer = new XmlSerializer(typeof(CommandStation));
                    serializer.Serialize(writer, CommandStation.Instance);
                    writer.Close();
                    // Copies the save path into the open dialog so a later import suggests the
                    // file just written.
                    OpenFileDialog.FileName = SaveFileDialog.FileName;
                    return true;
                }
                catch (Exception excep)
                {
                    MessageBox.Show(excep.ToString());
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces the CommandStation singleton with the deserialized object and then writes it to
        /// the module. A cancelled dialog returns false, and so does any exception during read or
        /// write, with no message shown.
        /// </summary>
        public bool ImportSettings(bool prompt = true, string filename = null) 
        {
            if (!prompt || (OpenFileDialog.ShowDialog(this) == DialogResult.OK))
            {
                try
                {
                    FileStream reader = File.OpenRead(prompt ? OpenFileDialog.FileName : (filename == null) ? OpenFileDialog.FileName : filename);
                    XmlSerializer serializer = new XmlSerializer(typeof(CommandStation));
                    // An XML root of another type makes the as-cast yield null; SaveToModule then
                    // throws, and the catch returns false.
                    CommandStation.Instance = serializer.Deserialize(reader) as CommandStation;
                    reader.Close();

                    CommandStation.Instance.SaveToModule();
                    return true;
                }
                catch (Exception)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// In demo mode, pumps the message loop 50 times with a 1 ms sleep between passes, which is
        /// roughly 50 ms or more of responsive waiting.
        /// </summary>
        private void ContinueTimer_Tick(object sender, EventArgs e)
        {
            ContinueTimer.Enabled = false;

            if (CommandStation.Instance.IsDemo)
            {
                for (int counter = 0; counter < 50; counter++)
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

        /// <summary>
        /// One-shot: in demo mode it flashes the activity LED and then disables itself.
        /// </summary>
        private void USB_TXTimer_Tick(object sender, EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
                ActivityLed_Panel.Flash(50, 3, 0);
                USB_TXTimer.Enabled = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Taken after base.OnLoad, so the size includes the resource layout; the double-click
            // zoom depends on this being the unzoomed size.
            orgSize = this.Size;

            foreach(Control control in this.Controls)
            {
                HoverLabel hoverLabel = control as HoverLabel;

                if (hoverLabel!=null)
                {
                    hoverLabel.BackColor = Color.Transparent;
                }
            }

            this.Refresh();

            moduleLabel.ClickForm = new Module_Props();
            // The button and programming labels share one Address_Props instance, so both open the
            // same window.
            buttonLabel.ClickForm = pgmLabel.ClickForm = new Address_Props();
            USB_Label.ClickForm = new USB_Props();
            
            // A connection is tried only when the station is activated and the chosen transport
            // has an endpoint: a COM port name for COM, an IP address for Network. In every other
            // case the station runs as demo.
            if (CommandStation.Instance.IsActivated && ((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.COM && !string.IsNullOrEmpty(CommandStation.Instance.COMPortName)) || (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network && !string.IsNullOrEmpty(CommandStation.Instance.IPAddress))))
            {
                 bool open = false;

                 // The port is opened only when IsDemo is set and the transport is not Demo. A
                 // failed open shows the COM port name or the IP address, depending on the
                 // transport.
                 if (CommandStation.Instance.IsDemo && (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo))
                 {
                    if (CommandStation.Instance.OpenCOMPort(true))
                        open = true;
                    else
                        MessageBox.Show(Resources.COULD_NOT_OPEN_COMM + " YD8116@" + ((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.COM) ? CommandStation.Instance.COMPortName : CommandStation.Instance.IPAddress), "YD8116", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }

                // The version query goes out only when IsDemo is false and the transport is either
                // not COM or was opened above. The 100 ms delay follows the write.
                if (!CommandStation.Instance.IsDemo && ((CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.COM) || open))
                {
                    CommandStation.Instance.WriteCOMPort(@"YD.Q:V", "[DEM]");
                    CommandStation.Delay(100);
                }
            }
            else
            {
                // Demo mode shows "DEMO" as the serial number through the bindings and logs a demo
                // notice.
                CommandStation.Instance.SerialNumber = "DEMO";
                CommandStation.Instance.Log(Resources.RUNNING_IN_DEMO);
            }

            PowerLed_Panel.Flash(75, 1, 2000);

            Swdec_ConfigCompleted();
        }

        /// <summary>
        /// The form has no border, so these three handlers move it: mouse-down starts a drag,
        /// mouse-move follows it, mouse-up ends it.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            capturePoint = e.Location;
            captured = true;
            Cursor = Cursors.SizeAll;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (captured)
                this.Location = PointToScreen(new Point(e.Location.X - capturePoint.X, e.Location.Y - capturePoint.Y));
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            captured = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles between the designed layout and a layout scaled to fill the current screen.
        /// Every hover button, hover label, auto label and value panel must carry its original
        /// location, size and, for hover labels, skew; otherwise reading .Value throws.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            this.SuspendLayout();

            if (!maximized)
            {
                float scaleX = (float)Screen.GetBounds(this).Width / (float)orgSize.Width;
                float scaleY = (float)Screen.GetBounds(this).Height / (float)orgSize.Height;

                orgLocation = this.Location;

                // Uses the smaller of the two scales so the aspect ratio is kept. For an 800x400
                // form on a 1920x1080 screen, scaleX is 2.4 and scaleY is 2.7, so the size becomes
                // 1920x960 and the top becomes (1080-960)/2 = 60.
                this.Size = (scaleX < scaleY) ? new Size(Screen.GetBounds(this).Width, (int)(orgSize.Height * scaleX)) : new Size((int)(orgSize.Width * scaleY), Screen.GetBounds(this).Height);
                this.Location = new Point(Screen.GetBounds(this).X, (Screen.GetBounds(this).Height - this.Size.Height) / 2);

                // Every child is scaled from its stored originals, not from its current values, so
                // repeated toggling does not compound rounding. In the example, a label at
                // (100,50) moves to (240,120).
                float scaleXY = (scaleX < scaleY) ? scaleX : scaleY;

                foreach (Control control in this.Controls)
                {
                    HoverButton hoverButton = control as HoverButton;

                    if (hoverButton != null)
                    {
                        hoverButton.Location = new Point((int)(hoverButton.orgLocation.Value.X * scaleXY), (int)(hoverButton.orgLocation.Value.Y * scaleXY));
                        hoverButton.Size = new Size((int)(hoverButton.orgSize.Value.Width * scaleXY), (int)(hoverButton.orgSize.Value.Height * scaleXY));
                    }

                    HoverLabel hoverLabel = control as HoverLabel;

                    if (hoverLabel != null)
                    {
                        hoverLabel.Location = new Point((int)(hoverLabel.orgLocation.Value.X * scaleXY), (int)(hoverLabel.orgLocation.Value.Y * scaleXY));
                        hoverLabel.Size = new Size((int)(hoverLabel.orgSize.Value.Width * scaleXY), (int)(hoverLabel.orgSize.Value.Height * scaleXY));
                        hoverLabel.Skew = (int)(hoverLabel.orgSkew.Value * scaleXY);
                    }

                    AutoLabel autoLabel = control as AutoLabel;

                    if (autoLabel != null)
                    {
                        autoLabel.Location = new Point((int)(autoLabel.orgLocation.Value.X * scaleXY), (int)(autoLabel.orgLocation.Value.Y * scaleXY));
                        autoLabel.Size = new Size((int)(autoLabel.orgSize.Value.Width * scaleXY), (int)(autoLabel.orgSize.Value.Height * scaleXY));
                        // Font size is scaled in pixels from the 16 px base; the restore branch
                        // sets it back to 16.
                        autoLabel.Font = new Font("Tahoma", 16 * scaleXY, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    }

                    ValuePanel outputPanel = control as ValuePanel;

                    if (outputPanel != null)
                    {
                        outputPanel.Location = new Point((int)(outputPanel.orgLocation.Value.X * scaleXY), (int)(outputPanel.orgLocation.Value.Y * scaleXY));
                        outputPanel.Size = new Size((int)(outputPanel.orgSize.Value.Width * scaleXY), (int)(outputPanel.orgSize.Value.Height * scaleXY));
                    }
                }

                maximized = true;
            }
            else
            {
                // Restores the size and position saved in OnLoad and before the zoom, then puts
                // every child back on its stored originals.
                this.Size = orgSize;
                this.Location = orgLocation;

                foreach (Control control in this.Controls)
                {
                    HoverButton hoverButton = control as HoverButton;

                    if (hoverButton != null)
                    {
                        hoverButton.Location = hoverButton.orgLocation.Value;
                        hoverButton.Size = hoverButton.orgSize.Value;
                    }

                    HoverLabel hoverLabel = control as HoverLabel;

                    if (hoverLabel != null)
                    {
                        hoverLabel.Location = hoverLabel.orgLocation.Value;
                        hoverLabel.Size = hoverLabel.orgSize.Value;
                        hoverLabel.Skew = hoverLabel.orgSkew.Value;
                    }

                    AutoLabel autoLabel = control as AutoLabel;

                    if (autoLabel != null)
                    {
                        autoLabel.Location = autoLabel.orgLocation.Value;
                        autoLabel.Size = autoLabel.orgSize.Value;
                        autoLabel.Font = new Font("Tahoma", 16, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    }

                    ValuePanel outputPanel = control as ValuePanel;

                    if (outputPanel != null)
                    {
                        outputPanel.Location = outputPanel.orgLocation.Value;
                        outputPanel.Size = outputPanel.orgSize.Value;
                    }
                }

                maximized = false;
            }

            this.ResumeLayout();
        }

        private void hoverLabel16_Click(object sender, EventArgs e)
        {
            // The product label opens the URL from resources; the label next to it calls ShowWeb
            // with null.
            Utils.ShowWeb(Resources.SOLRIRO_URL);
        }

        private void hoverLabel15_Click(object sender, EventArgs e)
        {
            Utils.ShowWeb(null);
        }

        /// <summary>
        /// Sends one last command to the station, waits 500 ms, closes the port and then closes the
        /// form, which runs OnClosing.
        /// </summary>
        private void Exit_Button_Click(object sender, EventArgs e)
        {
            CommandStation.Instance.WriteCOMPort("YD.Y:P", "[DEM]");
            CommandStation.Delay(500);
            CommandStation.Instance.CloseCOMPort(true);
            Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Saves the log window's position and size and this form's position under the keys the
            // constructor reads back. It needs the Module_Props created in OnLoad.
            Utils.SavePosition("Logging/Location", (moduleLabel.ClickForm as Module_Props).log);
            Utils.SaveSize("Logging/Size", (moduleLabel.ClickForm as Module_Props).log);
            Utils.SavePosition("Main/Location", this);

            base.OnClosing(e);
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
            Utils.ShowPDF(null);
        }

        private void DR5000_Main_Activated(object sender, EventArgs e)
        {
            if ((moduleLabel.ClickForm is Module_Props) &&  (moduleLabel.ClickForm as Module_Props).log.Visible)
            {
                // Reorders the visible log window relative to this form through the Win32
                // SetWindowPos call, passing zero position and size.
                User32.SetWindowPos((moduleLabel.ClickForm as Module_Props).log.Handle, this.Handle, 0, 0, 0, 0, (uint)(0x0010 | 0x0001 | 0x0002));
            }
        }

        /// <summary>
        /// Passes the close on to the USB properties window so it can run its own close handling.
        /// </summary>
        private void DR5000_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            (USB_Label.ClickForm as USB_Props).USB_Props_FormClosed(sender, e);
        }

        /// <summary>
        /// A field initializer runs before the constructor body, so this array is ready when the
        /// constructor fills it.
        /// </summary>
        ToolStripDropDown[] aspectPickers = new ToolStripDropDown[16];

        /// <summary>
        /// output is 1-based. An output with no device opens its panel's configuration; an assigned
        /// output pops up its drop-down at the label. The label's Location is in form coordinates,
        /// so PointToScreen gives the right screen point.
        /// </summary>
        private void DoOutput(object sender, int output)
        {
            HoverLabel label = sender as HoverLabel;

            if (CommandStation.Instance.swdec.DeviceFromOutput(output) == null)
                outputPanels[output - 1].ShowConfig();
            else
                aspectPickers[output - 1].Show(PointToScreen(label.Location));
        }

        /// <summary>
        /// Each of the 16 handlers passes its own 1-based output number, which DoOutput turns into
        /// an array index.
        /// </summary>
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

        private void output_13_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 13);
        }

        private void output_14_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 14);
        }

        private void output_15_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 15);
        }

        private void output_16_Label_MouseDown(object sender, MouseEventArgs e)
        {
            DoOutput(sender, 16);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the resource entry for the name, which includes position and size, then sets a
        /// fully transparent colour, a hand cursor, the skew, and tooltips from the name's
        /// ".ToolTip" and ".ToolTip1" keys.
        /// </summary>
        private void SetupHoverLabel(System.ComponentModel.ComponentResourceManager resources, HoverLabel label, string name, int skew)
        {
            resources.ApplyResources(label, name);
            label.BackColor = Color.FromArgb(0, 0, 0, 255);
            label.ClickForm = null;
            label.Cursor = Cursors.Hand;
            label.LeaveColor = Color.FromArgb(0, 0, 0, 255);
            label.Name = name;
            label.Skew = skew;
            TheToolTip.SetToolTip(label, resources.GetString(name + ".ToolTip"));
            toolTip2.SetToolTip(label, resources.GetString(name + ".ToolTip1"));
        }

        /// <summary>
        /// Builds all controls from resources. The form's back colour equals its TransparencyKey,
        /// so bare form areas are see-through. AutoScaleMode is None, so the double-click zoom is
        /// the only scaling. The serial label and the form text are both bound to SerialNumber. The
        /// output labels get their mouse-down handlers here, and each is added to Controls, which
        /// the OnLoad and zoom loops walk.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Main));
            this.powerImageList = new ImageList();
            this.TheToolTip = new ToolTip();
            this.buttonLabel = new HoverLabel();
            this.output_16_Label = new HoverLabel();
            this.output_15_Label = new HoverLabel();
            this.output_14_Label = new HoverLabel();
            this.output_13_Label = new HoverLabel();
            this.output_12_Label = new HoverLabel();
            this.output_11_Label = new HoverLabel();
            this.output_10_Label = new HoverLabel();
            this.output_9_Label = new HoverLabel();
            this.output_8_Label = new HoverLabel();
            this.output_7_Label = new HoverLabel();
            this.output_6_Label = new HoverLabel();
            this.output_5_Label = new HoverLabel();
            this.output_4_Label = new HoverLabel();
            this.output_3_Label = new HoverLabel();
            this.output_2_Label = new HoverLabel();
            this.output_1_Label = new HoverLabel();
            this.OpenManual_Label = new HoverLabel();
            this.moduleLabel = new HoverLabel();
            this.PowerLed_Panel = new OnOffPanel();
            this.pgmLabel = new HoverLabel();
            this.sernumLabel = new AutoLabel();
            this.commandStationBindingSource = new BindingSource();
            this.productLabel = new AutoLabel();
            this.ActivityLed_Panel = new OnOffPanel();
            this.activityList = new ImageList();
            this.Exit_Button = new HoverButton();
            this.SolriRo_Label = new HoverLabel();
            this.DR5000_Label = new HoverLabel();
            this.USB_Label = new HoverLabel();
            this.SaveFileDialog = new SaveFileDialog();
            this.OpenFileDialog = new OpenFileDialog();
            this.toolTip2 = new ToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // powerImageList
            // 
            this.powerImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("powerImageList.ImageStream")));
            this.powerImageList.TransparentColor = Color.Transparent;
            this.powerImageList.Images.SetKeyName(0, "YD8044 power-led-on.png");
            this.powerImageList.Images.SetKeyName(1, "YD8044 power-led-off.png");
            // 
            // TheToolTip
            // 
            this.TheToolTip.BackColor = Color.Gainsboro;
            this.TheToolTip.ForeColor = Color.Navy;
            this.TheToolTip.IsBalloon = true;
            // 
            // buttonLabel
            // 
            SetupHoverLabel(resources, this.buttonLabel, "buttonLabel", -4);
            // 
            // output_16_Label .. output_1_Label
            // 
            SetupHoverLabel(resources, this.output_16_Label, "output_16_Label", -3);
            this.output_16_Label.MouseDown += new MouseEventHandler(this.output_16_Label_MouseDown);
            SetupHoverLabel(resources, this.output_15_Label, "output_15_Label", -3);
            this.output_15_Label.MouseDown += new MouseEventHandler(this.output_15_Label_MouseDown);
            SetupHoverLabel(resources, this.output_14_Label, "output_14_Label", -2);
            this.output_14_Label.MouseDown += new MouseEventHandler(this.output_14_Label_MouseDown);
            SetupHoverLabel(resources, this.output_13_Label, "output_13_Label", -2);
            this.output_13_Label.MouseDown += new MouseEventHandler(this.output_13_Label_MouseDown);
            SetupHoverLabel(resources, this.output_12_Label, "output_12_Label", 2);
            this.output_12_Label.MouseDown += new MouseEventHandler(this.output_12_Label_MouseDown);
            SetupHoverLabel(resources, this.output_11_Label, "output_11_Label", 2);
            this.output_11_Label.MouseDown += new MouseEventHandler(this.output_11_Label_MouseDown);
            SetupHoverLabel(resources, this.output_10_Label, "output_10_Label", 3);
            this.output_10_Label.MouseDown += new MouseEventHandler(this.output_10_Label_MouseDown);
            SetupHoverLabel(resources, this.output_9_Label, "output_9_Label", 3);
            this.output_9_Label.MouseDown += new MouseEventHandler(this.output_9_Label_MouseDown);
            SetupHoverLabel(resources, this.output_8_Label, "output_8_Label", -3);
            this.output_8_Label.MouseDown += new MouseEventHandler(this.output_8_Label_MouseDown);
            SetupHoverLabel(resources, this.output_7_Label, "output_7_Label", -3);
            this.output_7_Label.MouseDown += new MouseEventHandler(this.output_7_Label_MouseDown);
            SetupHoverLabel(resources, this.output_6_Label, "output_6_Label", -2);
            this.output_6_Label.MouseDown += new MouseEventHandler(this.output_6_Label_MouseDown);
            SetupHoverLabel(resources, this.output_5_Label, "output_5_Label", -1);
            this.output_5_Label.MouseDown += new MouseEventHandler(this.output_5_Label_MouseDown);
            SetupHoverLabel(resources, this.output_4_Label, "output_4_Label", 1);
            this.output_4_Label.MouseDown += new MouseEventHandler(this.output_4_Label_MouseDown);
            SetupHoverLabel(resources, this.output_3_Label, "output_3_Label", 2);
            this.output_3_Label.MouseDown += new MouseEventHandler(this.output_3_Label_MouseDown);
            SetupHoverLabel(resources, this.output_2_Label, "output_2_Label", 3);
            this.output_2_Label.MouseDown += new MouseEventHandler(this.output_2_Label_MouseDown);
            SetupHoverLabel(resources, this.output_1_Label, "output_1_Label", 3);
            this.output_1_Label.MouseDown += new MouseEventHandler(this.output_1_Label_MouseDown);
            // 
            // OpenManual_Label
            // 
            SetupHoverLabel(resources, this.OpenManual_Label, "OpenManual_Label", -2);
            this.OpenManual_Label.Click += new EventHandler(this.OpenManual_Label_Click);
            // 
            // moduleLabel
            // 
            SetupHoverLabel(resources, this.moduleLabel, "moduleLabel", 0);
            // 
            // PowerLed_Panel
            // 
            resources.ApplyResources(this.PowerLed_Panel, "PowerLed_Panel");
            this.PowerLed_Panel.BackColor = Color.Transparent;
            this.PowerLed_Panel.Cursor = Cursors.Default;
            this.PowerLed_Panel.ImageList = this.powerImageList;
            this.PowerLed_Panel.Name = "PowerLed_Panel";
            this.TheToolTip.SetToolTip(this.PowerLed_Panel, resources.GetString("PowerLed_Panel.ToolTip"));
            this.toolTip2.SetToolTip(this.PowerLed_Panel, resources.GetString("PowerLed_Panel.ToolTip1"));
            // 
            // pgmLabel
            // 
            SetupHoverLabel(resources, this.pgmLabel, "pgmLabel", -5);
            // 
            // sernumLabel
            // 
            resources.ApplyResources(this.sernumLabel, "sernumLabel");
            this.sernumLabel.BackColor = Color.Transparent;
            this.sernumLabel.DataBindings.Add(new Binding("Text", this.commandStationBindingSource, "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sernumLabel.ForeColor = Color.Azure;
            this.sernumLabel.Name = "sernumLabel";
            this.sernumLabel.Tag = "UPDATE";
            this.TheToolTip.SetToolTip(this.sernumLabel, resources.GetString("sernumLabel.ToolTip"));
            this.toolTip2.SetToolTip(this.sernumLabel, resources.GetString("sernumLabel.ToolTip1"));
            // 
            // commandStationBindingSource
            // 
            this.commandStationBindingSource.DataSource = typeof(CommandStation);
            // 
            // productLabel
            // 
            resources.ApplyResources(this.productLabel, "productLabel");
            this.productLabel.BackColor = Color.Transparent;
            this.productLabel.ForeColor = Color.Azure;
            this.productLabel.Name = "productLabel";
            this.TheToolTip.SetToolTip(this.productLabel, resources.GetString("productLabel.ToolTip"));
            this.toolTip2.SetToolTip(this.productLabel, resources.GetString("productLabel.ToolTip1"));
            // 
            // activityList
            // 
            this.activityList.ImageStream = ((ImageListStreamer)(resources.GetObject("activityList.ImageStream")));
            this.activityList.TransparentColor = Color.Transparent;
            this.activityList.Images.SetKeyName(0, "YD8044 activity-led-off.png");
            this.activityList.Images.SetKeyName(1, "YD8044 activity-led-on.png");
            // 
            // ActivityLed_Panel
            // 
            resources.ApplyResources(this.ActivityLed_Panel, "ActivityLed_Panel");
            this.ActivityLed_Panel.BackColor = Color.Transparent;
            this.ActivityLed_Panel.Cursor = Cursors.Default;
            this.ActivityLed_Panel.ImageList = this.activityList;
            this.ActivityLed_Panel.Name = "ActivityLed_Panel";
            this.TheToolTip.SetToolTip(this.ActivityLed_Panel, resources.GetString("ActivityLed_Panel.ToolTip"));
            this.toolTip2.SetToolTip(this.ActivityLed_Panel, resources.GetString("ActivityLed_Panel.ToolTip1"));
            // 
            // Exit_Button
            // 
            resources.ApplyResources(this.Exit_Button, "Exit_Button");
            this.Exit_Button.BackColor = Color.Transparent;
            this.Exit_Button.BackgroundImage = Resources.Standby;
            this.Exit_Button.Cursor = Cursors.Hand;
            this.Exit_Button.FlatAppearance.BorderSize = 0;
            this.Exit_Button.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Exit_Button.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Exit_Button.Name = "Exit_Button";
            this.TheToolTip.SetToolTip(this.Exit_Button, resources.GetString("Exit_Button.ToolTip"));
            this.toolTip2.SetToolTip(this.Exit_Button, resources.GetString("Exit_Button.ToolTip1"));
            this.Exit_Button.UseVisualStyleBackColor = false;
            this.Exit_Button.Click += new EventHandler(this.Exit_Button_Click);
            this.Exit_Button.MouseEnter += new EventHandler(this.Exit_Button_MouseEnter);
            this.Exit_Button.MouseLeave += new EventHandler(this.Exit_Button_MouseLeave);
            // 
            // SolriRo_Label
            // 
            SetupHoverLabel(resources, this.SolriRo_Label, "SolriRo_Label", 4);
            this.SolriRo_Label.Click += new EventHandler(this.hoverLabel16_Click);
            // 
            // DR5000_Label
            // 
            SetupHoverLabel(resources, this.DR5000_Label, "DR5000_Label", 4);
            this.DR5000_Label.Click += new EventHandler(this.hoverLabel15_Click);
            // 
            // USB_Label
            // 
            SetupHoverLabel(resources, this.USB_Label, "USB_Label", -4);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "YD8116-Settings.xml";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            this.SaveFileDialog.RestoreDirectory = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "YD8116-Settings.xml";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            this.OpenFileDialog.RestoreDirectory = true;
            // 
            // Module_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(40, 21, 3);
            this.Controls.Add(this.buttonLabel);
            this.Controls.Add(this.output_16_Label);
            this.Controls.Add(this.output_15_Label);
            this.Controls.Add(this.output_14_Label);
            this.Controls.Add(this.output_13_Label);
            this.Controls.Add(this.output_12_Label);
            this.Controls.Add(this.output_11_Label);
            this.Controls.Add(this.output_10_Label);
            this.Controls.Add(this.output_9_Label);
            this.Controls.Add(this.output_8_Label);
            this.Controls.Add(this.output_7_Label);
            this.Controls.Add(this.output_6_Label);
            this.Controls.Add(this.output_5_Label);
            this.Controls.Add(this.output_4_Label);
            this.Controls.Add(this.output_3_Label);
            this.Controls.Add(this.output_2_Label);
            this.Controls.Add(this.output_1_Label);
            this.Controls.Add(this.OpenManual_Label);
            this.Controls.Add(this.moduleLabel);
            this.Controls.Add(this.PowerLed_Panel);
            this.Controls.Add(this.pgmLabel);
            this.Controls.Add(this.sernumLabel);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.ActivityLed_Panel);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.SolriRo_Label);
            this.Controls.Add(this.DR5000_Label);
            this.Controls.Add(this.USB_Label);
            this.DataBindings.Add(new Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Module_Main";
            this.toolTip2.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.TheToolTip.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.TransparencyKey = Color.FromArgb(40, 21, 3);
            this.Activated += new EventHandler(this.DR5000_Main_Activated);
            this.FormClosed += new FormClosedEventHandler(this.DR5000_Main_FormClosed);
            this.DoubleClick += new EventHandler(this.OnDoubleClick);
            this.MouseDown += new MouseEventHandler(this.OnMouseDown);
            this.MouseMove += new MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new MouseEventHandler(this.OnMouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
