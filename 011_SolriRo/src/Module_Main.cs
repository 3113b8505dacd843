/*
 * Main borderless window of a command-station tool, built around the shared
 * CommandStation.Instance. The constructor registers the form with the singleton, binds its serial
 * number to the title and a label, and hooks the log window. OnLoad then opens the configured USB
 * or network port, or switches to demo mode by setting the serial number to "DEMO". In demo mode
 * two timers flash the TX and RX LED panels at random intervals. The form also exports and imports
 * the singleton as XML, moves by mouse drag, toggles a screen-wide scaled layout on double-click,
 * and keeps the log and property forms shown or hidden along with itself.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Xml.XPath;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms.VisualStyles;
using SolriRo_Debugger;
using System.Net;
using System.Net.Sockets;
using System.Management;

namespace SolriRo
{
    public class Module_Main : System.Windows.Forms.Form
    {
        public Logging_Props log;

        const int ST_SHORT = 1;
        const int ST_LOAD = 2;

        /// <summary>
        /// Size taken in OnLoad; it is the unscaled baseline that OnDoubleClick multiplies and
        /// later restores.
        /// </summary>
        Size orgSize;
        /// <summary>
        /// orgLocation holds the window position from before the scaled layout; capturePoint is the
        /// client point where a drag began.
        /// </summary>
        Point orgLocation, capturePoint;
        /// <summary>
        /// True only between MouseDown and MouseUp, so MouseMove moves the window only while the
        /// button is held.
        /// </summary>
        bool captured;
        bool maximized;

        private System.Windows.Forms.Timer USB_RXTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Random is seeded with fixed values, so the demo blink timing follows the same sequence
        /// on every run.
        /// </summary>
        System.Random USB_RXRandom = new System.Random(517);
        private System.Windows.Forms.Timer USB_TXTimer = new System.Windows.Forms.Timer();
        System.Random USB_TXRandom = new System.Random(231);

        private HoverLabel USB_Label;
        private HoverLabel DR5000_Label;
        private HoverLabel SolriRo_Label;
        private HoverButton Exit_Button;
        private System.Windows.Forms.ImageList PowerLedImageList;
        public OnOffPanel PowerLed_Panel;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList BussesImageList;
        public OnOffPanel USB_TXLed_Panel;
        public OnOffPanel USB_RXLed_Panel;
        private System.Windows.Forms.ToolTip TheToolTip;
        private AutoLabel productLabel;
        private AutoLabel sernumLabel;
        private System.Windows.Forms.BindingSource commandStationBindingSource;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private HoverLabel ES_LINK_Label;
        public System.Windows.Forms.ImageList CheckBoxImageList;
        private System.Windows.Forms.CheckBox logWindow;
        private HoverLabel ES_IN_LINK_Label;


        public Module_Main()
        {
            InitializeComponent();
            // Gives the singleton a back reference to this form before any other setup runs.
            CommandStation.Instance.SolriRo = this;
            USB_RXTimer.Tick += new EventHandler(USB_RXTimer_Tick);
            // The first RX tick comes after 300 to 2999 ms, because Next excludes its upper bound.
            // The RX timer runs for the form's lifetime, but its tick only acts in demo mode. The
            // TX timer is not enabled here and waits for an RX tick to arm it.
            USB_RXTimer.Interval = USB_RXRandom.Next(300, 3000);
            USB_RXTimer.Enabled = true;
            USB_TXTimer.Tick += new EventHandler(USB_TXTimer_Tick);
            commandStationBindingSource.Add(CommandStation.Instance);
            Utils.RestorePosition("Main/Location", this);
            log = new Logging_Props();
            // Setting Checked runs logWindow_CheckedChanged, which shows or hides the log form.
            // The VisibleChanged handler is attached only on the next line, so this first change
            // is not written back. bool.Parse throws if the stored value is not a string reading
            // True or False.
            logWindow.Checked = bool.Parse(Program.ModuleKey.GetValue("LoggingVisible", "True") as string);
            log.VisibleChanged += new EventHandler(Log_VisibleChanged);
            CommandStation.Instance.SerialNumberChanged += new CommandStation.SerialNumberEventHandler(Instance_SerialNumberChanged);
        }

        void Instance_SerialNumberChanged(string serial)
        {
            // The power LED is on for every serial number except "DEMO".
            PowerLed_Panel.On = (serial != "DEMO");
        }

        void Log_VisibleChanged(object sender, EventArgs e)
        {
            // Stores the visibility and mirrors it onto the switch, so closing the log window
            // unticks it. Setting Checked to its current value raises no CheckedChanged, which
            // keeps the two handlers from looping.
            Program.ModuleKey.SetValue("LoggingVisible", log.Visible.ToString());
            logWindow.Checked = log.Visible;
        }

        public void Instance_SerialVariantChanged(string serial)
        {
        }

        public Logging_Props GetLogForm()
        {
            // Creates a new log form when none exists, so callers never get null.
            return log == null ? log = new Logging_Props() : log;
        }

        /// <summary>
        /// When prompt is true, it first pulls the current settings from the module and then asks
        /// for a file. When prompt is false, it writes straight to filename, or to the save
        /// dialog's current name if filename is null. It returns true on success; any exception is
        /// shown in a message box and it returns false.
        /// </summary>
        public bool ExportSettings(bool prompt = true, string filename = null)
        {
            // store actual settings
            if (prompt)
                CommandStation.Instance.LoadFromModule();

            if (!prompt || SaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    var wfs = File.Create(prompt ? SaveFileDialog.FileName : filename == null ? SaveFileDialog.FileName : filename);
                    new XmlSerializer(typeof(CommandStation)).Serialize(wfs, CommandStation.Instance);
                    wfs.Close();
                    // The open dialog gets the save dialog's name, so the next import defaults to
                    // that file.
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
        /// Replaces the whole singleton with the object read from the file, then pushes its
        /// settings back to the module. DTD processing is prohibited and no resolver is set, so
        /// entity declarations are rejected and nothing external is fetched. Every failure,
        /// including a cancelled dialog, returns false without a message.
        /// </summary>
        public bool ImportSettings(bool prompt = true, string filename = null)
        {
            if (!prompt || OpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    var wfs = File.OpenRead(prompt ? OpenFileDialog.FileName : filename == null ? OpenFileDialog.FileName : filename);
                    CommandStation.Instance = new XmlSerializer(typeof(CommandStation)).Deserialize(XmlReader.Create(wfs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) as CommandStation;
                    wfs.Close();
                    // store settings,
                    // if any fields were set *after* restoring them into the module
                    CommandStation.Instance.SaveToModule();
                    return true;
                }
                catch (Exception)
                {
                }
            }
            return false;
        }

        void USB_RXTimer_Tick(object sender, EventArgs e)
        {
            // Outside demo mode the tick does nothing, and the timer keeps its last interval.
            if (CommandStation.Instance.SerialNumber == "DEMO")
            {
                // The next RX tick is 200 to 9999 ms away. Arming the TX timer for 50 to 399 ms
                // makes the RX LED flash that long after this TX flash.
                USB_RXTimer.Interval = USB_RXRandom.Next(200, 10000);
                USB_TXLed_Panel.Flash(50, 3, 0);
                USB_TXTimer.Interval = USB_TXRandom.Next(50, 400);
                USB_TXTimer.Enabled = true;
            }
        }

        void USB_TXTimer_Tick(object sender, EventArgs e)
        {
            if (CommandStation.Instance.SerialNumber == "DEMO")
            {
                USB_RXLed_Panel.Flash(50, 3, 0);
                // The TX timer fires only once per arming, so each RX tick gives exactly one
                // RX-LED flash.
                USB_TXTimer.Enabled = false;
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Taken before any scaling, so it is the true original size.
            orgSize = Size;

            // Make labels transparent over drawn icons
            foreach (Control c in this.Controls)
            {
                HoverLabel hl = c as HoverLabel;
                if (hl != null)
                {
                    hl.BackColor = Color.Transparent;
                }
            }

            this.Refresh();

            // Init component form values
            ES_LINK_Label.ClickForm = new ES_In_Link_Props();
            // Both ES labels share one form instance, so clicking either opens the same window.
            ES_IN_LINK_Label.ClickForm = ES_LINK_Label.ClickForm;
            USB_Label.ClickForm = new USB_Props();

            // Because && binds tighter than ||, each transport is paired with its own address
            // check: USB needs a port name and Network needs an IP address. If the module is not
            // activated, or the chosen transport has no address, the else branch runs demo mode.
            if (CommandStation.Instance.IsActivated
                && (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB && !string.IsNullOrEmpty(CommandStation.Instance.COMPortName)
                || CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network && !string.IsNullOrEmpty(CommandStation.Instance.IPAddress)))
            {
                // The port is opened only when IsDemo is true and the transport is not Demo. On
                // failure the message names the COM port or the IP address, depending on the
                // transport.
                if (CommandStation.Instance.IsDemo && CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo)
                {
                    if (!CommandStation.Instance.OpenCOMPort(true))
                        MessageBox.Show(SolriRo_Properties.Resources.COULD_NOT_OPEN_COMM + " YD9100@" + 
                            (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB ?
                                CommandStation.Instance.COMPortName :
                                CommandStation.Instance.IPAddress),
                            "YD9100",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                }
            }
            else
            {
                // Run DEMO
                CommandStation.Instance.Log(SolriRo_Properties.Resources.RUNNING_IN_DEMO);
                // Setting this value makes both timer ticks active. Instance_SerialNumberChanged
                // switches the power LED off when it receives this value.
                CommandStation.Instance.SerialNumber = "DEMO";
            }

            var strVersions = string.Format(SolriRo_Properties.Resources.VERSIONS, Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.')),
                CommandStation.Instance.Version);

            TheToolTip.SetToolTip(productLabel, strVersions);
            TheToolTip.SetToolTip(sernumLabel, strVersions);
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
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

        private void OnDoubleClick(object sender, EventArgs e)
        {
            // Layout is suspended so the many size and position changes below are applied in one
            // pass at ResumeLayout.
            SuspendLayout();
            if (!maximized)
            {
                // Example: with a 1920 px wide screen and a 640 px wide form, scale is 3.0. A 200
                // px tall form becomes 600 px, and on a 1080 px high screen it is centred at y =
                // (1080 - 600) / 2 = 240.
                float scale = (float)(Screen.GetBounds(this).Width / (float)orgSize.Width);
                orgLocation = Location;
                Size = new System.Drawing.Size(Screen.GetBounds(this).Width, (int)(orgSize.Height * scale));
                Location = new Point(Screen.GetBounds(this).X, (Screen.GetBounds(this).Height - Size.Height) / 2);

                // Only HoverButton, HoverLabel, AutoLabel and ValuePanel children are rescaled,
                // each from its stored original values, so repeated toggles never compound
                // rounding. The logWindow CheckBox keeps its position and size.
                foreach (Control c in Controls)
                {
                    HoverButton hb = c as HoverButton;
                    if (hb != null)
                    {
                        hb.Location = new Point((int)(hb.orgLocation.Value.X * scale), (int)(hb.orgLocation.Value.Y * scale));
                        hb.Size = new Size((int)(hb.orgSize.Value.Width * scale), (int)(hb.orgSize.Value.Height * scale));
                    }
                    HoverLabel hl = c as HoverLabel;
                    if (hl != null)
                    {
                        hl.Location = new Point((int)(hl.orgLocation.Value.X * scale), (int)(hl.orgLocation.Value.Y * scale));
                        hl.Size = new Size((int)(hl.orgSize.Value.Width * scale), (int)(hl.orgSize.Value.Height * scale));
                        hl.Skew = (int)(hl.orgSkew.Value * scale);
                    }
                    AutoLabel al = c as AutoLabel;
                    if (al != null)
                    {
                        al.Location = new Point((int)(al.orgLocation.Value.X * scale), (int)(al.orgLocation.Value.Y * scale));
                        al.Size = new Size((int)(al.orgSize.Value.Width * scale), (int)(al.orgSize.Value.Height * scale));
                        // The font is rebuilt at the scaled pixel size, because the font does not
                        // scale with the control's Size.
                        al.Font = new System.Drawing.Font("Tahoma", al.orgFSize.Value * scale, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
                    }
                    ValuePanel vp = c as ValuePanel;
                    if (vp != null)
                    {
                        vp.Location = new Point((int)(vp.orgLocation.Value.X * scale), (int)(vp.orgLocation.Value.Y * scale));
                        vp.Size = new Size((int)(vp.orgSize.Value.Width * scale), (int)(vp.orgSize.Value.Height * scale));
                    }
                }
                maximized = true;
            }
            else
            {
                // Restores the size from OnLoad and the position saved before scaling. Each child
                // goes back to its stored original values.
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
                        al.Font = new System.Drawing.Font("Tahoma", al.orgFSize.Value, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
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

        protected override void OnClosing(CancelEventArgs e)
        {
            // A final write goes out on the port, followed by a 500 ms wait, before CloseCOMPort
            // runs.
            CommandStation.Instance.WriteCOMPort("YD.Y:P", "[DEM]");
            CommandStation.Delay(500);

            CommandStation.Instance.CloseCOMPort(true);

            // store position
            Utils.SavePosition("Logging/Location", GetLogForm());
            Utils.SaveSize("Logging/Size", GetLogForm());
            Utils.SavePosition("Main/Location", this);

            base.OnClosing(e);
        }

        private void Exit_Button_MouseEnter(object sender, EventArgs e)
        {
            Exit_Button.BackgroundImage = global::SolriRo.SolriRo_Properties.Resources.StandbyOrange;
        }

        private void Exit_Button_MouseLeave(object sender, EventArgs e)
        {
            Exit_Button.BackgroundImage = global::SolriRo.SolriRo_Properties.Resources.Standby;
        }

        private void DR5000_Main_Activated(object sender, EventArgs e)
        {
            if (GetLogForm().Visible)
            {
                // Passing this form's handle as the insert-after window puts the log window
                // directly below it in the z-order. The flags leave the log window's size,
                // position and activation unchanged.
                User32.SetWindowPos(GetLogForm().Handle, Handle, 0, 0, 0, 0, User32.SWP_NOSIZE | User32.SWP_NOACTIVATE | User32.SWP_NOMOVE);
            }
        }

        private void HideForm(Form f)
        {
            // A hidden form is also minimized. ShowForm uses that minimized state to find the
            // forms to bring back.
            if (f != null && f.Visible)
            {
                f.WindowState = FormWindowState.Minimized;
                f.Visible = false;
            }
        }

        private void ShowForm(Form f)
        {
            // Only minimized forms are restored. A form that is hidden but in Normal state, such
            // as one never opened, stays hidden.
            if (f != null && f.WindowState == FormWindowState.Minimized)
            {
                f.Visible = true;
                f.WindowState = FormWindowState.Normal;
            }
        }
        private void DR5000_Main_VisibleChanged(object sender, EventArgs e)
        {
            // The click forms are null until OnLoad assigns them; ShowForm and HideForm skip null
            // forms.
            if (Visible)
            {
                ShowForm(ES_LINK_Label.ClickForm);
                ShowForm(USB_Label.ClickForm);
                ShowForm(GetLogForm());
            }
            else
            {
                HideForm(ES_LINK_Label.ClickForm);
                HideForm(USB_Label.ClickForm);
                HideForm(GetLogForm());
            }
        }

        private void logWindow_CheckedChanged(object sender, EventArgs e)
        {
            // The shared checkbox handler runs first, then the log window is shown or hidden to
            // match the switch.
            PropertyForm.CheckBox_CheckedChanged(sender, e);
            if (logWindow.Checked)
                GetLogForm().Visible = true;
            else
                GetLogForm().Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the image lists, tooltip and binding
            // source created in InitializeComponent.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Main));
            this.PowerLedImageList = new System.Windows.Forms.ImageList(this.components);
            this.BussesImageList = new System.Windows.Forms.ImageList(this.components);
            this.TheToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.logWindow = new System.Windows.Forms.CheckBox();
            this.CheckBoxImageList = new System.Windows.Forms.ImageList(this.components);
            this.ES_IN_LINK_Label = new SolriRo.HoverLabel();
            this.ES_LINK_Label = new SolriRo.HoverLabel();
            this.Exit_Button = new SolriRo.HoverButton();
            this.USB_Label = new SolriRo.HoverLabel();
            this.sernumLabel = new SolriRo.AutoLabel();
            this.commandStationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productLabel = new SolriRo.AutoLabel();
            this.USB_RXLed_Panel = new SolriRo.OnOffPanel();
            this.USB_TXLed_Panel = new SolriRo.OnOffPanel();
            this.PowerLed_Panel = new SolriRo.OnOffPanel();
            this.SolriRo_Label = new SolriRo.HoverLabel();
            this.DR5000_Label = new SolriRo.HoverLabel();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PowerLedImageList
            // 
            this.PowerLedImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("PowerLedImageList.ImageStream")));
            this.PowerLedImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.PowerLedImageList.Images.SetKeyName(0, "YD9100-pwr-off.png");
            this.PowerLedImageList.Images.SetKeyName(1, "YD9100-pwr-on.png");
            // 
            // BussesImageList
            // 
            this.BussesImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BussesImageList.ImageStream")));
            this.BussesImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.BussesImageList.Images.SetKeyName(0, "YD9100-rx-off.png");
            this.BussesImageList.Images.SetKeyName(1, "YD9100-rx-on.png");
            this.BussesImageList.Images.SetKeyName(2, "YD9100-tx-off.png");
            this.BussesImageList.Images.SetKeyName(3, "YD9100-tx-on.png");
            // 
            // TheToolTip
            // 
            this.TheToolTip.BackColor = System.Drawing.Color.Gainsboro;
            this.TheToolTip.ForeColor = System.Drawing.Color.Navy;
            this.TheToolTip.IsBalloon = true;
            // 
            // logWindow
            // 
            resources.ApplyResources(this.logWindow, "logWindow");
            this.logWindow.BackColor = System.Drawing.Color.Transparent;
            this.logWindow.FlatAppearance.BorderSize = 0;
            this.logWindow.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.logWindow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.logWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.logWindow.ForeColor = System.Drawing.Color.White;
            this.logWindow.ImageList = this.CheckBoxImageList;
            this.logWindow.Name = "logWindow";
            this.logWindow.Tag = "NotDirty";
            this.TheToolTip.SetToolTip(this.logWindow, resources.GetString("logWindow.ToolTip"));
            this.logWindow.UseVisualStyleBackColor = false;
            this.logWindow.CheckedChanged += new System.EventHandler(this.logWindow_CheckedChanged);
            // 
            // CheckBoxImageList
            // 
            this.CheckBoxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CheckBoxImageList.ImageStream")));
            this.CheckBoxImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.CheckBoxImageList.Images.SetKeyName(0, "switch3_off.png");
            this.CheckBoxImageList.Images.SetKeyName(1, "switch3_on.png");
            this.CheckBoxImageList.Images.SetKeyName(2, "switch4_off.png");
            this.CheckBoxImageList.Images.SetKeyName(3, "switch4_on.png");
            // 
            // ES_IN_LINK_Label
            // 
            resources.ApplyResources(this.ES_IN_LINK_Label, "ES_IN_LINK_Label");
            this.ES_IN_LINK_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ES_IN_LINK_Label.ClickForm = null;
            this.ES_IN_LINK_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ES_IN_LINK_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ES_IN_LINK_Label.Name = "ES_IN_LINK_Label";
            this.ES_IN_LINK_Label.Skew = 0;
            this.TheToolTip.SetToolTip(this.ES_IN_LINK_Label, resources.GetString("ES_IN_LINK_Label.ToolTip"));
            // 
            // ES_LINK_Label
            // 
            resources.ApplyResources(this.ES_LINK_Label, "ES_LINK_Label");
            this.ES_LINK_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ES_LINK_Label.ClickForm = null;
            this.ES_LINK_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ES_LINK_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ES_LINK_Label.Name = "ES_LINK_Label";
            this.ES_LINK_Label.Skew = 6;
            this.TheToolTip.SetToolTip(this.ES_LINK_Label, resources.GetString("ES_LINK_Label.ToolTip"));
            // 
            // Exit_Button
            // 
            resources.ApplyResources(this.Exit_Button, "Exit_Button");
            this.Exit_Button.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.BackgroundImage = global::SolriRo.SolriRo_Properties.Resources.Standby;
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
            // USB_Label
            // 
            resources.ApplyResources(this.USB_Label, "USB_Label");
            this.USB_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.USB_Label.ClickForm = null;
            this.USB_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USB_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.USB_Label.Name = "USB_Label";
            this.USB_Label.Skew = -4;
            this.TheToolTip.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip"));
            // 
            // sernumLabel
            // 
            resources.ApplyResources(this.sernumLabel, "sernumLabel");
            this.sernumLabel.BackColor = System.Drawing.Color.Transparent;
            this.sernumLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sernumLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.sernumLabel.ForeColor = System.Drawing.Color.Azure;
            this.sernumLabel.Name = "sernumLabel";
            this.TheToolTip.SetToolTip(this.sernumLabel, resources.GetString("sernumLabel.ToolTip"));
            // 
            // commandStationBindingSource
            // 
            this.commandStationBindingSource.DataSource = typeof(SolriRo.CommandStation);
            // 
            // productLabel
            // 
            resources.ApplyResources(this.productLabel, "productLabel");
            this.productLabel.BackColor = System.Drawing.Color.Transparent;
            this.productLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.productLabel.ForeColor = System.Drawing.Color.Azure;
            this.productLabel.Name = "productLabel";
            this.TheToolTip.SetToolTip(this.productLabel, resources.GetString("productLabel.ToolTip"));
            // 
            // USB_RXLed_Panel
            // 
            resources.ApplyResources(this.USB_RXLed_Panel, "USB_RXLed_Panel");
            this.USB_RXLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.USB_RXLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.USB_RXLed_Panel.ImageList = this.BussesImageList;
            this.USB_RXLed_Panel.Name = "USB_RXLed_Panel";
            this.TheToolTip.SetToolTip(this.USB_RXLed_Panel, resources.GetString("USB_RXLed_Panel.ToolTip"));
            // 
            // USB_TXLed_Panel
            // 
            resources.ApplyResources(this.USB_TXLed_Panel, "USB_TXLed_Panel");
            this.USB_TXLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.USB_TXLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.USB_TXLed_Panel.ImageList = this.BussesImageList;
            this.USB_TXLed_Panel.Name = "USB_TXLed_Panel";
            this.TheToolTip.SetToolTip(this.USB_TXLed_Panel, resources.GetString("USB_TXLed_Panel.ToolTip"));
            // 
            // PowerLed_Panel
            // 
            resources.ApplyResources(this.PowerLed_Panel, "PowerLed_Panel");
            this.PowerLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.PowerLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PowerLed_Panel.ImageList = this.PowerLedImageList;
            this.PowerLed_Panel.Name = "PowerLed_Panel";
            this.PowerLed_Panel.On = true;
            this.TheToolTip.SetToolTip(this.PowerLed_Panel, resources.GetString("PowerLed_Panel.ToolTip"));
            this.PowerLed_Panel.Value = 1;
            // 
            // SolriRo_Label
            // 
            resources.ApplyResources(this.SolriRo_Label, "SolriRo_Label");
            this.SolriRo_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.SolriRo_Label.ClickForm = null;
            this.SolriRo_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SolriRo_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.SolriRo_Label.Name = "SolriRo_Label";
            this.SolriRo_Label.Skew = 5;
            this.TheToolTip.SetToolTip(this.SolriRo_Label, resources.GetString("SolriRo_Label.ToolTip"));
            this.SolriRo_Label.Click += new System.EventHandler(this.hoverLabel16_Click);
            // 
            // DR5000_Label
            // 
            resources.ApplyResources(this.DR5000_Label, "DR5000_Label");
            this.DR5000_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.DR5000_Label.ClickForm = null;
            this.DR5000_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DR5000_Label.LeaveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.DR5000_Label.Name = "DR5000_Label";
            this.DR5000_Label.Skew = 2;
            this.TheToolTip.SetToolTip(this.DR5000_Label, resources.GetString("DR5000_Label.ToolTip"));
            this.DR5000_Label.Click += new System.EventHandler(this.hoverLabel15_Click);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "YD9101-Settings.xml";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            this.SaveFileDialog.RestoreDirectory = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "YD9101-Settings.xml";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            this.OpenFileDialog.RestoreDirectory = true;
            // 
            // Module_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
            this.Controls.Add(this.ES_IN_LINK_Label);
            this.Controls.Add(this.logWindow);
            this.Controls.Add(this.ES_LINK_Label);
            this.Controls.Add(this.sernumLabel);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.USB_RXLed_Panel);
            this.Controls.Add(this.USB_TXLed_Panel);
            this.Controls.Add(this.PowerLed_Panel);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.SolriRo_Label);
            this.Controls.Add(this.DR5000_Label);
            this.Controls.Add(this.USB_Label);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Module_Main";
            this.TheToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
            this.Activated += new System.EventHandler(this.DR5000_Main_Activated);
            this.Load += new System.EventHandler(this.OnLoad);
            this.VisibleChanged += new System.EventHandler(this.DR5000_Main_VisibleChanged);
            this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
