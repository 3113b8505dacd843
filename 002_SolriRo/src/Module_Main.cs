/*
 * Runs the borderless main window for a YD6016ES module and ties it to the CommandStation
 * singleton. The constructor builds variant lookup tables, starts a timer and subscribes to the
 * station's version, serial and variant events. OnLoad attaches property forms to the clickable
 * labels, then either starts talking to the device or falls back to demo mode. Serial-query events
 * pick, per node, whether to select it or pass it through, and the variant event drives the label
 * image. Settings move between the singleton and XML files through the export and import methods.
 * Mouse handlers drag the window, and a double-click toggles between the original layout and a
 * screen-fitted scaled layout.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;
using System;
using System.Text;
using System.Collections.Generic;

using DllHelper;
using SolriRo.SolriRo_Properties;

namespace SolriRo
{
    public class Module_Main : Form
    {
        /// <summary>
        /// Maps a serial variant string to an index into variant1List, whose image keys are set in
        /// InitializeComponent as 0 blank, 1 CS, 2 GND, 3 OPTO; "" and "s88N" both use the blank
        /// image.
        /// </summary>
        Dictionary<string, int> variantDict = new Dictionary<string,int>();
        /// <summary>
        /// Same keys as variantDict, giving the product number stored in productID when the variant
        /// changes.
        /// </summary>
        Dictionary<string, int> productDict = new Dictionary<string, int>();

        /// <summary>
        /// Client size captured in OnLoad; OnDoubleClick scales from it and restores to it.
        /// </summary>
        Size orgSize;
        /// <summary>
        /// Window position saved just before scaling up, so the restore step can put the window
        /// back.
        /// </summary>
        Point orgLocation;
        /// <summary>
        /// Cursor point, in client coordinates, where the current drag started.
        /// </summary>
        Point capturePoint;
        bool captured = false;
        /// <summary>
        /// Tracks which half of the OnDoubleClick toggle runs next.
        /// </summary>
        bool maximized = false;
        ImageList variant1List;
        HoverLabel DR5000_Label;
        HoverLabel SolriRo_Label;
        HoverButton Exit_Button;
        private ToolTip TheToolTip;
        private AutoLabel productLabel;
        private AutoLabel sernumLabel;
        private BindingSource commandStationBindingSource;
        private SaveFileDialog SaveFileDialog;
        private OpenFileDialog OpenFileDialog;
        HoverLabel USB_Label;
        HoverLabel moduleLabel;
        HoverLabel OpenManual_Label;
        HoverLabel input1_8Label;
        HoverLabel input9_16Label;
        HoverLabel ext88Label2;
        HoverLabel ext88Label1;
        ValuePanel variant2Panel;

        int productID = 0;
        System.Windows.Forms.Timer USB_RXTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The fixed seed gives the same interval sequence on every run.
        /// </summary>
        Random USB_RXRandom = new Random(517);
        System.Windows.Forms.Timer USB_TXTimer = new System.Windows.Forms.Timer();
        Random USB_TXRandom = new Random(231);

        System.Windows.Forms.Timer ContinueTimer = new System.Windows.Forms.Timer();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires the form to CommandStation.Instance before any events can fire. The binding source
        /// gets the instance that exists at this moment.
        /// </summary>
        public Module_Main()
        {
            variantDict.Add("", 0);
            variantDict.Add("CS", 1);
            variantDict.Add("GND", 2);
            variantDict.Add("OPTO", 3);
            variantDict.Add("s88N", 0);

            productDict.Add("", 0);
            productDict.Add("CS", 12);
            productDict.Add("GND", 11);
            productDict.Add("OPTO", 2);
            productDict.Add("s88N", 0);

            InitializeComponent();

            // Gives the singleton a back-reference to this window.
            CommandStation.Instance.SolriRo = this;

            // Now, enable the backgound timer
            USB_RXTimer.Tick +=new EventHandler(USB_RXTimer_Tick);
            // Random.Next excludes its upper bound, so the first RX interval is 300 to 2999 ms.
            USB_RXTimer.Interval = USB_RXRandom.Next(300, 3000);
            USB_RXTimer.Enabled = true;
            // The TX timer only gets its handler here; no interval is set and it is not enabled.
            USB_TXTimer.Tick += new EventHandler(USB_TXTimer_Tick);

            ContinueTimer.Tick += new EventHandler(ContinueTimer_Tick);
            // Ten seconds; this timer is not enabled in the constructor.
            ContinueTimer.Interval = 10000;

            commandStationBindingSource.Add(CommandStation.Instance);
            CommandStation.Instance.VersionChanged += new CommandStation.VersionChangedEventHandler(Instance_VersionChanged);
            CommandStation.Instance.SerialQueried += new CommandStation.SerialQueriedEventHandler(Instance_SerialQueried);
            CommandStation.Instance.SerialVariantChanged += new CommandStation.SerialNumberEventHandler(Instance_SerialVariantChanged);

            // Seven or more arguments mean Args[6] holds the placement passed to
            // SetCenterLocation; otherwise the position saved under "Main/Location" by OnClosing
            // is restored.
            if ((Program.Args != null) && (Program.Args.Length > 6))
            {
                Utils.SetCenterLocation(this, Program.Args[6]);
            }
            else
            {
                // Relocate main window to saved position:
                Utils.RestorePosition("Main/Location", this);
            }
        }

        /// <summary>
        /// Updates the variant image and product number. Both lookups throw KeyNotFoundException
        /// for any serial variant other than "", "CS", "GND", "OPTO" or "s88N".
        /// </summary>
        public void Instance_SerialVariantChanged(string serial)
        {
            variant2Panel.Value = variantDict[serial];
            productID = productDict[serial];
        }

        /// <summary>
        /// Relies on OnLoad having set moduleLabel.ClickForm to a Module_Props; before that, the
        /// cast yields null and the member access throws.
        /// </summary>
        public Logging_Props GetLogForm()
        {
            return (moduleLabel.ClickForm as Module_Props).log;
        }

        /// <summary>
        /// Sends a "YD.Y:P" command naming the node, then a "YD.Q:Y" query, waiting 100 ms after
        /// each write.
        /// </summary>
        private void PassThroughNode(string serial, string suffix)
        {
            CommandStation.Instance.WriteCOMPort("YD.Y:P " + serial + " " + suffix, "[DEM]");
            CommandStation.Delay(100);
            CommandStation.Instance.WriteCOMPort("YD.Q:Y", "[DEM]");
            CommandStation.Delay(100);
        }

        /// <summary>
        /// Sends a "YD.Q:V" query, then the "YD.Y:S" command naming the node, waiting 100 ms after
        /// each write.
        /// </summary>
        private void SelectActiveNode(string serial, string suffix)
        {
            CommandStation.Instance.WriteCOMPort("YD.Q:V", "[DEM]");
            CommandStation.Delay(100);
            CommandStation.Instance.WriteCOMPort("YD.Y:S " + serial + " " + suffix, "[DEM]");
            CommandStation.Delay(100);
        }

        private void Instance_VersionChanged(string version)
        {
            string msg = String.Format(Resources.VERSIONS, Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.')), CommandStation.Instance.Version);
            TheToolTip.SetToolTip(productLabel, msg);
            TheToolTip.SetToolTip(sernumLabel, msg);
        }

        /// <summary>
        /// Decides, for each node reported by a serial query, whether it is the one this window
        /// handles. Demo mode sends nothing.
        /// </summary>
        private void Instance_SerialQueried(string serial, string suffix, string variant)
        {
            if (CommandStation.Instance.IsDemo) return;

            // With six or more arguments, Args[0] and Args[1] give the expected serial and suffix.
            // Only an exact match on both is selected; every other node is passed through.
            if ((Program.Args != null) && (Program.Args.Length > 5))
            {
                if ((!serial.Equals(Program.Args[0])) || (!suffix.Equals(Program.Args[1])))
                {
                    PassThroughNode(serial, suffix);
                }
                else
                {
                    SelectActiveNode(serial, suffix);
                }
            }
            else 
            {
                // Without arguments, a node counts as this one when its serial starts with "6016"
                // and its suffix is "ES". For example, "6016123"/"ES" is selected, and
                // "6016123"/"EX" is passed through.
                if ((!serial.StartsWith("6016")) || (!suffix.Equals("ES")))
                {
                    PassThroughNode(serial, suffix);
                }
                else
                {
                    SelectActiveNode(serial, suffix);
                }
            }
        }

        /// <summary>
        /// With prompt true, the current settings are first read from the module, and writing only
        /// happens if the user confirms the save dialog. With prompt false, nothing is read and the
        /// file is the given filename, or the save dialog's current name when filename is null.
        /// Returns true only when serialization finished.
        /// </summary>
        public bool ExportSettings(bool prompt = true, string filename = null)
        {
            if (prompt) CommandStation.Instance.LoadFromModule();

            if ((!prompt) || (SaveFileDialog.ShowDialog(this) == DialogResult.OK))
            {
                try
                {
                    FileStream fs = File.Create(prompt ? SaveFileDialog.FileName : filename == null ? SaveFileDialog.FileName : filename);
                    XmlSerializer Serializer = new XmlSerializer(typeof(CommandStation));
                    Serializer.Serialize(fs, CommandStation.Instance);
                    fs.Close();
                    // The open dialog then defaults to the save dialog's name, not to the filename
                    // argument.
                    OpenFileDialog.FileName = SaveFileDialog.FileName;
                return true;
                }
                catch (Exception e)
                {
                    // Failures are shown to the user and end in a false return.
                    MessageBox.Show(e.ToString());
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces the whole CommandStation.Instance with the deserialized object and then writes
        /// it to the module with SaveToModule. The file name is chosen as in ExportSettings. Any
        /// exception is swallowed and gives false.
        /// </summary>
        public bool ImportSettings(bool prompt = true, string filename = null)
        {
            if ((!prompt) || (OpenFileDialog.ShowDialog(this) == DialogResult.OK))
            {
                try
                {
                    FileStream fs = File.OpenRead(prompt ? OpenFileDialog.FileName : filename == null ? OpenFileDialog.FileName : filename);
                    XmlSerializer Serializer = new XmlSerializer(typeof(CommandStation));
                    CommandStation.Instance = Serializer.Deserialize(fs) as CommandStation;
                    fs.Close();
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
        /// Acts once per enabling because it disables itself first. In demo mode it pumps the
        /// message loop 50 times with 1 ms sleeps, blocking for at least about 50 ms.
        /// </summary>
        void ContinueTimer_Tick(object sender, EventArgs e)
        {
            ContinueTimer.Enabled = false;
            if (CommandStation.Instance.IsDemo)
            {
                for (int i = 0; (i < 50); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }
            }
        }

        void USB_RXTimer_Tick(object sender, EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
            }
        }

        /// <summary>
        /// In demo mode the TX timer stops after a single tick.
        /// </summary>
        void USB_TXTimer_Tick(object sender, EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
                USB_TXTimer.Enabled = false;
            }
        }

        /// <summary>
        /// orgSize must be read here, after the designer layout is applied, because every later
        /// scaling step uses it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            orgSize = Size;
            foreach (Control item in Controls)
            {
                HoverLabel button = item as HoverLabel;
                if (button != null)
                {
                    // Transparent backgrounds let the form's TransparencyKey colour show through
                    // the hover areas.
                    button.BackColor = Color.Transparent;
                }
            }

            Refresh();

            // Setup form handling
            ext88Label1.ClickForm = ext88Label2.ClickForm = new Ext88N_Props();
            moduleLabel.ClickForm = new Module_Props();
            input1_8Label.ClickForm = new Input_Props(0, 8, "1-8", false, true);
            input9_16Label.ClickForm = new Input_Props(8, 8, "9-16", false, true);
            USB_Label.ClickForm = new USB_Props();

            // Connection string must be given
            if (CommandStation.Instance.IsActivated && 
                (((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.COM) && !String.IsNullOrEmpty(CommandStation.Instance.COMPortName)) ||
                ((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network) && !String.IsNullOrEmpty(CommandStation.Instance.IPAddress))))
            {
                bool opened = false;
                // The port is only opened when IsDemo is set and the connection type is not Demo.
                // A failure is reported with the port name or IP address.
                if (CommandStation.Instance.IsDemo && (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo))
                {
                    if (CommandStation.Instance.OpenCOMPort(true)) opened = true;
                    else MessageBox.Show(Resources.COULD_NOT_OPEN_COMM + " YD6016ES@" + (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.COM ? CommandStation.Instance.COMPortName : CommandStation.Instance.IPAddress), "YD6016ES", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // The "YD.Q:V" query goes out when not in demo mode and the connection is not COM,
                // or the port was opened above. The station's replies arrive through the
                // SerialQueried handler.
                if (!CommandStation.Instance.IsDemo && ((CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.COM) || opened))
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
        /// Dragging works on a borderless form because these three handlers are attached to the
        /// form's own mouse events.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            capturePoint = e.Location;
            captured = true;
            Cursor = Cursors.SizeAll;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // The client origin equals the window origin here because the form has no border.
            // Converting (cursor minus grab point) to screen coordinates therefore keeps the
            // grabbed pixel under the cursor. For example, grabbing at (10,20) and moving to
            // (15,20) shifts the window 5 pixels right.
            if (captured)
                this.Location = PointToScreen(new Point(e.Location.X - capturePoint.X, e.Location.Y - capturePoint.Y));
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            captured = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles between scaling the window to the screen and restoring the designer layout. Each
        /// HoverButton, HoverLabel, AutoLabel and ValuePanel needs its orgLocation and orgSize,
        /// plus orgSkew for labels, set; a null value throws on .Value.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            SuspendLayout();

            if (!maximized)
            {
                // Takes the smaller of the width and height ratios so the scaled form fits the
                // screen. With a 1920x1080 screen and an 800x600 form, fx is 2.4 and fy is 1.8,
                // giving 1440x1080.
                float fx = (float)Screen.GetBounds(this).Width / (float)orgSize.Width;
                float fy = (float)Screen.GetBounds(this).Height / (float)orgSize.Height;

                orgLocation = Location;
                Size = (fx < fy) ?
                    new Size(Screen.GetBounds(this).Width, (int)(orgSize.Height * fx)) :
                    new Size((int)(orgSize.Width * fy), Screen.GetBounds(this).Height);

                // X is the screen's left edge. Y centres the form using the screen height only,
                // which is 0 in the example above.
                Location = new Point(Screen.GetBounds(this).X, (Screen.GetBounds(this).Height - Size.Height) / 2);

                float f = (fx < fy) ? fx : fy;
                foreach (Control item in this.Controls)
                {
                    HoverButton button = item as HoverButton;
                    if (button != null)
                    {
                        button.Location = new Point((int)(button.orgLocation.Value.X * f), (int)(button.orgLocation.Value.Y * f));
                        button.Size = new Size((int)(button.orgSize.Value.Width * f), (int)(button.orgSize.Value.Height * f));
                    }

                    HoverLabel label = item as HoverLabel;
                    if (label != null)
                    {
                        label.Location = new Point((int)(label.orgLocation.Value.X * f), (int)(label.orgLocation.Value.Y * f));
                        label.Size = new Size((int)(label.orgSize.Value.Width * f), (int)(label.orgSize.Value.Height * f));
                        label.Skew = (int)(label.orgSkew.Value * f);
                    }

                    AutoLabel alabel = item as AutoLabel;
                    if (alabel != null)
                    {
                        alabel.Location = new Point((int)(alabel.orgLocation.Value.X * f), (int)(alabel.orgLocation.Value.Y * f));
                        alabel.Size = new Size((int)(alabel.orgSize.Value.Width * f), (int)(alabel.orgSize.Value.Height * f));
                        // AutoLabel fonts are recreated at 16 px times the factor, for example
                        // 28.8 px at 1.8.
                        alabel.Font = new Font("Tahoma", (16.0f * f), FontStyle.Bold, GraphicsUnit.Pixel, ((System.Byte)(0)));
                    }

                    ValuePanel pbox = item as ValuePanel;
                    if (pbox != null)
                    {
                        pbox.Location = new Point((int)(pbox.orgLocation.Value.X * f), (int)(pbox.orgLocation.Value.Y * f));
                        pbox.Size = new Size((int)(pbox.orgSize.Value.Width * f), (int)(pbox.orgSize.Value.Height * f));
                    }
                }
                maximized = true;
            }
            else
            {
                Size = orgSize;
                Location = orgLocation;
                foreach (Control item in this.Controls)
                {
                    HoverButton button = item as HoverButton;
                    if (button != null)
                    {
                        button.Location = button.orgLocation.Value;
                        button.Size = button.orgSize.Value;
                    }

                    HoverLabel label = item as HoverLabel;
                    if (label != null)
                    {
                        label.Location = label.orgLocation.Value;
                        label.Size = label.orgSize.Value;
                        label.Skew = label.orgSkew.Value;
                    }

                    AutoLabel alabel = item as AutoLabel;
                    if (alabel != null)
                    {
                        alabel.Location = alabel.orgLocation.Value;
                        alabel.Size = alabel.orgSize.Value;
                        // Restoring rebuilds the 16 px Tahoma font rather than keeping the scaled
                        // one.
                        alabel.Font = new Font("Tahoma", 16.0f, FontStyle.Bold, GraphicsUnit.Pixel, ((System.Byte)(0)));
                    }

                    ValuePanel pbox = item as ValuePanel;
                    if (pbox != null)
                    {
                        pbox.Location = pbox.orgLocation.Value;
                        pbox.Size = pbox.orgSize.Value;
                    }
                }
                maximized = false;
            }
            ResumeLayout();
        }

        /// <summary>
        /// Wired to SolriRo_Label's Click in InitializeComponent.
        /// </summary>
        private void hoverLabel16_Click(object sender, EventArgs e)
        {
            Utils.ShowWeb("");
        }

        /// <summary>
        /// Wired to DR5000_Label's Click; the page name is "YD6016ES-" followed by the current
        /// serial variant.
        /// </summary>
        private void hoverLabel15_Click(object sender, EventArgs e)
        {
            Utils.ShowWeb("YD6016ES-" + CommandStation.Instance.SerialVariant);
        }

        /// <summary>
        /// Sends "YD.Y:P" with no node before disconnecting. The 500 ms sleep blocks the UI thread
        /// before the port is closed and the form shuts.
        /// </summary>
        private void Exit_Button_Click(object sender, EventArgs e)
        {
            CommandStation.Instance.WriteCOMPort("YD.Y:P", "[DEM]");
            System.Threading.Thread.Sleep(500);
            CommandStation.Instance.CloseCOMPort(true);
            Close();
        }

        /// <summary>
        /// Stores the logging window's position and size and the main window's position. The
        /// "Main/Location" key matches the one the constructor restores from.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Save position of logging window:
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
            Utils.ShowPDF("YD6016ES-" + CommandStation.Instance.SerialVariant);
        }

        /// <summary>
        /// Passing this window's handle as the insert-after window puts the visible log window
        /// directly beneath the main window in z-order. The flags make SetWindowPos ignore the zero
        /// coordinates and sizes and leave activation unchanged.
        /// </summary>
        private void DR5000_Main_Activated(object sender, EventArgs e)
        {
            // Move layer of logging window a level below:
            if ((moduleLabel.ClickForm is Module_Props) && ((Module_Props)moduleLabel.ClickForm).log.Visible)
            {
                const short SWP_NOSIZE = 0x0001;
                const short SWP_NOMOVE = 0x0002;
                const short SWP_NOACTIVATE = 0x0010;
                User32.SetWindowPos(((Module_Props)moduleLabel.ClickForm).log.Handle, this.Handle, 0, 0, 0, 0, (uint)(SWP_NOMOVE | SWP_NOACTIVATE | SWP_NOSIZE));
            }
        }

        /// <summary>
        /// Forwards the close to the USB properties form's own closed handler; the cast throws if
        /// USB_Label.ClickForm is not a USB_Props.
        /// </summary>
        private void DR5000_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((USB_Props)USB_Label.ClickForm).USB_Props_FormClosed(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed cleanup runs here, and only when components was created by
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and bindings. TransparencyKey matches BackColor (40,21,3), so with
        /// no border the background image defines the window's shape. Each hover label's colour
        /// FromArgb(0,0,0,255) has alpha 0. sernumLabel and the form's Text follow
        /// CommandStation.SerialNumber through commandStationBindingSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Main));
            this.variant1List = new System.Windows.Forms.ImageList(this.components);
            this.TheToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ext88Label1 = new HoverLabel();
            this.ext88Label2 = new HoverLabel();
            this.OpenManual_Label = new HoverLabel();
            this.moduleLabel = new HoverLabel();
            this.Exit_Button = new HoverButton();
            this.SolriRo_Label = new HoverLabel();
            this.DR5000_Label = new HoverLabel();
            this.USB_Label = new HoverLabel();
            this.input9_16Label = new HoverLabel();
            this.input1_8Label = new HoverLabel();
            this.variant2Panel = new ValuePanel();
            this.sernumLabel = new AutoLabel();
            this.commandStationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productLabel = new AutoLabel();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // TheToolTip
            // 
            this.TheToolTip.BackColor = System.Drawing.Color.Gainsboro;
            this.TheToolTip.ForeColor = System.Drawing.Color.Navy;
            this.TheToolTip.IsBalloon = true;
            // 
            // ext88Label1
            // 
            resources.ApplyResources(this.ext88Label1, "ext88Label1");
            this.ext88Label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.ext88Label1.ClickForm = null;
            this.ext88Label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ext88Label1.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.ext88Label1.Name = "ext88Label1";
            this.ext88Label1.Skew = -3;
            this.TheToolTip.SetToolTip(this.ext88Label1, resources.GetString("ext88Label1.ToolTip"));
            // 
            // ext88Label2
            // 
            resources.ApplyResources(this.ext88Label2, "ext88Label2");
            this.ext88Label2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.ext88Label2.ClickForm = null;
            this.ext88Label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ext88Label2.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.ext88Label2.Name = "ext88Label2";
            this.ext88Label2.Skew = 3;
            this.TheToolTip.SetToolTip(this.ext88Label2, resources.GetString("ext88Label2.ToolTip"));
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
            this.Exit_Button.BackgroundImage = SolriRo.SolriRo_Properties.Resources.Standby;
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
            this.USB_Label.Skew = -4;
            this.TheToolTip.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip"));
            // 
            // input9_16Label
            // 
            resources.ApplyResources(this.input9_16Label, "input9_16Label");
            this.input9_16Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.input9_16Label.ClickForm = null;
            this.input9_16Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.input9_16Label.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.input9_16Label.Name = "input9_16Label";
            this.input9_16Label.Skew = 4;
            this.TheToolTip.SetToolTip(this.input9_16Label, resources.GetString("input9_16Label.ToolTip"));
            // 
            // input1_8Label
            // 
            resources.ApplyResources(this.input1_8Label, "input1_8Label");
            this.input1_8Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.input1_8Label.ClickForm = null;
            this.input1_8Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.input1_8Label.LeaveColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.input1_8Label.Name = "input1_8Label";
            this.input1_8Label.Skew = -4;
            this.TheToolTip.SetToolTip(this.input1_8Label, resources.GetString("input1_8Label.ToolTip"));
            // 
            // variant1List
            // 
            this.variant1List.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("variant1List.ImageStream")));
            this.variant1List.TransparentColor = System.Drawing.Color.Transparent;
            this.variant1List.Images.SetKeyName(0, "YD6016ES-Blank-label.png");
            this.variant1List.Images.SetKeyName(1, "YD6016ES-CS-label.png");
            this.variant1List.Images.SetKeyName(2, "YD6016ES-GND-label.png");
            this.variant1List.Images.SetKeyName(3, "YD6016ES-OPTO-label.png");
            // 
            // variant2Panel
            // 
            resources.ApplyResources(this.variant2Panel, "variant2Panel");
            this.variant2Panel.BackColor = System.Drawing.Color.Transparent;
            this.variant2Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.variant2Panel.ImageList = this.variant1List;
            this.variant2Panel.Name = "variant2Panel";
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
            this.commandStationBindingSource.DataSource = typeof(SolriRo.CommandStation);
            // 
            // productLabel
            // 
            resources.ApplyResources(this.productLabel, "productLabel");
            this.productLabel.BackColor = System.Drawing.Color.Transparent;
            this.productLabel.ForeColor = System.Drawing.Color.Azure;
            this.productLabel.Name = "productLabel";
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "YD6016ES-Settings.xml";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            this.SaveFileDialog.RestoreDirectory = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "YD6016ES-Settings.xml";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            this.OpenFileDialog.RestoreDirectory = true;
            // 
            // Module_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(40, 21, 3);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ext88Label1);
            this.Controls.Add(this.ext88Label2);
            this.Controls.Add(this.OpenManual_Label);
            this.Controls.Add(this.moduleLabel);
            this.Controls.Add(this.sernumLabel);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.SolriRo_Label);
            this.Controls.Add(this.DR5000_Label);
            this.Controls.Add(this.USB_Label);
            this.Controls.Add(this.input9_16Label);
            this.Controls.Add(this.input1_8Label);
            this.Controls.Add(this.variant2Panel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Module_Main";
            this.TransparencyKey = System.Drawing.Color.FromArgb(40, 21, 3);
            this.Activated += new System.EventHandler(this.DR5000_Main_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DR5000_Main_FormClosed);
            this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
