/*
 * Main borderless window that registers itself with the shared CommandStation instance, binds that
 * instance to its labels, and gives each clickable label its own properties form. On load it
 * either opens the USB or network link and queries the module, or falls back to demo mode. Mouse
 * handlers let the user drag the frameless window, and a double-click toggles a full-screen layout
 * that rescales child controls from their stored original geometry. Settings are exported and
 * imported as XML of the CommandStation instance, and closing sends a final command, closes the
 * port and saves window positions. Most later handlers depend on the ClickForm forms that OnLoad
 * creates.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

namespace SolriRo
{
    public partial class Module_Main : Form
    {
        /// <summary>
        /// The fixed seeds make the sequence of random intervals the same on every run.
        /// </summary>
        System.Windows.Forms.Timer USB_RXTimer = new System.Windows.Forms.Timer();
        System.Random USB_RXRandom = new System.Random(517);
        System.Windows.Forms.Timer USB_TXTimer = new System.Windows.Forms.Timer();
        System.Random USB_TXRandom = new System.Random(231);
        /// <summary>
        /// Given a 10000 ms interval in the constructor, but it is not enabled there.
        /// </summary>
        System.Windows.Forms.Timer ContinueTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// InitializeComponent must run first so the binding source and labels exist before the
        /// singleton is bound and the saved location is applied. The RX timer starts at once with a
        /// random interval from 300 to 2999 ms, because Next excludes its upper bound. The TX timer
        /// gets only a handler here.
        /// </summary>
        public Module_Main()
        {
            InitializeComponent();

            // Gives the singleton a back-reference to this form.
            CommandStation.Instance.SolriRo = this;

            USB_RXTimer.Tick += new EventHandler(USB_RXTimer_Tick);
            USB_RXTimer.Interval = USB_RXRandom.Next(300, 3000);
            USB_RXTimer.Enabled = true;

            USB_TXTimer.Tick += new EventHandler(USB_TXTimer_Tick);

            ContinueTimer.Tick += new EventHandler(this.ContinueTimer_Tick);
            ContinueTimer.Interval = 10000;

            // The SerialNumber bindings on sernumLabel and on the form's Text resolve against this
            // object.
            commandStationBindingSource.Add(CommandStation.Instance);
            CommandStation.Instance.SerialVariantChanged += Instance_SerialVariantChanged;

            // Reads the same "Main/Location" key that OnClosing writes.
            Utils.RestorePosition("Main/Location", this);
        }

        public void Instance_SerialVariantChanged(string serial)
        {
        }

        /// <summary>
        /// Before OnLoad, ClickForm is still the designer's null, so the `as` cast yields null and
        /// reading log throws NullReferenceException.
        /// </summary>
        public Logging_Props GetLogForm()
        {
            return (moduleLabel.ClickForm as Module_Props).log;
        }

        /// <summary>
        /// With prompt true, current values are first pulled from the module and then a file is
        /// chosen. With prompt false, the file is written without asking, to filename, or to the
        /// dialog's current FileName when filename is null. A cancelled dialog or any exception
        /// returns false, and an exception's text is shown in a message box.
        /// </summary>
        public bool ExportSettings(bool prompt = true, string filename = null)
        {
            if (prompt)
                CommandStation.Instance.LoadFromModule();

            if (!prompt || SaveFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Example: prompt false with filename "a.xml" creates or overwrites "a.xml";
                    // prompt false with null uses SaveFileDialog.FileName, whose designer default
                    // is "YD6016LN-Settings.xml".
                    using (FileStream fs = File.Create(prompt ? SaveFileDialog.FileName : (filename == null) ? SaveFileDialog.FileName : filename))
                    {
                        new System.Xml.Serialization.XmlSerializer(typeof(CommandStation)).Serialize(fs, CommandStation.Instance);
                    }
                    // Points the import dialog at the save dialog's name so a later prompted
                    // import starts there.
                    OpenFileDialog.FileName = SaveFileDialog.FileName;
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces the singleton with the deserialized object and then pushes it to the module
        /// with SaveToModule. Every exception is swallowed and reported only as false, including
        /// one from SaveToModule after the instance has already been replaced.
        /// </summary>
        public bool ImportSettings(bool prompt = true, string filename = null)
        {
            if (!prompt || OpenFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    using (FileStream fs = File.OpenRead(prompt ? OpenFileDialog.FileName : (filename == null) ? OpenFileDialog.FileName : filename))
                    {
                        CommandStation.Instance = new System.Xml.Serialization.XmlSerializer(typeof(CommandStation)).Deserialize(fs) as CommandStation;
                    }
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
        /// One-shot: the timer switches itself off on its first tick. In demo mode it then pumps
        /// the message loop 50 times, sleeping at least 1 ms each time.
        /// </summary>
        private void ContinueTimer_Tick(System.Object sender, System.EventArgs e)
        {
            ContinueTimer.Enabled = false;
            if (CommandStation.Instance.IsDemo)
            {
                for (int n = 0; n != 50; n++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(1);
                }
            }
        }

        private void USB_RXTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
            }
        }

        /// <summary>
        /// In demo mode the TX timer stops itself on its first tick.
        /// </summary>
        private void USB_TXTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
                USB_TXTimer.Enabled = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // orgSize is the unscaled size that the double-click toggle scales from and restores
            // to.
            orgSize = Size;

            // Replaces the designer back color of every HoverLabel directly on the form with
            // Color.Transparent.
            foreach (Control c in Controls)
            {
                HoverLabel hf = c as HoverLabel;
                if (hf != null)
                {
                    hf.BackColor = Color.Transparent;
                }
            }

            Refresh();

            // Each ClickForm is created once for the form's lifetime. Both LNET labels share one
            // LNET_Props instance.
            moduleLabel.ClickForm = new Module_Props();
            ext88Label.ClickForm = new Ext88N_Props();
            LNET_T_Label.ClickForm = LNET_2_Label.ClickForm = new LNET_Props();
            esLinkInLabel.ClickForm = new ES_In_Link_Props();
            USB_Label.ClickForm = new USB_Props();

            // A connection is tried only when activated and the chosen transport has a non-empty
            // address, a COM port name for USB or an IP address for Network. Any other case,
            // including ConnectionVia.Demo, takes the demo branch below.
            if (CommandStation.Instance.IsActivated && ((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB && !String.IsNullOrEmpty(CommandStation.Instance.COMPortName)) || (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network && !String.IsNullOrEmpty(CommandStation.Instance.IPAddress))))
            { // connect via either setting or active override and try to open port, or start Dummy mode
                bool newConnect = false;
                // Retries the port only when in demo state without a forced demo transport. On
                // success newConnect is set, so the queries below are sent even for USB.
                if (CommandStation.Instance.IsDemo && CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo)
                {
                    // if not forcedDemo but IsDemo and port not open, see if IO module will become available
                    if (CommandStation.Instance.OpenCOMPort(true))
                        newConnect = true;
                    else
                        MessageBox.Show(SolriRo.SolriRo_Properties.Resources.COULD_NOT_OPEN_COMM + " YD6096LN@" + (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB ? CommandStation.Instance.COMPortName : CommandStation.Instance.IPAddress), "YD6096LN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Example traces: Network with IsDemo false sends both queries; USB with IsDemo
                // false and newConnect false sends none; USB where OpenCOMPort just succeeded
                // sends both if IsDemo is then false.
                if (!CommandStation.Instance.IsDemo && (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.USB || newConnect))
                { // wait for responses from the module
                    CommandStation.Instance.WriteCOMPort("YD.Q:V", "[DEM]");
                    CommandStation.Delay(100);
                    CommandStation.Instance.WriteCOMPort("YD.Q:Y", "[DEM]");
                    CommandStation.Delay(100);
                }
            }
            else
            { // start Dummy mode
                // Marks demo mode through the bound SerialNumber and a log entry.
                CommandStation.Instance.SerialNumber = "DEMO";
                CommandStation.Instance.Log(SolriRo.SolriRo_Properties.Resources.RUNNING_IN_DEMO);
            }
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // capturePoint is the cursor's offset inside the form at press time; OnMouseMove keeps
            // that offset fixed while dragging.
            capturePoint = e.Location;
            captured = true;
            Cursor = Cursors.SizeAll;
        }

        /// <summary>
        /// Example: pressed at client (100,50), cursor now at (130,60) gives client point (30,10),
        /// which PointToScreen turns into a new top-left 30 px right and 10 px down.
        /// </summary>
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

        /// <summary>
        /// The smaller of the width and height ratios wins so the aspect ratio is kept. With a
        /// 1920×1080 screen and orgSize 800×600, x is 2.4 and y is 1.8, so the form becomes
        /// 1440×1080 and every child is scaled by 1.8.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            SuspendLayout();
            if (!maximized)
            {
                float x = (float)Screen.GetBounds(this).Width / orgSize.Width;
                float y = (float)Screen.GetBounds(this).Height / orgSize.Height;
                // Saved only here, so the restore branch returns the form to where it was before
                // maximizing.
                orgLocation = Location;
                Size = (x < y) ? new Size(Screen.GetBounds(this).Width, (int)(orgSize.Height * x)) : new Size((int)(orgSize.Width * y), Screen.GetBounds(this).Height);
                // Puts the form at the screen's left edge, vertically centred by the leftover
                // height; that offset is 0 in the 1440×1080 example.
                Location = new Point(Screen.GetBounds(this).X, (Screen.GetBounds(this).Height - Size.Height) / 2);
                float ratio = (x < y) ? x : y;

                // Children scale from their stored orgLocation and orgSize rather than their
                // current values, so repeated toggles do not compound rounding. These nullable
                // values must already be set, or .Value throws InvalidOperationException.
                foreach (Control c in Controls)
                {
                    HoverButton hb = c as HoverButton;
                    if (hb != null)
                    {
                        hb.Location = new Point((int)(hb.orgLocation.Value.X * ratio), (int)(hb.orgLocation.Value.Y * ratio));
                        hb.Size = new Size((int)(hb.orgSize.Value.Width * ratio), (int)(hb.orgSize.Value.Height * ratio));
                    }
                    HoverLabel hf = c as HoverLabel;
                    if (hf != null)
                    {
                        hf.Location = new Point((int)(hf.orgLocation.Value.X * ratio), (int)(hf.orgLocation.Value.Y * ratio));
                        hf.Size = new Size((int)(hf.orgSize.Value.Width * ratio), (int)(hf.orgSize.Value.Height * ratio));
                        hf.Skew = (int)(hf.orgSkew.Value * ratio);
                    }
                    AutoLabel al = c as AutoLabel;
                    if (al != null)
                    {
                        al.Location = new Point((int)(al.orgLocation.Value.X * ratio), (int)(al.orgLocation.Value.Y * ratio));
                        al.Size = new Size((int)(al.orgSize.Value.Width * ratio), (int)(al.orgSize.Value.Height * ratio));
                        // Fonts are rebuilt as 16 px Tahoma bold times the ratio, 28.8 px at 1.8.
                        // The restore branch resets them to 16 px, whatever their designer font
                        // was.
                        al.Font = new Font("Tahoma", 16.0f * ratio, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    }
                    ValuePanel vp = c as ValuePanel;
                    if (vp != null)
                    {
                        vp.Location = new Point((int)(vp.orgLocation.Value.X * ratio), (int)(vp.orgLocation.Value.Y * ratio));
                        vp.Size = new Size((int)(vp.orgSize.Value.Width * ratio), (int)(vp.orgSize.Value.Height * ratio));
                    }
                }
                maximized = true;
            }
            else
            {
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
                    HoverLabel hf = c as HoverLabel;
                    if (hf != null)
                    {
                        hf.Location = hf.orgLocation.Value;
                        hf.Size = hf.orgSize.Value;
                        hf.Skew = hf.orgSkew.Value;
                    }
                    AutoLabel al = c as AutoLabel;
                    if (al != null)
                    {
                        al.Location = al.orgLocation.Value;
                        al.Size = al.orgSize.Value;
                        al.Font = new Font("Tahoma", 16.0f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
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

        private void hoverLabel16_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.modelrail-vendor.example");
        }

        private void hoverLabel15_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.modelrail-vendor.example/en/products/yd6096ln.html");
        }

        private void Exit_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends a final command to the module, waits 500 ms, and closes the port. It then stores
        /// the log window's position and size and this window's location. Relies on OnLoad having
        /// set moduleLabel.ClickForm to a Module_Props.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            CommandStation.Instance.WriteCOMPort("YD.Y:P", "[DEM]");
            CommandStation.Delay(500);
            CommandStation.Instance.CloseCOMPort(true);
            Utils.SavePosition("Logging/Location", (moduleLabel.ClickForm as Module_Props).log);
            Utils.SaveSize("Logging/Size", (moduleLabel.ClickForm as Module_Props).log);
            Utils.SavePosition("Main/Location", this);
            base.OnClosing(e);
        }

        private void Exit_Button_MouseEnter(object sender, EventArgs e)
        {
            // Swaps the exit button's image while the pointer is over it; MouseLeave restores
            // Standby.
            Exit_Button.BackgroundImage = SolriRo.SolriRo_Properties.Resources.StandbyOrange;
        }

        private void Exit_Button_MouseLeave(object sender, EventArgs e)
        {
            Exit_Button.BackgroundImage = SolriRo.SolriRo_Properties.Resources.Standby;
        }

        private void OpenManual_Label_Click(object sender, EventArgs e)
        {
            Utils.ShowPDF("YD6096LN Manual.pdf");
        }

        /// <summary>
        /// Acts only when the log form is visible. The flags keep its position and size and avoid
        /// activating it, and this window's handle is passed as the window to insert after.
        /// </summary>
        private void DR5000_Main_Activated(object sender, EventArgs e)
        {
            if (moduleLabel.ClickForm is Module_Props && (moduleLabel.ClickForm as Module_Props).log.Visible)
            { // keep form on top, but not activate it
                User32.SetWindowPos((moduleLabel.ClickForm as Module_Props).log.Handle, Handle, 0, 0, 0, 0, User32.SetWindowPosFlags.SWP_NOACTIVATE | User32.SetWindowPosFlags.SWP_NOSIZE | User32.SetWindowPosFlags.SWP_NOMOVE);
            }
        }

        /// <summary>
        /// Forwards the close to the USB properties form's own handler, passing this form as
        /// sender.
        /// </summary>
        private void DR5000_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            (USB_Label.ClickForm as USB_Props).USB_Props_FormClosed(sender, e);
        }

        /// <summary>
        /// Minimizing before hiding lets ShowForm later recognise this form as one to bring back.
        /// Forms that are already invisible are left alone.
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
        /// Restores only minimized forms, so a properties form the user never opened, still hidden
        /// in Normal state, stays hidden.
        /// </summary>
        private void ShowForm(Form f)
        {
            if (f.WindowState == FormWindowState.Minimized)
            {
                f.Visible = true;
                f.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Mirrors this window's visibility onto every ClickForm and the log form. The shared
        /// LNET_Props is passed twice, and the second call finds it already changed and does
        /// nothing.
        /// </summary>
        private void DR5000_Main_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ShowForm(moduleLabel.ClickForm);
                ShowForm(ext88Label.ClickForm);
                ShowForm(LNET_T_Label.ClickForm);
                ShowForm(LNET_2_Label.ClickForm);
                ShowForm(esLinkInLabel.ClickForm);
                ShowForm(USB_Label.ClickForm);
                ShowForm((moduleLabel.ClickForm as Module_Props).log);
            }
            else
            {
                HideForm(moduleLabel.ClickForm);
                HideForm(ext88Label.ClickForm);
                HideForm(LNET_T_Label.ClickForm);
                HideForm(LNET_2_Label.ClickForm);
                HideForm(esLinkInLabel.ClickForm);
                HideForm(USB_Label.ClickForm);
                HideForm((moduleLabel.ClickForm as Module_Props).log);
            }
        }
    }
}
