/*
 * Lets the user pick a USB-attached command station and flash its firmware, keeping
 * CommandStation.Instance's COM port, serial number and connection state in step with devices as
 * they come and go. LoadCombo scans the registry through FindModuleUSB, fills the combo and, when
 * exactly one device is found, selects it; the selection handler then opens and queries the COM
 * port. Three WMI watchers run on background threads and call the Connect/Disconnect helpers.
 * Those helpers marshal DoLoadCombo onto the UI thread to rebuild the list and reopen or fall back
 * to "DEMO". DoUpdateFirmware exports settings, closes the port and runs an external updater whose
 * output is read one byte at a time into progress UI, then reopens the port and re-imports the
 * settings. The flags FWUpdating, FWUpdated and FWUpdateSuccess, together with exportFile and the
 * static ParentIdPrefix, tie these paths together, so their set/clear order matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FTD2XX_NET;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace SolriRo
{
    public partial class USB_Props : PropertyForm
    {
        /// <summary>
        /// VID&amp;PID strings used to recognise this device family, built by splitting
        /// VIDPID_5XXXs on ';'. The current constant yields a single entry, so every
        /// "VIDPID_5XXX.Length &gt; 1" test in FindModuleUSB is false and the later registry keys
        /// are read only when the earlier ones found nothing.
        /// </summary>
        private string[] VIDPID_5XXX;
        /// <summary>
        /// Serial-number prefixes split from SERNO_STARTs. FindModuleUSB's FTDIBUS and usbser scans
        /// keep only serials starting with one of them. In ConnectOwnDevID a match makes the code
        /// wait for the COM port to appear, and in the FTPROG path of LoadCombo a match skips
        /// serial-number programming.
        /// </summary>
        private string[] SERNO_START;

        /// <summary>
        /// Compared case-insensitively against registry device IDs, and with an "USB\" prefix
        /// against WMI PNPDeviceID values.
        /// </summary>
        private const string VIDPID_5XXXs  = "VID_0403&PID_6015";
        private const string SERNO_STARTs  = "6016";
        private const string MI_DCMD_5XXX  = null;
        private const string MI_XNET_5XXX  = "xx";
        private const string MI_LNET_5XXX  = "xx";

        /// <summary>
        /// Split on ';' by IsInFWUpdate; each entry, prefixed with "USB\", is matched
        /// case-insensitively against the device IDs listed under the libusb0 service.
        /// </summary>
        private const string VIDPID_FWUPD  = "xx";

        /// <summary>
        /// Static and shared by every caller: GetParentIdPrefix writes it, and GetPort reads it to
        /// build the registry path of the COM port. LoadCombo and the combo handler also copy it
        /// into CommandStation.Instance.SerialNumber, so GetParentIdPrefix must run for the
        /// intended serial right before each GetPort call.
        /// </summary>
        public static string ParentIdPrefix;

        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed page.
        /// </summary>
        public static USB_Props Instance { get; set; }

        /// <summary>
        /// Chosen by FWUpdater. SAMD selects the bossac updater and a 240-second limit in
        /// DoUpdateFirmware; every other value selects avrdude and a 120-second limit.
        /// </summary>
        private enum ProgrammerType
        {
            UNKNOWN = 0,
            XMEGA   = 1,
            SAMD    = 2,
            TINY    = 3,
        }

        /// <summary>
        /// Used with Control.Invoke to run LoadCombo, DoLoadCombo and CommandStation.LoadFromModule
        /// on the UI thread from WMI callbacks. The int return lets Invoke hand the device count
        /// back as an object.
        /// </summary>
        private delegate int LoadComboDelegate();
        private delegate void LoadFromModuleDelegate();

        /// <summary>
        /// Intrinsic WMI creation and deletion queries on Win32_USBHub and Win32_PnPEntity. They
        /// are polled with a WITHIN interval, so an arrival can be reported up to that many seconds
        /// late.
        /// </summary>
        private WqlEventQuery         insertQuery;
        private ManagementEventWatcher insertWatcher;

        private WqlEventQuery         removeQuery;
        private ManagementEventWatcher removeWatcher;

        /// <summary>
        /// Extrinsic Win32_DeviceChangeEvent subscription. It carries only an arrival or removal
        /// code and no device identity, so its handler has to rescan the registry itself.
        /// </summary>
        private WqlEventQuery         deviceQuery;
        private ManagementEventWatcher deviceWatcher;

        /// <summary>
        /// Designer texts holding String.Format placeholders, captured before SetProductText first
        /// overwrites the controls. Every later format call therefore starts from the template,
        /// never from text that was already formatted.
        /// </summary>
        private string                formatLabelDR_Name;
        private string                formatLabelDR_Version;
        private string                formatUpdateFirmware_Button;
        private string                formatToolTipUpdateFirmware_Button;
        private string                formatToolTipFactoryReset;
        /// <summary>
        /// True only after the updater exits with code 0. DoLoadCombo copies it into FWUpdated and
        /// uses it to decide whether to re-import exportFile, then clears it once one device is
        /// found.
        /// </summary>
        private bool                  FWUpdateSuccess = false;
        /// <summary>
        /// Scratch text that FindModuleUSB sets when a registry key or its value list is missing.
        /// After each key it is logged once and reset to empty.
        /// </summary>
        private string                detectionFail = String.Empty;
        /// <summary>
        /// Starts as XMEGA. IsInFWUpdate resets it to XMEGA, and ConnectProgrammer sets SAMD, XMEGA
        /// or UNKNOWN depending on the inserted device ID.
        /// </summary>
        private ProgrammerType        FWUpdater = ProgrammerType.XMEGA;
        /// <summary>
        /// Device ID with its leading "USB\" (4 characters) removed, taken from the last programmer
        /// or firmware-update device that was seen.
        /// </summary>
        private string                FWUpdDevId = "";
        /// <summary>
        /// Temporary XML path written by DoUpdateFirmware before flashing. A non-null value means
        /// settings are waiting to be restored after the update. Whichever of DoUpdateFirmware or
        /// DoLoadCombo imports them sets it back to null.
        /// </summary>
        private string                exportFile = null;
        /// <summary>
        /// Set while OnSerialNumberChanged runs its activation check, so a nested call only
        /// refreshes the product text and returns.
        /// </summary>
        private bool                  _serialChanging = false;
        /// <summary>
        /// True only during the LoadCombo call inside DoLoadCombo after a successful update. The
        /// SelectedIndexChanged handler raised by that call then skips LoadFromModule, because
        /// DoLoadCombo imports or loads afterwards itself.
        /// </summary>
        private bool                  FWUpdated = false;
        /// <summary>
        /// True from the moment the user confirms an update until DoUpdateFirmware finishes or
        /// times out. While it is set, DoLoadCombo returns 0 at once, the combo handler sends no
        /// query, and DisconnectOwnDevID switches to "DEMO" instead of reopening the port.
        /// </summary>
        private bool                  FWUpdating = false;
        /// <summary>
        /// Set by ConnectProgrammer when a programmer device arrives, and reset at the start of
        /// each firmware update.
        /// </summary>
        private AutoResetEvent        ProgrammerInserted = new AutoResetEvent(false);

        /// <summary>
        /// Setup-class GUID of the Windows "Ports (COM &amp; LPT)" class. Win32_PnPEntity events
        /// for any other class are not treated as serial devices by the insert and remove handlers.
        /// </summary>
        private const string GUID_DEVCLASS_PORTS = "{4d36e978-e325-11ce-bfc1-08002be10318}";

        /// <summary>
        /// Order matters here: the prefix arrays must exist before LoadCombo and the watchers use
        /// them, and the format templates can only be read after InitializeComponent has applied
        /// the resources.
        /// </summary>
        public USB_Props()
        {
            VIDPID_5XXX = VIDPID_5XXXs.Split(new char[] { ';' });
            SERNO_START = SERNO_STARTs.Split(new char[] { ';' });
 
            // Set before anything else runs, so code reached through the calls below can already
            // use USB_Props.Instance.
            Instance = this;

            InitializeComponent();

            // Read straight after InitializeComponent, while the controls still hold their raw
            // resource templates; SetProductText below replaces them.
            formatLabelDR_Name                 = labelDR_Name.Text;
            formatLabelDR_Version              = labelDR_Version.Text;
            formatUpdateFirmware_Button        = updateFirmware_Button.Text;
            formatToolTipUpdateFirmware_Button = TheTooltip.GetToolTip(updateFirmware_Button);
            formatToolTipFactoryReset          = TheTooltip.GetToolTip(factoryReset);

            SetProductText(CommandStation.Instance.SerialNumber);

            currentVersion.Text = System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.LastIndexOf('.'));

            // Emptying the menu makes ShowSplit false at start-up. USB_Props_Activated refills it
            // later when no revision is known.
            productMenuStrip.Items.Clear();

            drCommandLabel.Text = CommandStation.Instance.CommandSet + "Control";
            LNET_Port.Visible   = false;
            labelLNET.Visible   = false;
            XNET_Port.Visible   = false;
            labelXNET.Visible   = false;
            updateFirmware_Button.ShowSplit = productMenuStrip.Items.Count != 0;

            int loadCount = LoadCombo();
            bool FWUpd = IsInFWUpdate();

            // The page only pops up by itself when more than one device is connected over USB (so
            // the user must choose) or when a device sits in firmware-update mode. Both values are
            // computed beforehand, so the non-short-circuit '|' causes no extra calls. For
            // example, two devices over USB show the page topmost with the list dropped down.
            if ((loadCount > 1 && CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB) | FWUpd)
            {
                TopMost = true;
                StartPosition = FormStartPosition.CenterScreen;
                Show();

                // In firmware-update mode there is no device list to choose from, so the list is
                // not opened.
                if (!FWUpd)
                {
                    DR5000_Combo.Focus();
                    DR5000_Combo.DroppedDown = true;
                }
            }

            DR5000_Combo.DropDownClosed += new EventHandler(DR5000_Combo_DropDownClosed);

            // Inserted Hardware event watcher
            StartDeviceWatcher();

            // Inserted / removed Hardware event watcher
            StartEventQueries();
        }    // USB_Props

        #region device watcher

        /// <summary>
        /// EventType 2 is a device arrival and 3 a removal in Win32_DeviceChangeEvent. The handler
        /// runs on a WMI thread, which is why it marshals UI work with Invoke.
        /// </summary>
        private void StartDeviceWatcher()
        {
            deviceQuery = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent WHERE EventType = 2 OR EventType = 3");
            deviceWatcher = new ManagementEventWatcher(deviceQuery);
            deviceWatcher.EventArrived += new EventArrivedEventHandler(DeviceWatcher_EventArrived);
            deviceWatcher.Start();
        }

        /// <summary>
        /// Stops delivery before detaching and disposing the watcher. Clearing the field makes a
        /// second call do nothing, so LoadCombo can stop the watcher and later start a new one.
        /// </summary>
        private void StopDeviceWatcher()
        {
            if (deviceWatcher != null)
            {
                deviceWatcher.Stop();
                deviceWatcher.EventArrived -= new EventArrivedEventHandler(DeviceWatcher_EventArrived);
                deviceWatcher.Dispose();
                deviceWatcher = null;
            }
        }

        /// <summary>
        /// The event carries no device identity. An arrival therefore rebuilds the list only while
        /// the station is in "DEMO", and a removal acts only when the connected serial has
        /// disappeared from a fresh FindModuleUSB scan.
        /// </summary>
        private void DeviceWatcher_EventArrived(object sender, EventArrivedEventArgs e)
        {
            UInt16 eventType = 0;

            foreach (PropertyData pd in e.NewEvent.Properties)
            {
                if (pd.Name == "EventType")
                {
                    // Reads the EventType property found by the loop above; eventType stays 0 if
                    // the property is missing, and then neither branch below runs.
                    eventType = (UInt16)pd.Value;
                    break;
                }
            }

            if (eventType == 2)
            {
                // Arrivals are ignored while a real device is connected, so plugging in a second
                // unit does not disturb the current connection.
                if (CommandStation.Instance.SerialNumber == "DEMO")
                {
                    CommandStation.Instance.Log("[USB] Device Inserted");

                    if (this.InvokeRequired)
                        Invoke(new LoadComboDelegate(DoLoadCombo));
                    else
                        DoLoadCombo();
                }
            }
            else if (eventType == 3)
            {
                if (CommandStation.Instance.SerialNumber != "DEMO")
                {
                    List<String> usblist = new List<string>(FindModuleUSB());
                    // Any removal on the machine reaches this point, so the connected serial is
                    // checked against the live registry list before the port is closed.
                    if (!usblist.Contains(CommandStation.Instance.SerialNumber))
                    {
                        CommandStation.Instance.Log("[USB] Device Removed");

                        CommandStation.Instance.CloseCOMPort(true);
                        CommandStation.Instance.IsActivated = true;

                        // Calls LoadCombo directly rather than DoLoadCombo, so a removal never
                        // re-imports settings or pops the list open.
                        if (this.InvokeRequired)
                            Invoke(new LoadComboDelegate(LoadCombo));
                        else
                            LoadCombo();

                        // Reopens the port only when LoadCombo found a port for a remaining device
                        // while the station is in demo. Otherwise the station is switched to
                        // "DEMO" and USBDisconnect is called on the UI thread.
                        if (!String.IsNullOrEmpty(CommandStation.Instance.COMPortName) && CommandStation.Instance.IsDemo)
                            CommandStation.Instance.OpenCOMPort(true);
                        else
                        {
                            Action ac = () =>
                            {
                                CommandStation.Instance.Log(SolriRo_Properties.Resources.RUNNING_IN_DEMO);
                                CommandStation.Instance.SerialNumber = "DEMO";
                                CommandStation.Instance.USBDisconnect(Program.SolriRo);
                            };

                            if (this.InvokeRequired)
                                Invoke(ac);
                            else
                                ac.Invoke();
                        }
                    }
                }
            }
        }

        #endregion device watcher

        #region event watchers

        /// <summary>
        /// queryInterval is the WITHIN polling period in seconds; the default is 10, and
        /// UpdateFirmware passes 1 so the device is noticed quickly while it re-enumerates. Both
        /// watchers see hub and PnP-entity instances, and their handlers dispatch on
        /// CreationClassName.
        /// </summary>
        private void StartEventQueries(int queryInterval = 10)
        {
            // The interval is concatenated into the WQL text, so StartEventQueries(1) produces
            // "... WITHIN 1 WHERE ...".
            insertQuery   = new WqlEventQuery("SELECT * FROM __InstanceCreationEvent WITHIN " + queryInterval + " WHERE TargetInstance ISA 'Win32_USBHub' OR TargetInstance ISA 'Win32_PnPEntity'");
            insertWatcher = new ManagementEventWatcher(insertQuery);
            insertWatcher.EventArrived += new EventArrivedEventHandler(DeviceInsertedEvent);
            insertWatcher.Start();

            removeQuery   = new WqlEventQuery("SELECT * FROM __InstanceDeletionEvent WITHIN " + queryInterval + " WHERE TargetInstance ISA 'Win32_USBHub' OR TargetInstance ISA 'Win32_PnPEntity'");
            removeWatcher = new ManagementEventWatcher(removeQuery);
            removeWatcher.EventArrived += new EventArrivedEventHandler(DeviceRemovedEvent);
            removeWatcher.Start();
        }

        /// <summary>
        /// Callers always stop before restarting with a new interval, because starting again
        /// without this would leave the old watchers running and double every event.
        /// </summary>
        private void StopEventQueries()
        {
            if (insertWatcher != null)
            {
                insertWatcher.Stop();
                insertWatcher.EventArrived -= new EventArrivedEventHandler(DeviceInsertedEvent);
                insertWatcher.Dispose();
                insertWatcher = null;
            }

            if (removeWatcher != null)
            {
                removeWatcher.Stop();
                removeWatcher.EventArrived -= new EventArrivedEventHandler(DeviceRemovedEvent);
                removeWatcher.Dispose();
                removeWatcher = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread. A serial that does not start with characters 2 to 5 of
        /// Program.SolriRo ("6016" for "YD6016LN") adds " via YD" plus the serial's first four
        /// characters; serial "6024..." shows " via YD6024". A null or empty serial, or a label
        /// that already contains "via", leaves the name as it is.
        /// </summary>
        private void SetProductText(String sernum)
        {
            Action ac = () =>
            {
                // The name label is only rewritten when a serial is given; null or empty input
                // still reformats the version label, button text and tooltips below.
                if (!String.IsNullOrEmpty(sernum) && !labelDR_Name.Text.Contains("via"))
                {
                    bool viaProd = sernum != null && sernum.Length >= 4 && !sernum.StartsWith(Program.SolriRo.Substring(2, 4));
                    String prod = viaProd ? "YD" + sernum.Substring(0, 4) : "";
                    labelDR_Name.Text = String.Format(formatLabelDR_Name, Program.SolriRo, (viaProd ? " via " : String.Empty), prod);
                }

                // These four texts are rebuilt on every call from the templates captured in the
                // constructor, using the current Program.SolriRo.
                labelDR_Version.Text               = String.Format(formatLabelDR_Version, Program.SolriRo);
                updateFirmware_Button.Text         = String.Format(formatUpdateFirmware_Button, Program.SolriRo);
                TheTooltip.SetToolTip(updateFirmware_Button, String.Format(formatToolTipUpdateFirmware_Button, Program.SolriRo));
                TheTooltip.SetToolTip(factoryReset, String.Format(formatToolTipFactoryReset, Program.SolriRo));
            };

            // Callers include WMI threads, so the update is marshalled to the UI thread when
            // needed.
            if (this.InvokeRequired)
                Invoke(ac);
            else
                ac();
        }

        #endregion event watchers

        #region show progressbar, disable program buttons, hide when closing

        /// <summary>
        /// Sends the same CommandSet + "Q:V" command that follows every module load in this class,
        /// before the base closing logic runs.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");
            base.OnClosing(e);
        }

        /// <summary>
        /// The base load runs first, then the same "Q:V" command is sent so the device is queried
        /// after its settings have been loaded.
        /// </summary>
        public override void LoadFromModule()
        {
            base.LoadFromModule();
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");
        }    // LoadFromModule

        /// <summary>
        /// Passing an empty serial leaves the name label as it is, but the version label, button
        /// text and tooltips are reformatted with the current Program.SolriRo.
        /// </summary>
        protected override void OnProductNumberChanged(string product)
        {
            base.OnProductNumberChanged(product);
            SetProductText(String.Empty);
        }

        protected override void OnRevisionChanged(string revision)
        {
            base.OnRevisionChanged(revision);
            SetProductText(CommandStation.Instance.SerialNumber);
        }

        /// <summary>
        /// SetProductText runs before the guard, so the text is refreshed even for a nested call;
        /// only the activation check below is kept from re-entering.
        /// </summary>
        protected override void OnSerialNumberChanged(string serial)
        {
            base.OnSerialNumberChanged(serial);
            SetProductText(serial);

            if (_serialChanging)
                return;

            _serialChanging = true;

            // Uses the parameter for the prefix test but the station's own SerialNumber for the
            // "DEMO" test. For example, a serial "6016..." whose digits equal characters 2 to 5 of
            // Program.SolriRo is checked for activation.
            if (!String.IsNullOrEmpty(serial) && CommandStation.Instance.SerialNumber != "DEMO" && serial.StartsWith(Program.SolriRo.Substring(2, 4)))
            {
                // If the product is not activated, the key dialog runs modally. Declining it
                // closes the port, clears the port name and drops to "DEMO", so no further
                // commands go to the device.
                if (!ProductKey.CheckActivated())
                {
                    ProductKey productKey = new ProductKey();
                    productKey.ShowDialog(CommandStation.Instance.SolriRo);

                    if (!productKey.Applied)
                    {
                        CommandStation.Instance.IsActivated = false;
                        CommandStation.Instance.CloseCOMPort(true);
                        CommandStation.Instance.COMPortName = String.Empty;
                        CommandStation.Instance.Log(SolriRo_Properties.Resources.RUNNING_IN_DEMO);
                        CommandStation.Instance.SerialNumber = "DEMO";
                    }
                    else
                        CommandStation.Instance.IsActivated = true;
                }
                else
                    CommandStation.Instance.IsActivated = true;

                // Calling the Activated handler refreshes the Update button and the no-update
                // panel for the new activation state without waiting for the form to be activated
                // again.
                USB_Props_Activated(this, EventArgs.Empty);
            }

            _serialChanging = false;
        }

        /// <summary>
        /// No handler body; the constructor subscribes it to DropDownClosed.
        /// </summary>
        private void DR5000_Combo_DropDownClosed(object sender, EventArgs e)
        {
        }
        #endregion

        #region Detect and open connections

        /// <summary>
        /// Entry point after a device change. It returns 0 without touching anything during a
        /// firmware update, reloads the list, and then acts on the count: one device hides the
        /// popped-up page (re-importing settings after a successful update), several devices pop it
        /// up with the list open, and none leaves the page as it is. The event watchers are always
        /// restarted at the default 10-second interval, which also undoes the 1-second interval set
        /// by UpdateFirmware.
        /// </summary>
        private int DoLoadCombo()
        {
            if (FWUpdating)
                return 0;

            // FWUpdated brackets the LoadCombo call so that the SelectedIndexChanged raised when
            // LoadCombo selects a single device skips LoadFromModule; the import or load happens
            // below instead.
            FWUpdated = FWUpdateSuccess;
            // Invoke returns object, so the device count is unboxed with a cast when LoadCombo is
            // marshalled.
            int loadCount = this.InvokeRequired ? (int)Invoke(new LoadComboDelegate(LoadCombo)) : LoadCombo();
            FWUpdated = false;

            if (loadCount == 1)
            {
                if (FWUpdateSuccess && exportFile != null)
                {
                    progressLabel.Visible = true;
                    progressBar.Visible   = true;
                    // Half of the current maximum: 25 with the designer value of 50, or 6 if a
                    // previous update set it to 12 in ProcessReadBuffer.
                    progressBar.Value     = progressBar.Maximum / 2;
                    progressBar.Style     = ProgressBarStyle.Marquee;

                    CommandStation.Instance.Log("[FWU] waiting for device\n");
                    AppendProgramUpdateStatus("Waiting for device... ");
                    progressLabel.Text = "Waiting...";

                    // Waits 5 s for the device, then 2.5 s more, before importing. This is longer
                    // than the matching step in DoUpdateFirmware, because here the device has only
                    // just re-enumerated.
                    CommandStation.Delay(5000);

                    CommandStation.Instance.Log("[FWU] importing Settings\n");
                    AppendProgramUpdateStatus("Importing Settings... ");
                    progressLabel.Text = "Importing...";

                    CommandStation.Delay(2500);

                    CommandStation.Instance.SolriRo.ImportSettings(false, exportFile);
                    // Cleared so that the next single-device reload does not import the same
                    // settings again.
                    exportFile = null;

                    CommandStation.Instance.Log("[FWU] Settings imported\n");
                    AppendProgramUpdateStatus("Settings imported.");

                    CommandStation.Delay(1000);
                    CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");

                    progressLabel.Visible = false;
                    progressBar.Visible   = false;
                    progressBar.Style     = ProgressBarStyle.Blocks;
                }
                else
                    CommandStation.Instance.LoadFromModule();

                // Cleared for both branches once a single device is connected, so later reloads
                // take the normal LoadFromModule path.
                FWUpdateSuccess = false;

                // TopMost is true only when this page popped itself up (from the constructor or
                // the several-devices branch), so a page the user opened is not hidden.
                if (TopMost)
                {
                    TopMost = false;
                    Visible = false;
                }
            }
            else if (loadCount != 0)
            {
                TopMost = true;
                Visible = true;

                DR5000_Combo.Focus();
                DR5000_Combo.DroppedDown = true;
            }

            StopEventQueries();
            StartEventQueries();

            return loadCount;
        }    // DoLoadCombo

        /// <summary>
        /// Returns true and calls USBConnect when devId belongs to this device family, and false
        /// otherwise so the caller can try ConnectOtherDevID. The serial is the last
        /// backslash-separated part of devId: "USB\VID_0403&amp;PID_6015\6016ABCD" gives
        /// "6016ABCD".
        /// </summary>
        private bool ConnectOwnDevID(string devId)
        {
            foreach (string vidpid in VIDPID_5XXX)
            {
                if (devId.StartsWith(@"USB\" + vidpid))
                {
                    string sernum = devId.Substring(devId.LastIndexOf('\\') + 1);
                    CommandStation.Instance.Log("\r\n" + Program.SolriRo + "-" + sernum + " Connected\r\n\n");
                    // SerialVidPid has to be set before GetParentIdPrefix and GetPort, because
                    // both build registry paths from it.
                    CommandStation.Instance.SerialVidPid = vidpid;
                    GetParentIdPrefix(sernum);

                    int cnt = 0;
                    bool waitOwn = false;
                    if (SERNO_START != null)
                    {
                        foreach (string ser in SERNO_START)
                            if (sernum.StartsWith(ser))
                            {
                                waitOwn = true;
                                break;
                            }
                    }
                    // Polls GetPort once per second until the COM port is registered or 30
                    // attempts (about 30 s) have passed. The event thread blocks during the wait.
                    if (waitOwn)
                        while (cnt != 30 && String.IsNullOrEmpty(GetPort(null)))
                        {
                            CommandStation.Instance.Log("[USB] Waiting(" + cnt + ") for COM port of " + sernum);
                            Thread.Sleep(1000);
                            GetParentIdPrefix(sernum);
                            cnt++;
                        }

                    // Rebuilds the list and connects only when no real device is connected yet, so
                    // inserting a second unit leaves the current connection alone.
                    if (String.IsNullOrEmpty(CommandStation.Instance.SerialNumber) || CommandStation.Instance.SerialNumber == "DEMO")
                    {
                        if (this.InvokeRequired)
                            Invoke(new LoadComboDelegate(DoLoadCombo));
                        else
                            DoLoadCombo();

                        // Opens the port LoadCombo found while still in demo; if no port was
                        // found, the station stays in "DEMO".
                        if (!String.IsNullOrEmpty(CommandStation.Instance.COMPortName) && CommandStation.Instance.IsDemo)
                        {
                            CommandStation.Instance.OpenCOMPort(true);
                        }
                        else if (CommandStation.Instance.IsDemo)
                        {
                            CommandStation.Instance.Log(SolriRo_Properties.Resources.RUNNING_IN_DEMO);
                            CommandStation.Instance.SerialNumber = "DEMO";
                        }
                    }

                    CommandStation.Instance.USBConnect(Program.SolriRo);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps the VID/PID prefix of a PNPDeviceID to a model name that is logged and passed to
        /// USBConnect. For two VID/PIDs the model is chosen by the serial prefix in the last path
        /// segment. Any unrecognised ID is only logged, with its full device ID.
        /// </summary>
        private void ConnectOtherDevID(string devId)
        {
            if (devId.StartsWith(@"USB\VID_03EB&PID_3B01"))
            {
                CommandStation.Instance.Log("YD7100 Connected");
                CommandStation.Instance.USBConnect("YD7100");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_3B02"))
            {
                CommandStation.Instance.Log("YD7100P Connected");
                CommandStation.Instance.USBConnect("YD7100P");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_3B03"))
            {
                CommandStation.Instance.Log("YD9101 Connected");
                CommandStation.Instance.USBConnect("YD9101");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245B"))
            {
                CommandStation.Instance.Log("YD7088 Connected");
                CommandStation.Instance.USBConnect("YD7088");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245C"))
            {
                CommandStation.Instance.Log("YD7202 Connected");
                CommandStation.Instance.USBConnect("YD7202");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245D"))
            {
                CommandStation.Instance.Log("DR5052 Connected");
                CommandStation.Instance.USBConnect("DR5052");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245E"))
            {
                CommandStation.Instance.Log("YD7103 Connected");
                CommandStation.Instance.USBConnect("YD7103");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245F"))
            {
                CommandStation.Instance.Log("DR5013 Connected");
                CommandStation.Instance.USBConnect("DR5013");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_2460"))
            {
                CommandStation.Instance.Log("YD8016 Connected");
                CommandStation.Instance.USBConnect("YD8016");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245A"))
            {
                CommandStation.Instance.Log("YD7000 Connected");
                CommandStation.Instance.USBConnect("YD7000");
            }
            else if (devId.StartsWith(@"USB\VID_0403&PID_6001"))
            {
                // The serial is everything after the last backslash, so
                // "USB\VID_0403&PID_6001\4050XYZ" is matched by its "4050" prefix.
                if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("4050"))
                {
                    CommandStation.Instance.Log("DR4050 Connected");
                    CommandStation.Instance.USBConnect("DR4050");
                }
                else if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("9100"))
                {
                    CommandStation.Instance.Log("YD9100 Connected");
                    CommandStation.Instance.USBConnect("YD9100");
                }
                else
                    CommandStation.Instance.Log(devId + " Connected");
            }
            else if (devId.StartsWith(@"USB\" + VIDPID_5XXXs))
            {
                if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith(SERNO_STARTs))
                {
                    CommandStation.Instance.Log("YD6016LN Connected");
                    CommandStation.Instance.USBConnect("YD6016LN");
                }
                else if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("6024"))
                {
                    CommandStation.Instance.Log("YD6024LN Connected");
                    CommandStation.Instance.USBConnect("YD6024LN");
                }
                else if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("6096"))
                {
                    CommandStation.Instance.Log("YD6096LN Connected");
                    CommandStation.Instance.USBConnect("YD6096LN");
                }
                else if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("9100"))
                {
                    CommandStation.Instance.Log("YD9100 Connected");
                    CommandStation.Instance.USBConnect("YD9100");
                }
                else
                    CommandStation.Instance.Log(devId + " Connected");
            }
            else
                CommandStation.Instance.Log(devId + " Connected");
        }

        /// <summary>
        /// The combo selection is read on the UI thread, and a device counts only if its ID ends
        /// with the selected serial. The port is closed and the list rebuilt only when that serial
        /// is also the connected one. Returns false for other devices so DisconnectOtherDevID can
        /// handle them.
        /// </summary>
        private bool DisconnectOwnDevID(string devId)
        {
            foreach (string vidpid in VIDPID_5XXX)
            {
                string sel = null;
                Action ac = () =>
                {
                    sel = DR5000_Combo.SelectedItem as string;
                };
                if (this.InvokeRequired)
                    Invoke(ac);
                else
                    ac();

                if (devId.StartsWith(@"USB\" + vidpid) && sel != null && devId.EndsWith(sel))
                {
                    CommandStation.Instance.Log("\r\n" + Program.SolriRo + "-" + devId.Substring(devId.LastIndexOf('\\') + 1) + " Disconnected\r\n\n");
                    if (devId.EndsWith(CommandStation.Instance.SerialNumber))
                    {
                        CommandStation.Instance.CloseCOMPort(true);
                        CommandStation.Instance.IsActivated = true;

                        if (this.InvokeRequired)
                            Invoke(new LoadComboDelegate(DoLoadCombo));
                        else
                            DoLoadCombo();

                        // During a firmware update the device is expected to disappear, so the
                        // station is only marked "DEMO". DoUpdateFirmware reopens the port when
                        // flashing ends.
                        if (FWUpdating)
                        {
                            CommandStation.Instance.Log("Updating Firmware");
                            CommandStation.Instance.SerialNumber = "DEMO";
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(CommandStation.Instance.COMPortName) && CommandStation.Instance.IsDemo)
                                CommandStation.Instance.OpenCOMPort(true);
                            else
                            {
                                CommandStation.Instance.Log(SolriRo_Properties.Resources.RUNNING_IN_DEMO);
                                CommandStation.Instance.SerialNumber = "DEMO";
                            }
                        }
                    }

                    CommandStation.Instance.USBDisconnect(Program.SolriRo);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mirrors ConnectOtherDevID's mapping from VID/PID and serial prefix to model name,
        /// calling USBDisconnect instead of USBConnect.
        /// </summary>
        private void DisconnectOtherDevID(string devId)
        {
            if (devId.StartsWith(@"USB\VID_03EB&PID_3B01"))
            {
                CommandStation.Instance.Log("YD7100 Disconnected");
                CommandStation.Instance.USBDisconnect("YD7100");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_3B02"))
            {
                CommandStation.Instance.Log("YD7100P Disconnected");
                CommandStation.Instance.USBDisconnect("YD7100P");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_3B03"))
            {
                CommandStation.Instance.Log("YD9101 Disconnected");
                CommandStation.Instance.USBDisconnect("YD9101");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245B"))
            {
                CommandStation.Instance.Log("YD7088 Disconnected");
                CommandStation.Instance.USBDisconnect("YD7088");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245C"))
            {
                CommandStation.Instance.Log("YD7202 Disconnected");
                CommandStation.Instance.USBDisconnect("YD7202");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245D"))
            {
                CommandStation.Instance.Log("DR5052 Disconnected");
                CommandStation.Instance.USBDisconnect("DR5052");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245E"))
            {
                CommandStation.Instance.Log("YD7103 Disconnected");
                CommandStation.Instance.USBDisconnect("YD7103");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245F"))
            {
                CommandStation.Instance.Log("DR5013 Disconnected");
                CommandStation.Instance.USBDisconnect("DR5013");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_2460"))
            {
                CommandStation.Instance.Log("YD8016 Disconnected");
                CommandStation.Instance.USBDisconnect("YD8016");
            }
            else if (devId.StartsWith(@"USB\VID_03EB&PID_245A"))
            {
                CommandStation.Instance.Log("YD7000 Disconnected");
                CommandStation.Instance.USBDisconnect("YD7000");
            }
            else if (devId.StartsWith(@"USB\VID_0403&PID_6001"))
            {
                if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("4050"))
                {
                    CommandStation.Instance.Log("DR4050 Disconnected");
                    CommandStation.Instance.USBDisconnect("DR4050");
                }
                else if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("9100"))
                {
                    CommandStation.Instance.Log("YD9100 Disconnected");
                    CommandStation.Instance.USBDisconnect("YD9100");
                }
                else
                    CommandStation.Instance.Log(devId + " Disconnected");
            }
            else if (devId.StartsWith(@"USB\" + VIDPID_5XXXs))
            {
                if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith(SERNO_STARTs))
                {
                    CommandStation.Instance.Log("YD6016LN Disconnected");
                    CommandStation.Instance.USBDisconnect("YD6016LN");
                }
                else if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("6024"))
                {
                    CommandStation.Instance.Log("YD6024LN Disconnected");
                    CommandStation.Instance.USBDisconnect("YD6024LN");
                }
                else if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("6096"))
                {
                    CommandStation.Instance.Log("YD6096LN Disconnected");
                    CommandStation.Instance.USBDisconnect("YD6096LN");
                }
                else if (devId.Substring(devId.LastIndexOf('\\') + 1).StartsWith("9100"))
                {
                    CommandStation.Instance.Log("YD9100 Disconnected");
                    CommandStation.Instance.USBDisconnect("YD9100");
                }
                else
                    CommandStation.Instance.Log(devId + " Disconnected");
            }
            else
                CommandStation.Instance.Log(devId + " Disconnected");
        }

        /// <summary>
        /// Handles the four programmer or bootloader IDs: it signals ProgrammerInserted, picks SAMD
        /// for PID 3BFF and XMEGA for the other three, and stores the ID without "USB\". Any other
        /// ID sets FWUpdater to UNKNOWN, which DoUpdateFirmware treats like XMEGA.
        /// </summary>
        private void ConnectProgrammer(string devId, ManagementBaseObject instance)
        {
            if (devId.StartsWith(@"USB\VID_03EB&PID_3BFF") ||
                devId.StartsWith(@"USB\VID_03EB&PID_2FE6") ||
                devId.StartsWith(@"USB\VID_03EB&PID_2FE7") ||
                devId.StartsWith(@"USB\VID_03EB&PID_2FDE"))
            {
                string desc = instance["Description"] as string;
                // An entity without a Description is logged by its device ID with " in FW update
                // mode" added.
                CommandStation.Instance.Log((desc != null ? desc : devId) + " Connected" + (desc != null ? String.Empty : " in FW update mode") + "\n");
                ProgrammerInserted.Set();
                FWUpdater = devId.StartsWith(@"USB\VID_03EB&PID_3BFF") ? ProgrammerType.SAMD : ProgrammerType.XMEGA;
                FWUpdDevId = devId.Substring(4);
            }
            else
                FWUpdater = ProgrammerType.UNKNOWN;
        }

        /// <summary>
        /// Runs on the WMI thread. Hubs go to the own-device check and then the other-device
        /// mapping. PnP entities of the ports class do the same but only for the listed IDs, or go
        /// to ConnectProgrammer for PID 3BFF. Non-ports PnP entities break out of the switch to the
        /// programmer check after it.
        /// </summary>
        private void DeviceInsertedEvent(object sender, EventArrivedEventArgs e)
        {
            ManagementBaseObject instance = (ManagementBaseObject)e.NewEvent["TargetInstance"];
            string devId = instance["PNPDeviceID"] as string;
            if (devId == null) return;
            string ccName = instance["CreationClassName"] as string;

          switch (ccName)
          {
             case "Win32_USBHub":
                if (!ConnectOwnDevID(devId))
                    ConnectOtherDevID(devId);
                return;

             case "Win32_PnPEntity":        // device is connected and registered in HKLM\SYSTEM\CurrentControlSet\Enum\USB\[VID_xxxx&PID_xxxx]\[devicenumber]
                string classGuid = instance["ClassGuid"] as string;

                // Leaving the switch with break, instead of returning, is what lets non-serial PnP
                // entities reach the programmer check after the switch.
                if (!GUID_DEVCLASS_PORTS.Equals(classGuid, StringComparison.OrdinalIgnoreCase))
                    break;

                if (ConnectOwnDevID(devId))
                    return;

                if (devId.StartsWith(@"USB\VID_0403&PID_6001") || devId.StartsWith(@"USB\VID_0403&PID_6015") || devId.StartsWith(@"USB\VID_03EB&PID_245C") || 
                    devId.StartsWith(@"USB\VID_03EB&PID_245F") || devId.StartsWith(@"USB\VID_03EB&PID_2460") || devId.StartsWith(@"USB\VID_03EB&PID_3B03") ||
                    devId.StartsWith(@"USB\VID_03EB&PID_245D"))
                   ConnectOtherDevID(devId);

                else if (devId.StartsWith(@"USB\VID_03EB&PID_3BFF"))
                    ConnectProgrammer(devId, instance);

                return;

             default:
                return;
          }

            // Reached only through the break above, so these three programmer IDs are handled when
            // they appear as non-port PnP entities.
            if (devId.StartsWith(@"USB\VID_03EB&PID_2FE6") || devId.StartsWith(@"USB\VID_03EB&PID_2FE7") || devId.StartsWith(@"USB\VID_03EB&PID_2FDE"))
                ConnectProgrammer(devId, instance); 
        }    // DeviceInsertedEvent

        /// <summary>
        /// Same dispatch as DeviceInsertedEvent, but both PnP-entity paths break out of the switch.
        /// Programmer removals are therefore logged whether or not the entity belongs to the ports
        /// class; hub events return early.
        /// </summary>
        private void DeviceRemovedEvent(object sender, EventArrivedEventArgs e)
        {
            ManagementBaseObject instance = (ManagementBaseObject)e.NewEvent["TargetInstance"];
            string devId = instance["PNPDeviceID"] as string;
            if (devId == null) return;
            string ccName = instance["CreationClassName"] as string;

            switch (ccName)
            {
                case "Win32_USBHub":
                    if (!DisconnectOwnDevID(devId))
                        DisconnectOtherDevID(devId);
                    return;

                case "Win32_PnPEntity":      // device is disconnected, but still registered in HKLM\SYSTEM\CurrentControlSet\Enum\USB\[VID_xxxx&PID_xxxx]\[devicenumber]
                    string classGuid = instance["ClassGuid"] as string;

                    if (!GUID_DEVCLASS_PORTS.Equals(classGuid, StringComparison.OrdinalIgnoreCase))
                        break;

                    if (DisconnectOwnDevID(devId))
                        return;

                    if (devId.StartsWith(@"USB\VID_0403&PID_6001") || devId.StartsWith(@"USB\VID_0403&PID_6015") || devId.StartsWith(@"USB\VID_03EB&PID_245C") ||
                        devId.StartsWith(@"USB\VID_03EB&PID_245F") || devId.StartsWith(@"USB\VID_03EB&PID_2460") || devId.StartsWith(@"USB\VID_03EB&PID_245D"))
                            DisconnectOtherDevID(devId);
                    break;

                default:
                    return;
            }
            if (devId.StartsWith(@"USB\VID_03EB&PID_3BFF") || devId.StartsWith(@"USB\VID_03EB&PID_2FE6") || devId.StartsWith(@"USB\VID_03EB&PID_2FE7") || devId.StartsWith(@"USB\VID_03EB&PID_2FDE"))
            {
                string desc = instance["Description"] as string;
                // A missing Description is logged as "DR5xxx" with " from FW update mode" added.
                CommandStation.Instance.Log("\n" + (desc != null ? desc : "DR5xxx") + " Disconnected" + (desc != null ? String.Empty : " from FW update mode"));
            }
        }    // DeviceRemovedEvent

        /// <summary>
        /// Reports whether any device ID under the libusb0 service matches VIDPID_FWUPD, meaning a
        /// unit is attached in firmware-update mode. FWUpdater is reset to XMEGA first. A missing
        /// key returns false.
        /// </summary>
        bool IsInFWUpdate()
        {
            RegistryKey libusb0 = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\services\libusb0\Enum");
            FWUpdater = ProgrammerType.XMEGA;

            if (libusb0 == null)
                return false;

            string[] values = libusb0.GetValueNames();
            List<String> usblist = new List<string>();
            if (values != null)
            {
                foreach (string s in values)
                {
                    try
                    {
                        // Only numbered value names hold device IDs. Names such as "Count" or
                        // "NextInstance" throw FormatException and are skipped by the catch below.
                        int val = int.Parse(s);
                        string devId = libusb0.GetValue(s) as string;
                        string[] vidpid_fwupd = VIDPID_FWUPD.Split(new char[] { ';' });

                        foreach (string vidpid in vidpid_fwupd)
                        {
                            if (devId.ToLower().StartsWith((@"USB\" + vidpid).ToLower()))
                            {
                                usblist.Add(devId.Substring(devId.LastIndexOf('\\') + 1));
                                CommandStation.Instance.Log(Program.SolriRo + " Connected in FW update mode\n");
                                FWUpdDevId = devId.Substring(4);
                                break;
                            }
                        }
                    }
                    catch (FormatException) { }
                }
            }

            libusb0.Close();

            return (usblist.Count != 0);
        }

        /// <summary>
        /// With serial == null the user must confirm, and the adapter's existing serial gets "YD"
        /// prepended; otherwise the given serial is written. Every failure logs and returns false.
        /// A successful write closes the device's USB session with CyclePort and then throws an
        /// FT_EXCEPTION whose message starts with the new serial followed by ':'. LoadCombo's catch
        /// relies on that message to wait for the re-enumerated port.
        /// </summary>
        private bool SetSerialNumber(string device, string serial)
        {
            if (serial == null)
                if (!(MessageBox.Show(this,
                    "Please disconnect all USB Serial Adapters from your computer,\r\n" +
                    "except your " + Program.SolriRo + ".\r\n\n" +
                    "Do you want to continue writing the " + Program.SolriRo + " serial number (" + device + ") ?",
                    "Writing " + Program.SolriRo + " Serial number",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                return false;

            // The COM port must be closed first, because the FTDI library cannot open a device
            // that is held open elsewhere.
            CommandStation.Instance.CloseCOMPort(true);

            uint num = 0;
            FTDI.FT_STATUS statusCode = FTDI.FT_STATUS.FT_OK;
            FTDI myFtdiDevice = new FTDI();

            // Determine the number of FTDI devices connected to the machine
            statusCode = myFtdiDevice.GetNumberOfDevices(ref num);
            if (statusCode == FTDI.FT_STATUS.FT_OK)
            {
                CommandStation.Instance.Log("[USB] Number of FTDI devices: " + num);
            }
            else
            {
                CommandStation.Instance.Log("[USB] Failed to get number of devices (error " + statusCode.ToString() + ")");
                return false;
            }

            if (num == 0)
            {
                CommandStation.Instance.Log("[USB] Failed no FTDI devices found");
                return false;
            }

            FTDI.FT_DEVICE_INFO_NODE[] devices;
            uint key;
            bool found;
            bool retry;
            // An entry with a blank Description, such as a device held open elsewhere, is skipped.
            while (true)
            {
                // GetDeviceList fills an array sized from the device count read above.
                devices = new FTDI.FT_DEVICE_INFO_NODE[num];

                statusCode = myFtdiDevice.GetDeviceList(devices);
                found = false;
                retry = false;

                CommandStation.Instance.Log("[USB] Searching FTDI device: " + device);

                if (statusCode == FTDI.FT_STATUS.FT_OK)
                {
                    for (key = 0; key < num; key++)
                    {
                        if (String.IsNullOrWhiteSpace(devices[key].Description))
                        {
                            continue;
                        }
                        CommandStation.Instance.Log("[USB] Found FTDI device: " + devices[key].Description + " (" + devices[key].SerialNumber + ")");
                        // The match is exact and case-sensitive against the serial reported by the
                        // driver.
                        if (devices[key].SerialNumber == device)
                        {
                            found = true;
                            break;
                        }
                    }       // for
                }
                else
                {
                    CommandStation.Instance.Log("[USB] Failed to get FTDI devicelist");
                    return false;
                }
                if (retry)
                    continue;
                break;
            }       // while

            if (found)
            {
                statusCode = myFtdiDevice.OpenBySerialNumber(devices[key].SerialNumber);
                if (statusCode != FTDI.FT_STATUS.FT_OK)
                {
                    CommandStation.Instance.Log("[USB] Failed to open device: " + devices[key].SerialNumber + " (error " + statusCode.ToString() + ")");
                    return false;
                }

                // Only FT-X devices are rewritten; any other chip type is logged and refused.
                if (devices[key].Type == FTDI.FT_DEVICE.FT_DEVICE_X_SERIES)
                {
                    // Read the FT-X EEPROM
                    FTDI.FT_XSERIES_EEPROM_STRUCTURE ft_xStructure = new FTDI.FT_XSERIES_EEPROM_STRUCTURE();

                    try {
                        statusCode = myFtdiDevice.ReadXSeriesEEPROM(ft_xStructure);
                    }
                    catch (FTDI.FT_EXCEPTION exc)
                    {
                        CommandStation.Instance.Log("[USB] Exception thrown when calling ReadFT232REEPROM\r\n\r\n" + exc.ToString());
                        statusCode = FTDI.FT_STATUS.FT_OTHER_ERROR;
                    }

                    if (statusCode != FTDI.FT_STATUS.FT_OK)
                    {
                        CommandStation.Instance.Log("[USB] Failed to read device EEPROM (error " + statusCode.ToString() + ")");
                        myFtdiDevice.Close();
                        return false;
                    }

                    // Set value in EEPROM structure
                    ft_xStructure.SerNumEnable = true;

                    // For example, an adapter serial "6016ABCD" becomes "YD6016ABCD" when no
                    // serial is passed in.
                    if (serial != null)
                        ft_xStructure.SerialNumber = serial;
                    else
                        ft_xStructure.SerialNumber = "YD" + ft_xStructure.SerialNumber;

                    ft_xStructure.Description = Program.SolriRo;
                    ft_xStructure.Manufacturer = "SolriRo";
                    ft_xStructure.IsVCP = 1;
                    ft_xStructure.SelfPowered = false;
                    ft_xStructure.MaxPower = 500;
                    ft_xStructure.RemoteWakeup = false;
                    ft_xStructure.Cbus0 = 15;
                    ft_xStructure.Cbus1 = 16;
                    ft_xStructure.Cbus2 = 0;
                    ft_xStructure.Cbus3 = 0;
                    ft_xStructure.Cbus4 = 0;
                    ft_xStructure.Cbus5 = 0;

                    // Write the FT-X EEPROM settings
                    CommandStation.Instance.Log("[USB] Setting serial number to " + ft_xStructure.SerialNumber);
                    try
                    {
                        statusCode = myFtdiDevice.WriteXSeriesEEPROM(ft_xStructure);
                    }
                    catch (FTDI.FT_EXCEPTION exc)
                    {
                        CommandStation.Instance.Log("[USB] Exception thrown when calling WriteXSeriesEEPROM\r\n\r\n" + exc.ToString());
                        statusCode = FTDI.FT_STATUS.FT_OTHER_ERROR;
                    }

                    if (statusCode != FTDI.FT_STATUS.FT_OK)
                    {
                        CommandStation.Instance.Log("[USB] Failed to write device EEPROM (error " + statusCode.ToString() + ")");
                        myFtdiDevice.Close();
                        return false;
                    }

                    CommandStation.Instance.Log("[USB] Re-enumerate the FTDI device");
                    // Both values are cleared before the port is cycled, so nothing tries to
                    // reopen the old COM name while the device re-enumerates under its new serial.
                    CommandStation.Instance.SerialNumber = "";
                    CommandStation.Instance.COMPortName = "";
                    statusCode = myFtdiDevice.CyclePort();
                    // Intentional exit path: the text before the first ':' is the new serial (for
                    // example "YD6016ABCD: Cycle USB Port: FT_OK"), which LoadCombo parses.
                    throw new FTDI.FT_EXCEPTION(ft_xStructure.SerialNumber + ": Cycle USB Port: " + statusCode.ToString());
                }
                else
                {
                    CommandStation.Instance.Log("[USB] FTDI device is not a X-Series");
                    return false;
                }
            }
            else
            {
                CommandStation.Instance.Log("[USB] Failed to find FTDI device with serial number: " + device);
                return false;
            }
        }    // SetSerialNumber

        /// <summary>
        /// Builds the list of this family's serials from the Enum values of the usbccgp, FTDIBUS
        /// and usbser services, in that order. A later key is read only when nothing was found yet
        /// (or when several VID/PIDs are configured). usbccgp entries are accepted without a serial
        /// filter, FTDIBUS entries are filtered by SERNO_START unless the FTPROG argument is given,
        /// and usbser entries are always filtered. SerialVidPid is left at the VID/PID of the last
        /// match.
        /// </summary>
        private string[] FindModuleUSB()
        {
            List<String> usblist = new List<string>();
            RegistryKey usbccgp = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\services\usbccgp\Enum");
            string[] values = new string[] { };
            if (usbccgp != null)
            {
                values = usbccgp.GetValueNames();
                if (values != null)
                {
                    foreach (string s in values)
                    {
                        try
                        {
                            // Parsing only filters out non-numeric value names; the parsed number
                            // is not used.
                            int val = int.Parse(s);
                            string devId = usbccgp.GetValue(s) as string;

                            foreach (string vidpid in VIDPID_5XXX)
                            {
                                if (devId.ToLower().StartsWith((@"USB\" + vidpid).ToLower()))
                                {
                                            CommandStation.Instance.SerialVidPid = vidpid;
                                            usblist.Add(devId.Substring(devId.LastIndexOf('\\') + 1));
                                }
                            }
                        }
                        catch (FormatException) { }
                    }
                }
                else
                    detectionFail = @"Values usbccgp\Enum";
                usbccgp.Close();
            }
            else
                detectionFail = @"Key usbccgp\Enum";
            if (detectionFail != String.Empty)
            {
                CommandStation.Instance.Log("[USB] Detect: no " + detectionFail);
                detectionFail = String.Empty;
            }

            if (usblist.Count == 0 || VIDPID_5XXX.Length > 1)
            {
                usbccgp = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\services\FTDIBUS\Enum");
                if (usbccgp != null)
                {
                    values = usbccgp.GetValueNames();
                    if (values != null)
                    {
                        foreach (string s in values)
                        {
                            try
                            {
                                int val = int.Parse(s);
                                string devId = usbccgp.GetValue(s) as string;

                                foreach (string vidpid in VIDPID_5XXX)
                                {
                                    if (devId.ToLower().StartsWith((@"USB\" + vidpid).ToLower()))
                                    {
                                                string serNum = devId.Substring(devId.LastIndexOf('\\') + 1);
                                                // With the FTPROG argument every serial on this
                                                // VID/PID is accepted, so an adapter not yet
                                                // carrying a known prefix still shows up for
                                                // LoadCombo's serial-programming path.
                                                if ((SERNO_START == null || SERNO_START.Length == 0) || Program.Args.Contains("FTPROG"))
                                                {
                                                    CommandStation.Instance.SerialVidPid = vidpid;
                                                    usblist.Add(serNum);
                                                }
                                                else
                                                {
                                                    foreach (string ser in SERNO_START)
                                                    {
                                                        // An empty prefix entry accepts any serial;
                                                        // otherwise the first matching prefix adds the
                                                        // serial once and stops.
                                                        if (String.IsNullOrEmpty(ser) || serNum.StartsWith(ser))
                                                        {
                                                            CommandStation.Instance.SerialVidPid = vidpid;
                                                            usblist.Add(serNum);
                                                            break;
                                                        }
                                                    }
                                                }
                                    }
                                }
                            }
                            catch (FormatException) { }
                        }
                    }
                    else
                        detectionFail = @"Values FTDIBUS\Enum";
                    usbccgp.Close();
                }
                else
                    detectionFail = @"Key FTDIBUS\Enum";
                if (detectionFail != String.Empty)
                {
                    CommandStation.Instance.Log("[USB] Detect: no " + detectionFail);
                    detectionFail = String.Empty;
                }
            }
            if (usblist.Count == 0 || VIDPID_5XXX.Length > 1)
            {
                usbccgp = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\services\usbser\Enum");
                if (usbccgp != null)
                {
                    values = usbccgp.GetValueNames();
                    if (values != null)
                    {
                        foreach (string s in values)
                        {
                            try
                            {
                                int val = int.Parse(s);
                                string devId = usbccgp.GetValue(s) as string;

                                foreach (string vidpid in VIDPID_5XXX)
                                {
                                    if (devId.ToLower().StartsWith((@"USB\" + vidpid).ToLower()))
                                    {
                                                string serNum = devId.Substring(devId.LastIndexOf('\\') + 1);
                                                if (SERNO_START == null || SERNO_START.Length == 0)
                                                {
                                                    CommandStation.Instance.SerialVidPid = vidpid;
                                                    usblist.Add(serNum);
                                                }
                                                else
                                                {
                                                    foreach (string ser in SERNO_START)
                                                    {
                                                        if (String.IsNullOrEmpty(ser) || serNum.StartsWith(ser))
                                                        {
                                                            CommandStation.Instance.SerialVidPid = vidpid;
                                                            usblist.Add(serNum);
                                                            break;
                                                        }
                                                    }
                                                }
                                    }
                                }
                            }
                            catch (FormatException) { }
                        }
                    }
                    else
                        detectionFail = @"Values usbser\Enum";
                    usbccgp.Close();
                }
                else
                    detectionFail = @"Key usbser\Enum";
                if (detectionFail != String.Empty)
                {
                    CommandStation.Instance.Log("[USB] Detect: no " + detectionFail);
                    detectionFail = String.Empty;
                }
            }

            return usblist.ToArray();
        }    // FindModuleUSB

        /// <summary>
        /// Needs SerialVidPid to be set already, because it forms part of the Enum\USB path that is
        /// opened.
        /// </summary>
        private void GetParentIdPrefix(string sernum)
        {
            RegistryKey serialEnum = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\USB\" + CommandStation.Instance.SerialVidPid + @"\" + sernum);
            ParentIdPrefix = serialEnum != null ? serialEnum.GetValue("ParentIdPrefix") as string : null;

            // The value that GetPort and the callers go on to use is the serial passed in, so
            // serial "6016ABCD" leads GetPort to a path ending "+6016ABCDA\0000\Device
            // Parameters".
            ParentIdPrefix = sernum;
        }

        /// <summary>
        /// Builds the FTDIBUS device key from SerialVidPid with '&amp;' replaced by '+', then
        /// ParentIdPrefix plus "A". For example "VID_0403&amp;PID_6015" and "6016ABCD" give
        /// "...\FTDIBUS\VID_0403+PID_6015+6016ABCDA\0000\Device Parameters". Returns "" when the
        /// key is missing and null when the key has no PortName value; callers test both with
        /// IsNullOrEmpty.
        /// </summary>
        private string GetPort(string mi)
        {
            String path = @"SYSTEM\CurrentControlSet\Enum\FTDIBUS\" + CommandStation.Instance.SerialVidPid.Replace('&', '+') + "+" + ParentIdPrefix + "A\\0000\\Device Parameters";

            RegistryKey comPort = Registry.LocalMachine.OpenSubKey(path);
            return comPort == null ? "" : comPort.GetValue("PortName") as string;
        }

        /// <summary>
        /// Same PortName lookup under Enum\USB; devId is expected without its leading "USB\".
        /// </summary>
        private string GetPortNameFromDevId(string devId)
        {
            String path = @"SYSTEM\CurrentControlSet\Enum\USB\" + devId + "\\Device Parameters";

            RegistryKey comPort = Registry.LocalMachine.OpenSubKey(path);
            return comPort == null ? "" : comPort.GetValue("PortName") as string;
        }

        /// <summary>
        /// Re-entrancy counter: a nested call, for example from the SelectedIndexChanged raised
        /// inside LoadCombo, returns 0, which DoLoadCombo treats as "nothing to show".
        /// </summary>
        int comboLoading = 0;
        /// <summary>
        /// Resets the station's port, serial (unless connected in demo mode) and version
        /// placeholder, scans with FindModuleUSB, and refills the combo. A single device is
        /// selected automatically, which raises SelectedIndexChanged to open its port. Returns the
        /// number of devices found, and 0 on Unix or when re-entered.
        /// </summary>
        private int LoadCombo()
        {
            if (comboLoading != 0)
                return 0;

            // The Windows registry keys read below do not exist on Unix, so detection is skipped
            // there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return 0;

            ++comboLoading;
            CommandStation.Instance.COMPortName = "";
            if (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo)
                CommandStation.Instance.SerialNumber = "";
            CommandStation.Instance.SetVersion("--.--.--");

            string[] usblist = FindModuleUSB();

            // Runs only with the FTPROG argument and exactly one device whose serial matches no
            // SERNO_START prefix, so it targets a single adapter that has not been programmed yet.
            if (usblist.Length == 1 && Program.Args.Contains("FTPROG"))
            {
                bool wait = false;
                foreach (string ser in SERNO_START)
                    if (usblist[0].StartsWith(ser))
                    {
                        wait = true;
                        break;
                    }
                if (!wait)
                {
                    // Both kinds of watchers are stopped so that the adapter's re-enumeration
                    // after CyclePort does not trigger the connect and disconnect handlers
                    // mid-programming.
                    StopEventQueries();
                    StopDeviceWatcher();
                    String prod = String.Empty;
                    do
                    {
                        prod = String.Empty;
                        GetParentIdPrefix(usblist[0]);
                        string port = GetPort(null);
                        try
                        {
                            if (!String.IsNullOrEmpty(port))
                            {
                                CommandStation.Instance.COMPortName = port;
                                CommandStation.Instance.OpenCOMPort(true);
                                CommandStation.Instance.Notify = false;
                                if (!FWUpdating)
                                {
                                    CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");
                                    CommandStation.Delay(1000);
                                    CommandStation.Instance.Notify = true;
                                    // When a port exists, the device is queried first and the
                                    // serial it reports is written. Without a port, the null call
                                    // below asks the user and writes "YD" plus the adapter's own
                                    // serial.
                                    SetSerialNumber(usblist[0], CommandStation.Instance.SerialNumber);
                                }
                            }
                            else
                                SetSerialNumber(usblist[0], null);
                        }
                        catch (FTDI.FT_EXCEPTION exc)
                        {
                            // The new serial is the text before the first ':', cut at the first
                            // NUL, so "YD6016ABCD: Cycle USB Port: FT_OK" gives prod "YD6016ABCD"
                            // and the log line "[USB] Cycle USB Port YD6016ABCD".
                            prod = exc.Message.Split(':')[0];
                            if (prod.IndexOf('\0') != -1)
                                prod = prod.Substring(0, prod.IndexOf('\0'));
                            CommandStation.Instance.Log("[USB]" + exc.Message.Split(':')[1] + " " + prod);

                            CommandStation.Delay(1000);

                            if (!string.IsNullOrEmpty(prod))
                            {
                                // Starts at 1, so this wait makes at most 29 one-second polls for
                                // the new COM port, one fewer than ConnectOwnDevID.
                                int cnt = 1;
                                GetParentIdPrefix(prod);
                                while (cnt != 30 && String.IsNullOrEmpty(GetPort(null)))
                                {
                                    CommandStation.Instance.Log("[USB] Waiting(" + cnt.ToString("#0") + ") for COM port of " + prod);
                                    Thread.Sleep(1000);
                                    GetParentIdPrefix(prod);
                                    cnt++;
                                }
                            }
                            // A fresh scan replaces usblist, because the next pass must use the
                            // serial the adapter has after re-enumeration.
                            usblist = FindModuleUSB();
                        }
                    } while (prod.StartsWith("YD"));
                    // The loop repeats while the parsed serial starts with "YD". A false return
                    // from SetSerialNumber leaves prod empty and ends it; then the port is closed
                    // and the application restarted.
                    CommandStation.Instance.CloseCOMPort(true);
                    CommandStation.Delay(250);
                    Application.Restart();
                    StartDeviceWatcher();
                    StartEventQueries();
                }
            }

            // Clearing the selection before adding items means that selecting index 0 below is a
            // real change and raises SelectedIndexChanged.
            DR5000_Combo.Items.Clear();
            DR5000_Combo.SelectedIndex = -1;
            DR5000_Combo.Items.AddRange(usblist);
            // The chained assignment clears both auxiliary ports on the station and in the hidden
            // text boxes.
            CommandStation.Instance.XNET_Port = XNET_Port.Text = CommandStation.Instance.LNET_Port = LNET_Port.Text = "";
            if (DR5000_Combo.Items.Count == 1)
            {
                try
                {
                    GetParentIdPrefix(DR5000_Combo.Items[0] as string);
                    // The same port lookup runs again in SelectedIndexChanged, but setting it here
                    // keeps COMPortName and the text box correct if that handler does nothing.
                    CommandStation.Instance.COMPortName = DCMD_Port.Text = GetPort(null);
                    CommandStation.Instance.SerialNumber = ParentIdPrefix;
                    DR5000_Combo.SelectedIndex = 0;
                }
                catch (Exception exc)
                {
                    // Any failure while resolving the single device empties the list and drops the
                    // station to "DEMO", so loadCount below becomes 0.
                    CommandStation.Instance.Log("[USB] Failed to get portname: " + exc.Message);
                    DR5000_Combo.Items.Clear();
                    DR5000_Combo.SelectedIndex = -1;
                    CommandStation.Instance.COMPortName = "";
                    CommandStation.Instance.SerialNumber = "DEMO";
                }
            }

            int loadCount = DR5000_Combo.Items.Count;

            // Nothing is logged for exactly one device, because the connection itself reports it.
            if (loadCount == 0)
                CommandStation.Instance.Log("[USB] No " + Program.SolriRo + " detected,\r\n      Please connect your " + Program.SolriRo);

            if (loadCount > 1)
                CommandStation.Instance.Log("[USB] " + loadCount + " " + Program.SolriRo + "s detected,\r\n      Please select one " + Program.SolriRo + " from USB Properties");

            --comboLoading;

            return loadCount;
        }    // LoadCombo

        private void DR5000_Combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Points the station at the selected serial's port. Only when connected via USB does it
        /// close the port, wait 200 ms and reopen it, then query the device with Notify off.
        /// Outside an update, and when not reloading after a successful one, it loads all settings
        /// after a 500 ms pause.
        /// </summary>
        private void DR5000_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DR5000_Combo.SelectedIndex != -1)
            {
                GetParentIdPrefix(DR5000_Combo.Text);
                CommandStation.Instance.COMPortName = DCMD_Port.Text = GetPort(null);
                CommandStation.Instance.SerialNumber = ParentIdPrefix;

                if (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB)
                {
                    CommandStation.Instance.CloseCOMPort(true);
                    Thread.Sleep(200);

                    if (CommandStation.Instance.OpenCOMPort(false))
                    {
                        if (!FWUpdating)
                        {
                            CommandStation.Instance.Notify = false;
                            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");
                        }

                        if (!FWUpdated && !FWUpdating)
                        {
                            CommandStation.Delay(500);
                            CommandStation.Instance.Notify = true;

                            if (this.InvokeRequired)
                                Invoke(new LoadFromModuleDelegate(CommandStation.Instance.LoadFromModule));
                            else
                                CommandStation.Instance.LoadFromModule();
                        }

                        // Notify is switched back on in every branch that opened the port,
                        // including during updates when no query was sent.
                        CommandStation.Instance.Notify = true;
                    }
                }
            }
        }
        #endregion

        #region Firmware Updater

        /// <summary>
        /// Appends without a line break, moves the caret to the end and scrolls there so the newest
        /// text stays visible. Refresh repaints at once, because callers often block the message
        /// loop right afterwards.
        /// </summary>
        private void AppendProgramUpdateStatus(String message)
        {
            Action ac = () =>
            {
                programUpdateStatus.Text += message;
                programUpdateStatus.SelectionStart = programUpdateStatus.Text.Length;
                programUpdateStatus.SelectionLength = 0;
                programUpdateStatus.ScrollToCaret();
                programUpdateStatus.Refresh();
            };

            if (this.InvokeRequired)
                Invoke(ac);
            else
                ac();
        }

        /// <summary>
        /// Switches the insert and remove watchers to 1-second polling for the update. After a
        /// failure it restores the default 10 s here; after success the fast polling stays until
        /// DoLoadCombo restarts the watchers at the default.
        /// </summary>
        public bool UpdateFirmware(bool silent = false)
        {
            StopEventQueries();
            StartEventQueries(1);
            
            bool upd = DoUpdateFirmware(silent);
            if (!upd)
            {
                StopEventQueries();
                StartEventQueries();
            }
            return upd;
        }

        bool isSilentUpdate = false;
        
        /// <summary>
        /// Confirms with the user, exports settings, sends the update command, closes the port and
        /// runs an external updater until it exits or times out. Afterwards it reopens the port,
        /// re-imports the exported settings and reloads. Returns true only if the updater exited
        /// with code 0. Holding Ctrl when this starts selects a boot-only run that skips the
        /// confirmation and the export checks.
        /// </summary>
        private bool DoUpdateFirmware(bool silent)
        {
            bool bootonly = false;
            this.isSilentUpdate = false;
            this.FWUpdateSuccess = false;
            // The product number stays locked while the module is reloaded and the user is asked,
            // and is unlocked again on cancel or after the export.
            CommandStation.Instance.ProductNumberLock = true;

            if (!CommandStation.Instance.IsDemo)
            {
                progressLabel.Text = "Prepare...";
                progressLabel.Visible = true;
                progressBar.Style = ProgressBarStyle.Marquee;
                progressBar.Value = 0;
                progressBar.Visible = true;
                Refresh();

                if (!silent)
                    CommandStation.Instance.LoadFromModule();
            }

            if (ModifierKeys == Keys.Control)
                bootonly = true;

            // The confirmation defaults to No; silent and boot-only runs skip it.
            if (!bootonly && !silent && MessageBox.Show(String.Format(SolriRo_Properties.Resources.SURE_TO_UPDATE, Program.SolriRo),
                "Update " + Program.SolriRo,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != 
                  DialogResult.Yes)
            {
                CommandStation.Instance.ProductNumberLock = false;
                progressLabel.Visible = false;
                progressBar.Visible = false;
                return false;
            }

            FWUpdating = true;

            if (!silent && !CommandStation.Instance.IsDemo)
            {
                try
                {
                    CommandStation.Instance.Log("[FWU] exporting Settings\n");
                    // A unique file in the temp folder, so an aborted earlier run cannot clash. An
                    // exception during export is ignored and flashing goes ahead.
                    exportFile = Path.GetTempPath() + Program.SolriRo + "-Update-" + Guid.NewGuid().ToString() + ".xml";
                    CommandStation.Instance.SolriRo.ExportSettings(false, exportFile);
                    CommandStation.Instance.Log("[FWU] Settings exported\n");
                }
                catch (Exception) { }
            }
            else
                this.exportFile = null;

            CommandStation.Instance.ProductNumberLock = false;
            updateFirmware_Button.Enabled = false;
            updateFirmware_Button.Refresh();
            programUpdateStatus.Text = String.Empty;
            programUpdateStatus.Refresh();
            progressBar.Style = ProgressBarStyle.Blocks;
            progressLabel.Text = "Wait...";
            progressLabel.Visible = true;
            progressBar.Value = 0;
            progressBar.Visible = true;
            ProgrammerInserted.Reset();

            // The firmware images live in the "prog" folder beside the executable and are named
            // after Program.SolriRo, with .hex plus .eep.hex for one updater and .bin for the
            // other.
            string binPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\prog\";
            string hFile   = String.Format(@"{0}{1}.hex",    binPath, Program.SolriRo);
            string eFile   = String.Format(@"{0}{1}.eep.hex",binPath, Program.SolriRo);
            string mFile   = String.Format(@"{0}{1}.bin",    binPath, Program.SolriRo);

            // The Windows sound-scheme entries for device disconnect and connect give the WAV
            // files played before and after flashing.
            RegistryKey usbUnplug = Registry.CurrentUser.OpenSubKey(@"AppEvents\Schemes\Apps\.Default\DeviceDisconnect\.Current", false);
            SoundPlayer sndUnplug = new SoundPlayer((string)usbUnplug.GetValue(null));
            RegistryKey usbPlug   = Registry.CurrentUser.OpenSubKey(@"AppEvents\Schemes\Apps\.Default\DeviceConnect\.Current", false);
            SoundPlayer sndPlug   = new SoundPlayer((string)usbPlug.GetValue(null));
            usbUnplug.Close();
            usbPlug.Close();

            // When a port is open and this is not a boot-only run, the device is sent CommandSet +
            // "U:F:" plus its serial and any suffix; if that write fails, an error is shown and no
            // updater is started. Without a port name, flashing goes ahead directly.
            if (!bootonly && !string.IsNullOrEmpty(CommandStation.Instance.COMPortName) &&
                !CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "U:F:" + CommandStation.Instance.SerialNumber + 
                    (String.IsNullOrEmpty(CommandStation.Instance.SerialSuffix) ? "" : " " + CommandStation.Instance.SerialSuffix), "[DEM]"))
                MessageBox.Show(SolriRo_Properties.Resources.COULD_NOT_COMMUNICATE + " " + Program.SolriRo + "@" + CommandStation.Instance.COMPortName, 
                     Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else 
            {
                if (Program.Args.Contains("STARTUPDATE"))
                    MessageBox.Show(this, "Start Update");

                if (bootonly)
                {
                    // Boot-only runs send the product digits of Program.SolriRo with "00000000" in
                    // place of a serial, then wait for the user to reconnect the device in
                    // bootloader mode.
                    CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "U:F:" + Program.SolriRo.Substring(2) + "00000000", "[DEM]");
                    MessageBox.Show("Connect your device in bootloader mode.\r\n(Keep the button pressed!)\r\n\r\nClick OK to start bootloading.\r\n\r\nRelease the button when programming starts.",
                         "Bootload " + Program.SolriRo,
                         MessageBoxButtons.OK);
                }

                string portName = CommandStation.Instance.COMPortName;
                // The port name is saved first because the updater needs it after the station has
                // released the port.
                CommandStation.Instance.CloseCOMPort(bootonly);

                try
                {
                    sndUnplug.Play();
                }
                catch { }

                Thread.Sleep(bootonly ? 500 : 1000);

                FWUpdateSuccess = false;
                // start the updater.
                Process updateProcess = new Process();

                updateProcess.StartInfo.FileName = binPath + (FWUpdater == ProgrammerType.SAMD ? "bossac.exe" : "avrdude.exe");
                updateProcess.StartInfo.WorkingDirectory = Path.GetDirectoryName(Application.ExecutablePath);

                // Only revisions "A" and "B" get arguments; for any other revision Arguments stays
                // empty. A "B" device uses the "-B" image files. For port "COM5" the C# literal
                // produces the switch "-P\\.\COM5".
                switch (CommandStation.Instance.Revision)
                {
                    case "A":
                        updateProcess.StartInfo.Arguments = "-p " + (CommandStation.Instance.SerialSuffix != "RB" ? "attiny3216" : "attiny3226") + 
                            " -c solriro -P\\\\.\\" + portName + " -b 9600 -V -D -Uflash:w:\"" + hFile + "\":i -Ueeprom:w:\"" + eFile + "\":i";
                        break;
                    case "B":
                        hFile = String.Format(@"{0}{1}-B.hex",    binPath, Program.SolriRo);
                        eFile = String.Format(@"{0}{1}-B.eep.hex",binPath, Program.SolriRo);
                        updateProcess.StartInfo.Arguments = "-p attiny3226 -c solriro -P\\\\.\\" + portName + " -b 9600 -V -D -Uflash:w:\"" + hFile + "\":i -Ueeprom:w:\"" + eFile + "\":i";
                        break;
                }

                // Needs either both image files or the single .bin; otherwise the missing file
                // names are reported and no updater is started.
                if ((File.Exists(hFile) && File.Exists(eFile)) ||
                    File.Exists(mFile))
                {
                    // pipe the output to the parent process' window
                    updateProcess.StartInfo.WindowStyle              = ProcessWindowStyle.Maximized;
                    updateProcess.StartInfo.CreateNoWindow           = true;
                    updateProcess.StartInfo.RedirectStandardOutput   = true;
                    updateProcess.StartInfo.RedirectStandardError    = true;
                    updateProcess.StartInfo.UseShellExecute          = false;

                    try
                    {
                        CommandStation.Instance.Log("[FWU] " + updateProcess.StartInfo.Arguments);
                        if (updateProcess.Start())
                        {
                            // Idle while the one-byte readers are attached, then raised to
                            // AboveNormal so the programming timing is not starved.
                            updateProcess.PriorityClass = ProcessPriorityClass.Idle;
                            double starttod = DateTime.Now.TimeOfDay.TotalSeconds;
                            CommandStation.Instance.Log("[FWU] Firmware Update started\n");
                            isSilentUpdate = silent;
                            stdOutputReadIndex = 0;
                            // Each stream is read one byte at a time into its own buffer at the
                            // current index. The callbacks keep chaining reads until end of
                            // stream.
                            updateProcess.StandardOutput.BaseStream.BeginRead(stdOutputReadBuffer, stdOutputReadIndex, 1, new AsyncCallback(OutputReadCallback), updateProcess);
                            stdErrorReadIndex = 0;
                            updateProcess.StandardError.BaseStream.BeginRead(stdErrorReadBuffer, stdErrorReadIndex, 1, new AsyncCallback(ErrorReadCallback), updateProcess);
                            updateProcess.PriorityClass = ProcessPriorityClass.AboveNormal;

                            while (!updateProcess.HasExited)
                            {
                                // A non-silent run on the UI thread keeps pumping messages, so
                                // progress from the read callbacks, which marshal through Invoke,
                                // can be painted. Otherwise it waits up to 1 s per pass.
                                if (!silent && !InvokeRequired)
                                    Application.DoEvents();
                                else
                                    updateProcess.WaitForExit(1000);

                                // Elapsed time is measured in seconds from the time of day: 240 s
                                // for SAMD and 120 s otherwise before the updater is killed.
                                if ((DateTime.Now.TimeOfDay.TotalSeconds - starttod) > ((FWUpdater == ProgrammerType.SAMD) ? 240 : 120))
                                {
                                    if (!updateProcess.HasExited)
                                        updateProcess.Kill();
                                    MessageBox.Show("Update took too long ( more than " + ((FWUpdater == ProgrammerType.SAMD) ? "240" : "120") + " seconds ), \n\nterminated " + updateProcess.StartInfo.FileName,Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                    updateFirmware_Button.Enabled = true;
                                    this.isSilentUpdate = false;
                                    progressLabel.Visible = false;
                                    progressBar.Visible = false;
                                    FWUpdating = false;
                                    // This early return skips the port reopen and the settings
                                    // import below, and leaves exportFile set.
                                    return false;
                                }
                            }

                            this.isSilentUpdate = false;

                            // Only a zero exit code counts as success; silent runs just log the
                            // failure.
                            if (updateProcess.ExitCode != 0)
                            {
                                TopMost = false;
                                CommandStation.Instance.Log("[FWU] Firmware Update failed (" + updateProcess.ExitCode + ") !\n");
                                if (!silent)
                                {
                                    AppendProgramUpdateStatus("Firmware Update failed !");
                                    MessageBox.Show(SolriRo_Properties.Resources.FIRMWARE_UPDATE_FAIL,
                                        Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                            }
                            else
                            {
                                if (!silent)
                                    AppendProgramUpdateStatus("Firmware Update successfull !");
                                CommandStation.Instance.Log("[FWU] Firmware Update successfull !\n");
                                FWUpdateSuccess = true;
                            }
                        }
                        else
                            MessageBox.Show("Could not start updater:\n\n" + updateProcess.StartInfo.FileName,
                                Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Could not start updater:\n\n" + updateProcess.StartInfo.FileName + "\n\nReason: " + exc.Message,
                            Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                    MessageBox.Show(String.Format(SolriRo_Properties.Resources.COULD_NOT_FIND_FILE, (FWUpdater == ProgrammerType.SAMD) ? mFile : hFile, (FWUpdater == ProgrammerType.SAMD) ? string.Empty : eFile), Program.SolriRo,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // reconnect
            CommandStation.Delay(100);
            // Reopens the port whatever the outcome, so the device can be queried again.
            CommandStation.Instance.OpenCOMPort(true);

            try
            {
                sndPlug.Play();
            }
            catch { }

            // Re-imports with shorter pauses than DoLoadCombo's import. exportFile is cleared
            // afterwards, so a later DoLoadCombo does not import the same file again.
            if (FWUpdateSuccess && exportFile != null)
            {
                progressBar.Style = ProgressBarStyle.Marquee;
                progressBar.Value = progressBar.Maximum / 2;

                CommandStation.Instance.Log("[FWU] waiting for device\n");
                AppendProgramUpdateStatus("Waiting for device... ");
                progressLabel.Text = "Waiting...";

                CommandStation.Delay(500);

                CommandStation.Instance.Log("[FWU] importing Settings\n");
                AppendProgramUpdateStatus("Importing Settings... ");
                progressLabel.Text = "Importing...";

                CommandStation.Delay(500);

                CommandStation.Instance.SolriRo.ImportSettings(false, exportFile);
                exportFile = null;

                CommandStation.Instance.Log("[FWU] Settings imported\n");
                AppendProgramUpdateStatus("Settings imported.");

                CommandStation.Delay(1000);
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");
                CommandStation.Delay(250);

                progressBar.Style = ProgressBarStyle.Blocks;
                CommandStation.Instance.LoadFromModule();
            }
            else
                CommandStation.Instance.LoadFromModule();
            
            updateFirmware_Button.Enabled = true;
            progressLabel.Visible = false;
            progressBar.Visible = false;
            FWUpdating = false;
            return FWUpdateSuccess;
        }    // DoUpdateFirmware

        /// <summary>
        /// One 2048-byte line buffer per stream. Each read stores a single byte at the stream's
        /// index, so a buffer always holds the current, not yet finished line.
        /// </summary>
        private byte[] stdErrorReadBuffer = new byte[2048];
        private byte[] stdOutputReadBuffer = new byte[2048];

        private int stdErrorReadIndex = 0;
        private int stdOutputReadIndex = 0;

        /// <summary>
        /// Set by a "Reading"/"Writing" line or a new Write/Erase/Verify phase, so the next '#' or
        /// '[' progress mark restarts the bar from 0.
        /// </summary>
        private bool resetProgress = true;

        /// <summary>
        /// Strips the updater's name from a line: "avrdude.exe: writing flash" loses its
        /// 13-character prefix, and "avrdude.exe done" becomes "Programming done". "Reading" and
        /// "Writing" header lines are not logged and only reset the progress bar; everything else
        /// is logged. In non-silent runs every line is also appended to the status box.
        /// </summary>
        private void Process_Data(string sender, string s)
        {
            if (s.ToLower().StartsWith("avrdude.exe:"))
                s = s.Substring(13);
            else if (s.ToLower().StartsWith("avrdude.exe"))
                s = "Programming" + s.Substring(11);

            if (!(s.StartsWith("Reading") || s.StartsWith("Writing")))
                CommandStation.Instance.Log("[FWU] " + s);
            else
                resetProgress = true;

            if (!isSilentUpdate)
            {
                AppendProgramUpdateStatus(s + "\r\n");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The newest byte is at buffer[index] and line holds the bytes before it. CR ends and
        /// flushes the line, and LF just clears the buffer. A line that has reached "Write ",
        /// "Erase " or "Verify " is flushed at once, the bar maximum becomes 12, and the new byte
        /// is kept as the start of the next line. Each '#' or '[' advances the bar by one. A line
        /// reaching 2048 bytes is flushed as it is.
        /// </summary>
        private void ProcessReadBuffer(byte[] buffer, ref int index_in, string sender)
        {
            // A ref parameter cannot be captured by the lambda, so a local copy is changed on the
            // UI thread and written back after the Invoke.
            int index = index_in;

            Action ac = () =>
            {
                byte ch = buffer[index];
                string line = System.Text.Encoding.ASCII.GetString(buffer, 0, index);

                if (ch == 0x0d || line.StartsWith("Write ") || line.StartsWith("Erase ") || line.StartsWith("Verify "))
                {
                    Process_Data(sender, line);

                    index = 0;
                    if (ch != 0x0d)
                    {
                        // For example, once "Erase " has been buffered the label shows "Erase...",
                        // and the character just read moves to buffer[0].
                        progressLabel.Text = line.Split(' ')[0] + "...";
                        progressBar.Maximum = 12;
                        resetProgress = true;
                        buffer[0] = ch;
                        index = 1;
                    }
                }
                else if (ch == 0x0a)
                {
                    index = 0;
                }
                else if (ch == '#')
                {
                    if (resetProgress)
                        progressBar.Value = 0;
                    resetProgress = false;
                    // The label shows the first word buffered before the '#'; the '#' itself stays
                    // in the buffer because index still advances.
                    progressLabel.Text = System.Text.Encoding.ASCII.GetString(buffer, 0, index).Split(' ')[0] + "...";
                    progressBar.PerformStep();
                    index++;
                }
                else if (ch == '[')
                {
                    if (resetProgress)
                        progressBar.Value = 0;
                    resetProgress = false;
                    progressBar.PerformStep();
                    index++;
                }
                else
                {
                    index++;
                    if (index == 2048)
                    {
                        Process_Data(sender, System.Text.Encoding.ASCII.GetString(buffer, 0, index));
                        index = 0;
                    }
                }
            };

            if (this.InvokeRequired)
                Invoke(ac);
            else
                ac();

            index_in = index;
        }
        /// <summary>
        /// Runs on a thread-pool thread. Zero bytes means the updater closed its output; otherwise
        /// the byte is processed and the next one-byte read is queued at the index
        /// ProcessReadBuffer returned.
        /// </summary>
        private void OutputReadCallback(IAsyncResult ar)
        {
            Process p = ar.AsyncState as Process;

            if (p.StandardOutput.BaseStream.EndRead(ar) == 0)
                p.StandardOutput.Close();
            else
            {
                ProcessReadBuffer(stdOutputReadBuffer, ref stdOutputReadIndex, "[OUT] ");
                p.StandardOutput.BaseStream.BeginRead(stdOutputReadBuffer, stdOutputReadIndex, 1, new AsyncCallback(OutputReadCallback), ar.AsyncState);
            }
        }

        /// <summary>
        /// Same one-byte chain as OutputReadCallback, for the error stream with its own buffer and
        /// index.
        /// </summary>
        private void ErrorReadCallback(IAsyncResult ar)
        {
            Process p = ar.AsyncState as Process;

            if (p.StandardError.BaseStream.EndRead(ar) == 0)
                p.StandardError.Close();
            else
            {
                ProcessReadBuffer(stdErrorReadBuffer, ref stdErrorReadIndex, "[ERR] ");
                p.StandardError.BaseStream.BeginRead(stdErrorReadBuffer, stdErrorReadIndex, 1, new AsyncCallback(ErrorReadCallback), ar.AsyncState);
            }
        }

        #endregion

        #region clicks

        /// <summary>
        /// The button is disabled and repainted before the blocking update starts, so a second
        /// click cannot begin another one.
        /// </summary>
        private void updateFirmware_Button_Click(object sender, EventArgs e)
        {
            updateFirmware_Button.Enabled = false;
            updateFirmware_Button.Refresh();
            UpdateFirmware(false);
        }

        /// <summary>
        /// The chosen variant text supplies the product number, suffix and revision by position:
        /// "XY1234AB-C" gives "1234", "AB" and "C". The revision selects the updater arguments in
        /// DoUpdateFirmware. DrawSplit marks that a variant has been chosen.
        /// </summary>
        private void productMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
           CommandStation.Instance.ProductNumber = e.ClickedItem.Text.Substring(2, 4);

           SetProductText(null);
           CommandStation.Instance.SerialSuffix = e.ClickedItem.Text.Substring(6, 2);

           updateFirmware_Button.Text = String.Format(formatUpdateFirmware_Button, Program.SolriRo);
           CommandStation.Instance.Revision = e.ClickedItem.Text.Substring(e.ClickedItem.Text.Length - 1);

           updateFirmware_Button.DrawSplit = true;
           updateFirmware_Button.Refresh();
        }

        /// <summary>
        /// Highlights the entry whose text equals Program.SolriRo when the menu opens.
        /// </summary>
        private void productMenuStrip_Opening(object sender, CancelEventArgs e)
        {
           foreach (ToolStripMenuItem menuItem in productMenuStrip.Items)
              if (menuItem.Text == Program.SolriRo)
              {
                 menuItem.Select();
                 break;
              }
        }

        /// <summary>
        /// Silent calls skip the confirmation, which defaults to No. Confirmed calls send
        /// CommandSet + "U:R:" with the serial and any suffix, wait 500 ms and reload the module.
        /// The return value only tells whether the reset was confirmed, not whether the write
        /// succeeded.
        /// </summary>
        public bool FactoryReset(bool silent = false)
        {
            if (silent || MessageBox.Show(String.Format(SolriRo_Properties.Resources.SURE_TO_FACTORY_RESET, Program.SolriRo), Program.SolriRo,
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
                ) == DialogResult.Yes)
            {
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "U:R:" + CommandStation.Instance.SerialNumber + 
                 (String.IsNullOrEmpty(CommandStation.Instance.SerialSuffix) ? "" : " " + CommandStation.Instance.SerialSuffix), "[DEM]");

                CommandStation.Delay(500);
                CommandStation.Instance.LoadFromModule();
                return true;
            }

            return false;
        }

        private void factoryReset_Click(object sender, EventArgs e)
        {
            FactoryReset(false);
        }

        /// <summary>
        /// The Update button is enabled only when connected via USB and activated; otherwise the
        /// panel offering the USB switch is shown. The variant menu is refilled only when no
        /// revision is known, and DrawSplit is cleared until a variant is picked.
        /// </summary>
        private void USB_Props_Activated(object sender, EventArgs e)
        {
            updateFirmware_Button.Enabled = (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB && CommandStation.Instance.IsActivated);
            noUpdatePanel.Visible = !updateFirmware_Button.Enabled;

            productMenuStrip.Items.Clear();
            if (String.IsNullOrEmpty(CommandStation.Instance.Revision))
            {
                productMenuStrip.Items.Add(new ToolStripMenuItem("YD6016LN-A"));
                productMenuStrip.Items.Add(new ToolStripMenuItem("YD6016LN-B"));
                productMenuStrip.Items.Add(new ToolStripMenuItem("YD6016RB-A"));
                updateFirmware_Button.DrawSplit = false;
            }
            updateFirmware_Button.ShowSplit = productMenuStrip.Items.Count != 0;
        }
        #endregion

        /// <summary>
        /// Stops and disposes the insert and remove watchers when the form closes, and clears the
        /// fields so later Stop calls find nothing to stop.
        /// </summary>
        public void USB_Props_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (insertWatcher != null)
            {
                insertWatcher.Stop();
                insertWatcher.Dispose();
                insertWatcher = null;
            }
            if (removeWatcher != null)
            {
                removeWatcher.Stop();
                removeWatcher.Dispose();
                removeWatcher = null;
            }
        }

        private void SetViaUSB_Click(object sender, EventArgs e)
        {
            // The Update button and panel are only re-evaluated by USB_Props_Activated, so they
            // change the next time that handler runs.
            CommandStation.Instance.ConnectVia = CommandStation.ConnectionVia.USB;
        }
    }    // USB_Props
}
