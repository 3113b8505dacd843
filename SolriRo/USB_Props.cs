/*
 * Provides the USB properties window that finds the attached command-station unit, binds its COM
 * port and flashes its firmware. Units are found by reading service Enum keys in the registry
 * (FindModuleUSB) and listed in a combo. The selected unit's port is resolved from its registry
 * Device Parameters and opened through the shared CommandStation instance. Two kinds of WMI
 * watchers drive re-detection: a Win32_DeviceChangeEvent watcher, and polling creation/deletion
 * queries that route each device ID to the connect, disconnect or programmer handlers. Firmware
 * updates export settings, close the port and run avrdude or bossac, parsing their output byte by
 * byte into the progress bar, then reopen the port and import the settings; the FWUpdating,
 * FWUpdated and FWUpdateSuccess flags keep re-detection during an update from reloading the
 * module.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Management;
using System.Media;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Linq;

namespace SolriRo
{
	/// <summary>
	/// Device events arrive on WMI worker threads, so the handlers marshal UI work with Invoke when
	/// InvokeRequired is true.
	/// </summary>
	public class USB_Props : PropertyForm
	{
		/// <summary>
		/// Set only when the flashing tool exits with code 0. DoLoadCombo reads it to choose
		/// between importing the exported settings and a plain LoadFromModule, then clears it.
		/// </summary>
		private bool FWUpdateSuccess = false;
		/// <summary>
		/// Names the registry key or value list that was missing in the current FindModuleUSB pass.
		/// It is logged and reset to empty after each pass, so a message does not carry over into
		/// the next pass.
		/// </summary>
		private string detectionFail = string.Empty;

		/// <summary>
		/// Picks the flashing tool: SAMD selects bossac.exe and anything else selects avrdude.exe.
		/// IsInFWUpdate resets it to XMEGA, and ConnectProgrammer sets it from the inserted
		/// device's PID.
		/// </summary>
		private ProgrammerType FWUpdater = ProgrammerType.XMEGA;
		/// <summary>
		/// Device ID of a unit in firmware-update mode with the leading "USB\" cut off, e.g.
		/// "USB\VID_03EB&amp;PID_2FE6\ABC" is stored as "VID_03EB&amp;PID_2FE6\ABC".
		/// </summary>
		private string FWUpdDevId = "";

		/// <summary>
		/// Split forms of the two semicolon lists below, built in the constructor: four VID/PID
		/// pairs that identify the unit itself, and six serial-number prefixes used to filter
		/// matches.
		/// </summary>
		private string[] VIDPID_5XXX;
		private string[] SERNO_START;
		/// <summary>
		/// Order matters where the first match wins: ConnectOwnDevID, DisconnectOwnDevID and
		/// GetPort each stop at the first entry that fits, while FindModuleUSB lets the last match
		/// set SerialVidPid.
		/// </summary>
		private const string VIDPID_5XXXs = "VID_03EB&PID_3B03;VID_0403&PID_6001;VID_03EB&PID_3B02;VID_0403&PID_6015";
		private const string SERNO_STARTs = "9101;9100;7100;6016;6024;6096";
		private const string MI_DCMD_5XXX = null;
		private const string MI_XNET_5XXX = "xx";
		private const string MI_LNET_5XXX = "xx";
		private const string VIDPID_FWUPD = "xx";
		/// <summary>
		/// Serial of the selected unit, shared statically. GetParentIdPrefix writes it, and GetPort
		/// builds its registry key paths from it.
		/// </summary>
		public static string ParentIdPrefix;

		/// <summary>
		/// Temp XML path holding the settings exported before flashing. A non-null value means an
		/// import is still due after the unit comes back, and both import sites set it back to
		/// null.
		/// </summary>
		private string exportFile = null;
		/// <summary>
		/// Setup class GUID of the Ports device class, compared case-insensitively. PnP entities of
		/// this class are tried as the unit or as other serial devices; other entities are checked
		/// only as programmers.
		/// </summary>
		private const string GUID_DEVCLASS_PORTS = "{4d36e978-e325-11ce-bfc1-08002be10318}";

		/// <summary>
		/// Polling queries for creation and deletion of USB hubs and PnP entities. They poll every
		/// 10 seconds normally and every second while UpdateFirmware runs.
		/// </summary>
		private WqlEventQuery insertQuery;
		private ManagementEventWatcher insertWatcher;
		private WqlEventQuery removeQuery;
		private ManagementEventWatcher removeWatcher;

		/// <summary>
		/// Separate watcher on Win32_DeviceChangeEvent, which reports arrivals and removals without
		/// naming the device, so its handler re-scans the registry instead.
		/// </summary>
		private WqlEventQuery deviceQuery;
		private ManagementEventWatcher deviceWatcher;

		/// <summary>
		/// Points to the most recently constructed form.
		/// </summary>
		public static USB_Props Instance { get; set; }

		/// <summary>
		/// The designer texts are captured as format templates before SetProductText first rewrites
		/// them. This lets later calls format from the original pattern rather than from text that
		/// was already substituted.
		/// </summary>
		public USB_Props()
        {
			// Four VID/PID entries and six serial prefixes result from these splits.
			VIDPID_5XXX = VIDPID_5XXXs.Split(new char[] { ';' });
			SERNO_START = SERNO_STARTs.Split(new char[] { ';' });

			Instance = this;

			InitializeComponent();
			formatLabelDR_Name = labelDR_Name.Text;
			formatLabelDR_Version = labelDR_Version.Text;

			formatUpdateFirmware_Button = updateFirmware_Button.Text;
			formatToolTipUpdateFirmware_Button = TheTooltip.GetToolTip(updateFirmware_Button);

			formatToolTipFactoryReset = TheTooltip.GetToolTip(factoryReset);

			SetProductText(CommandStation.Instance.SerialNumber);

			currentVersion.Text = Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.'));

			// The menu starts empty, so ShowSplit below is false until USB_Props_Activated adds
			// revision items.
			productMenuStrip.Items.Clear();

			drCommandLabel.Text = CommandStation.Instance.CommandSet + "Control";

			LNET_Port.Visible = false;
			labelLNET.Visible = false;
			XNET_Port.Visible = false;
			labelXNET.Visible = false;

			updateFirmware_Button.ShowSplit = productMenuStrip.Items.Count != 0;

			// LoadCombo fills the combo and, with exactly one unit, selects it, which opens the
			// port through DR5000_Combo_SelectedIndexChanged.
			int matches = LoadCombo();

			bool upd = IsInFWUpdate();

			// The form pops up on its own only when the user must choose among several units
			// reached over USB, or when a unit sits in firmware-update mode. In the first case the
			// list is dropped down for the choice.
			if ( ( matches > 1 && CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB ) ||
				   upd)
            {
				TopMost = true;
				StartPosition = FormStartPosition.CenterScreen;
				Show();

				if (!upd)
				{
					DR5000_Combo.Focus();
					DR5000_Combo.DroppedDown = true;
				}
			}

			DR5000_Combo.DropDownClosed += new EventHandler(DR5000_Combo_DropDownClosed);

			// Both watcher kinds run side by side, and each of their handlers re-detects on its
			// own.
			StartDeviceWatcher();

			StartEventQueries();
		}

        private void StartDeviceWatcher()
        {
 			// EventType 2 is device arrival and 3 is removal; the query filters out every other
 			// change type.
 			deviceQuery = new WqlEventQuery(
				"SELECT * FROM Win32_DeviceChangeEvent WHERE EventType = 2 OR EventType = 3" );
 
			deviceWatcher = new ManagementEventWatcher(deviceQuery);
			deviceWatcher.EventArrived += new EventArrivedEventHandler(DeviceWatcher_EventArrived);
 
			// Start listening for events
			deviceWatcher.Start();
		}

		/// <summary>
		/// Unsubscribes before disposing. A second call does nothing once the field is null.
		/// </summary>
		private void StopDeviceWatcher()
		{
			if (deviceWatcher != null)
			{
				// Stop listening for events
				deviceWatcher.Stop();
				deviceWatcher.EventArrived -= new EventArrivedEventHandler(DeviceWatcher_EventArrived);
				deviceWatcher.Dispose();
				deviceWatcher = null;
			}
		}

		/// <summary>
		/// Handles the generic change event. An arrival matters only in DEMO mode, where it
		/// triggers a full DoLoadCombo. A removal matters only while a real unit is connected and
		/// its serial is no longer found by FindModuleUSB.
		/// </summary>
		private void DeviceWatcher_EventArrived(object sender, EventArrivedEventArgs e)
		{
			// Stays 0 if the event carries no EventType, which then matches neither branch below.
			ushort type = 0;
 
			foreach (PropertyData pd in e.NewEvent.Properties)
				if (pd.Name == "EventType")
				{
					type = (ushort)pd.Value;
					break;
				}
 
			if (type == 2) // arrived
			{
				// With a real unit already connected, arrivals are ignored here; the polling
				// watchers still report them.
				if (CommandStation.Instance.SerialNumber == "DEMO")
				{
					CommandStation.Instance.Log("[USB] Device Inserted");

					if (InvokeRequired) Invoke(new LoadComboDelegate(DoLoadCombo));
					else DoLoadCombo();
				}
			}
			else if (type == 3) // removed
			{
				if (CommandStation.Instance.SerialNumber != "DEMO")
				{
					// Re-scans the registry because the removed device could be any USB device, so
					// the connected unit is dropped only if its serial is gone from the scan.
					List<String> devIds = new List<String>(FindModuleUSB());

					if (!devIds.Contains(CommandStation.Instance.SerialNumber))
					{
						CommandStation.Instance.Log("[USB] Device Removed");
						CommandStation.Instance.CloseCOMPort(true);
						CommandStation.Instance.IsActivated = true;

						if (InvokeRequired) Invoke(new LoadComboDelegate(LoadCombo));
						else LoadCombo();

						// The port is reopened when LoadCombo found exactly one remaining unit,
						// resolved its port and the station reports IsDemo. Otherwise the switch
						// to DEMO runs on the UI thread.
						if ( !string.IsNullOrEmpty( CommandStation.Instance.COMPortName ) && CommandStation.Instance.IsDemo)
							CommandStation.Instance.OpenCOMPort(true);
						else
						{
							Action act = () =>
							{
								CommandStation.Instance.Log(SolriRo.SolriRo_Properties.Resources.RUNNING_IN_DEMO);
								CommandStation.Instance.SerialNumber = "DEMO";
								CommandStation.Instance.USBDisconnect(Program.SolriRo);
							};

							if (InvokeRequired) Invoke( act );
							else act.Invoke();
						}
					}
				}
			}
		}

		/// <summary>
		/// Recreates both polling watchers. WITHIN makes WMI poll every queryInterval seconds, so a
		/// change can be seen up to that many seconds late. Callers run StopEventQueries first so
		/// that handlers are not attached twice.
		/// </summary>
		private void StartEventQueries( int queryInterval = 10 )
		{
			// Insertion event watcher

			insertQuery = new WqlEventQuery("SELECT * FROM __InstanceCreationEvent WITHIN " +
				queryInterval.ToString() + 
				" WHERE TargetInstance ISA 'Win32_USBHub' OR TargetInstance ISA 'Win32_PnPEntity'");
			// Each watcher gets its own handler; DeviceInsertedEvent and DeviceRemovedEvent share
			// the routing by CreationClassName.
			insertWatcher = new ManagementEventWatcher(insertQuery);
			insertWatcher.EventArrived += new EventArrivedEventHandler(DeviceInsertedEvent);
			insertWatcher.Start();

			// Deletion event watcher

			removeQuery = new WqlEventQuery("SELECT * FROM __InstanceDeletionEvent WITHIN " +
				queryInterval.ToString() + 
				" WHERE TargetInstance ISA 'Win32_USBHub' OR TargetInstance ISA 'Win32_PnPEntity'");
			removeWatcher = new ManagementEventWatcher(removeQuery);
			removeWatcher.EventArrived += new EventArrivedEventHandler(DeviceRemovedEvent);
			removeWatcher.Start();
		}

		/// <summary>
		/// Mirrors StartEventQueries: each watcher is stopped, unsubscribed, disposed and nulled,
		/// so calling this when none run does nothing.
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
		/// Designer texts used as string.Format templates. {0} is Program.SolriRo; the name
		/// template also takes the " via " text in {1} and the linked serial in {2}.
		/// </summary>
		private string formatLabelDR_Name;
		private string formatLabelDR_Version;

		private string formatUpdateFirmware_Button;
		private string formatToolTipUpdateFirmware_Button;

		private string formatToolTipFactoryReset;

		/// <summary>
		/// Refreshes the name, version, button and tooltip texts from the captured templates on the
		/// UI thread. A null or empty serial leaves the name label as it is but still refreshes the
		/// other texts.
		/// </summary>
		private void SetProductText(string sernum)
		{
			Action act = () =>
			{
				if (!string.IsNullOrEmpty(sernum))
				{
					if (!labelDR_Name.Text.Contains("via"))
					{
						// Program.SolriRo.Substring(2, 4) is "8248". A serial of at least 4 characters
						// that does not start with it is shown as the link: serial "6016AB" gives
						// "YD8248 via YD6016". Once the label contains "via", it is not rewritten.
						bool viaOtherUnit = sernum != null &&
									   sernum.Length >= 4 &&
									   !sernum.StartsWith( Program.SolriRo.Substring( 2, 4 ) );

						string sernum4 = viaOtherUnit ? "YD" + sernum.Substring(0, 4) : "";

						labelDR_Name.Text = string.Format( formatLabelDR_Name,
						  Program.SolriRo,
						  viaOtherUnit ? " via " : string.Empty,
						  sernum4 );
					}
				}

				labelDR_Version.Text = string.Format( formatLabelDR_Version,
					 Program.SolriRo );

				updateFirmware_Button.Text = string.Format( formatUpdateFirmware_Button,
						 Program.SolriRo );
				TheTooltip.SetToolTip(updateFirmware_Button, string.Format( formatToolTipUpdateFirmware_Button,
						 Program.SolriRo ) );

				TheTooltip.SetToolTip(factoryReset, string.Format( formatToolTipFactoryReset,
						 Program.SolriRo ) );
			};

			if (InvokeRequired) Invoke( act );
			else act.Invoke();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// deactivate Q:V updates
			CommandStation.Instance.WriteCOMPort( CommandStation.Instance.CommandSet + "Q:V", "[DEM]" );

			base.OnClosing(e);
		}

		/// <summary>
		/// Base loading runs first, then the Q:V command goes out on the port.
		/// </summary>
		public override void LoadFromModule()
		{
			base.LoadFromModule();

			// enable Q:V updates
			CommandStation.Instance.WriteCOMPort( CommandStation.Instance.CommandSet + "Q:V", "[DEM]" );
		}

		/// <summary>
		/// Passing an empty serial keeps the name label and refreshes only the version, button and
		/// tooltip texts.
		/// </summary>
		protected override void OnProductNumberChanged(string product)
		{
			base.OnProductNumberChanged(product);

			SetProductText( string.Empty );
		}

		protected override void OnRevisionChanged(string revision)
		{
			base.OnRevisionChanged(revision);

			SetProductText( CommandStation.Instance.SerialNumber );
		}

		private bool _serialChanging = false;
		/// <summary>
		/// The label refresh runs on every call. The activation check is guarded by
		/// _serialChanging, so any call that arrives while the check runs, for example while the
		/// dialog is open, returns after the label refresh.
		/// </summary>
		protected override void OnSerialNumberChanged(string serial)
		{
			base.OnSerialNumberChanged(serial);

			SetProductText(serial);

			if (_serialChanging)
				return;

			_serialChanging = true;

			// Only units whose serial starts with "8248" need activation. Declining the dialog
			// closes the port, clears the port name and switches to DEMO.
			if ( !string.IsNullOrEmpty( serial ) &&
				 CommandStation.Instance.SerialNumber != "DEMO" &&
				 serial.StartsWith( Program.SolriRo.Substring( 2, 4 ) ) )
			{
				// Units that are already activated skip the dialog. On both accepting paths
				// IsActivated ends true, and USB_Props_Activated then refreshes the update button.
				if (!ProductKey.CheckActivated())
				{
					ProductKey prodkeydlg = new ProductKey();
					prodkeydlg.ShowDialog(CommandStation.Instance.SolriRo);

					if (!prodkeydlg.Applied)
					{
						CommandStation.Instance.IsActivated = false;
						CommandStation.Instance.CloseCOMPort(true);
						CommandStation.Instance.COMPortName = string.Empty;
						CommandStation.Instance.Log(SolriRo.SolriRo_Properties.Resources.RUNNING_IN_DEMO);
						CommandStation.Instance.SerialNumber = "DEMO";
					}
					else
						CommandStation.Instance.IsActivated = true;
				}
				else
					CommandStation.Instance.IsActivated = true;

				// Called directly so the button state follows the new IsActivated without waiting
				// for the form to be activated.
				USB_Props_Activated(this, EventArgs.Empty);
			}

			_serialChanging = false;
		}

		private void DR5000_Combo_DropDownClosed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Signatures used to marshal LoadCombo, DoLoadCombo and CommandStation.LoadFromModule onto
		/// the UI thread with Invoke.
		/// </summary>
		private delegate int LoadComboDelegate();
		private delegate void LoadFromModuleDelegate();

		/// <summary>
		/// FWUpdated is true only while DoLoadCombo runs LoadCombo after a successful flash, and it
		/// tells DR5000_Combo_SelectedIndexChanged not to reload the module. FWUpdating spans
		/// DoUpdateFirmware from confirmation to its end and turns DoLoadCombo into a no-op.
		/// </summary>
		private bool FWUpdated = false;
		private bool FWUpdating = false;
		/// <summary>
		/// Signalled by ConnectProgrammer and reset at the start of each flash.
		/// </summary>
		private AutoResetEvent ProgrammerInserted = new AutoResetEvent(false);
		private enum ProgrammerType { UNKNOWN, XMEGA, SAMD, TINY };

		/// <summary>
		/// Re-detects units after a device change. It returns 0 without scanning while flashing,
		/// and otherwise the number of units found. With one unit it either imports the settings
		/// exported before a successful flash or reloads the module, then hides the form if it had
		/// popped up. With several units it brings the form up with the list open.
		/// </summary>
		private int DoLoadCombo()
		{
			if (FWUpdating)
				return 0;

			// The success flag is copied so that the SelectedIndexChanged fired by LoadCombo's
			// auto-select skips LoadFromModule; the import below reloads the state instead.
			FWUpdated = FWUpdateSuccess;

			int matches = InvokeRequired ? (int)Invoke(new LoadComboDelegate(LoadCombo)) : LoadCombo();

			FWUpdated = false;

			if (matches == 1)
			{
				// Pauses of 5 s before the import message, 2.5 s before the import and 1 s before
				// Q:V, all through CommandStation.Delay, give the reconnected unit time.
				if (FWUpdateSuccess && exportFile != null)
				{
					// give the DR5000 a chance to connect, show, hide progress
					progressLabel.Visible = true;
					progressBar.Visible = true;
					progressBar.Value = progressBar.Maximum / 2;
					progressBar.Style = ProgressBarStyle.Marquee;

					CommandStation.Instance.Log("[FWU] waiting for device\n");
					AppendProgramUpdateStatus("Waiting for device... ");
					progressLabel.Text = "Waiting...";

					CommandStation.Delay(5000);

					CommandStation.Instance.Log("[FWU] importing Settings\n");
					AppendProgramUpdateStatus("Importing Settings... ");
					progressLabel.Text = "Importing...";

					CommandStation.Delay(2500);

					CommandStation.Instance.SolriRo.ImportSettings(false, exportFile);
					exportFile = null;

					CommandStation.Instance.Log("[FWU] Settings imported\n");
					AppendProgramUpdateStatus("Settings imported.");

					CommandStation.Delay(1000);

					// load version again
					CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");

					progressLabel.Visible = false;
					progressBar.Visible = false;
					progressBar.Style = ProgressBarStyle.Blocks;
				}
				else
					CommandStation.Instance.LoadFromModule();

				// Cleared after either branch, so a later reconnect does a normal module load.
				FWUpdateSuccess = false;

				if (TopMost)
				{
					TopMost = false;
					this.Visible = false;
				}
			}
			else if ( matches != 0)
			{
				TopMost = true;
				Visible = true;
				DR5000_Combo.Focus();
				DR5000_Combo.DroppedDown = true;
			}

			// Restarting the queries brings back the default 10-second polling after
			// UpdateFirmware switched to 1 second.
			StopEventQueries();
			StartEventQueries();

			return matches;
		}

        /// <summary>
        /// Handles a device whose ID starts with "USB\" plus one of the unit's VID/PIDs, and
        /// returns false for anything else so that the caller can try ConnectOtherDevID. The serial
        /// is the last path segment, e.g. "USB\VID_03EB&amp;PID_3B03\9101ABC" gives "9101ABC".
        /// </summary>
        private bool ConnectOwnDevID(string devId)
        {
			foreach (string id in VIDPID_5XXX)
            {
				if (devId.StartsWith("USB\\" + id))
                {
					string serNo = devId.Substring(devId.LastIndexOf('\\') + 1);

					CommandStation.Instance.Log( "\r\n" + Program.SolriRo + "-" + serNo + " Connected\r\n\n" );

					// SerialVidPid must be set before GetParentIdPrefix and GetPort, because both
					// build registry paths from it.
					CommandStation.Instance.SerialVidPid = id;
					GetParentIdPrefix( serNo );

					int retry = 0;

					bool serno_start = false;

					if (SERNO_START != null)
						foreach( string start in SERNO_START )
							if (serNo.StartsWith(start))
							{
								serno_start = true;
								break;
							}

					// For serials with a known prefix the COM port key can appear after the USB
					// device, so GetPort is polled once a second up to 30 times, about 30 s at
					// most.
					if (serno_start)
					{
						while ( retry != 30 && string.IsNullOrEmpty( GetPort(null) ) )
						{
							CommandStation.Instance.Log( "[USB] Waiting(" + retry.ToString() + ") for COM port of " + serNo );
							Thread.Sleep( 1000 );

							GetParentIdPrefix( serNo );

							retry++;
						}
					}

					// Re-detection runs only when no real unit is active; an already connected
					// unit keeps its port untouched.
					if ( string.IsNullOrEmpty( CommandStation.Instance.SerialNumber ) ||
							CommandStation.Instance.SerialNumber == "DEMO"
						)
					{
						if ( InvokeRequired ) Invoke( new LoadComboDelegate( DoLoadCombo ) );
						else DoLoadCombo();

						if ( !string.IsNullOrEmpty( CommandStation.Instance.COMPortName ) && CommandStation.Instance.IsDemo )
						{
							CommandStation.Instance.OpenCOMPort( true );
						}
						else if ( CommandStation.Instance.IsDemo )
						{
							CommandStation.Instance.Log( SolriRo.SolriRo_Properties.Resources.RUNNING_IN_DEMO );
							CommandStation.Instance.SerialNumber = "DEMO";
						}
					}

					// USBConnect is reported for every matching device, whether or not a re-scan
					// ran.
					CommandStation.Instance.USBConnect(Program.SolriRo);
					return true;
				}
			}

			return false;
        }

		/// <summary>
		/// Maps a device ID that is not claimed as the unit to a model name for logging and
		/// USBConnect, by VID/PID prefix. For the two VID_0403 pairs the serial prefix decides, and
		/// unknown IDs are only logged. The first matching branch wins.
		/// </summary>
		private void ConnectOtherDevID(string devId)
        {
			if (devId.StartsWith("USB\\VID_03EB&PID_3B01"))
			{
				CommandStation.Instance.Log( "YD7100 Connected" );
				CommandStation.Instance.USBConnect("YD7100");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_3B02"))
			{
				CommandStation.Instance.Log( "YD7100P Connected" );
				CommandStation.Instance.USBConnect("YD7100P");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_3B03"))
			{
				CommandStation.Instance.Log( "YD9101 Connected" );
				CommandStation.Instance.USBConnect("YD9101");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245B"))
			{
				CommandStation.Instance.Log( "YD7088 Connected" );
				CommandStation.Instance.USBConnect("YD7088");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245C"))
			{
				CommandStation.Instance.Log( "YD7202 Connected" );
				CommandStation.Instance.USBConnect("YD7202");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245D"))
			{
				CommandStation.Instance.Log( "DR5052 Connected" );
				CommandStation.Instance.USBConnect("DR5052");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245E"))
			{
				CommandStation.Instance.Log( "YD7103 Connected" );
				CommandStation.Instance.USBConnect("YD7103");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245F"))
			{
				CommandStation.Instance.Log( "DR5013 Connected" );
				CommandStation.Instance.USBConnect("DR5013");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_2460"))
			{
				CommandStation.Instance.Log( "YD8016 Connected" );
				CommandStation.Instance.USBConnect("YD8016");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245A"))
			{
				CommandStation.Instance.Log( "YD7000 Connected" );
				CommandStation.Instance.USBConnect("YD7000");
			}
			else if (devId.StartsWith("USB\\VID_0403&PID_6001"))
			{
				// The serial is the text after the last backslash of the device ID.
				string sernum = devId.Substring(devId.LastIndexOf('\\') + 1);

				if (sernum.StartsWith("4050"))
				{
					CommandStation.Instance.Log("DR4050 Connected");
					CommandStation.Instance.USBConnect("DR4050");
				}
				else if (sernum.StartsWith("9100"))
				{
					CommandStation.Instance.Log( "YD9100 Connected" );
					CommandStation.Instance.USBConnect("YD9100");
				}
				else
					CommandStation.Instance.Log( devId + " Connected" );
			}
			else if (devId.StartsWith("USB\\VID_0403&PID_6015"))
			{
				string sernum = devId.Substring(devId.LastIndexOf('\\') + 1);

				if (sernum.StartsWith("6016"))
				{
					CommandStation.Instance.Log( "YD6016LN Connected" );
					CommandStation.Instance.USBConnect("YD6016LN");
				}
				else if (sernum.StartsWith("6024"))
				{
					CommandStation.Instance.Log( "YD6024LN Connected" );
					CommandStation.Instance.USBConnect("YD6024LN");
				}
				else if (sernum.StartsWith("6096"))
				{
					CommandStation.Instance.Log( "YD6096LN Connected" );
					CommandStation.Instance.USBConnect("YD6096LN");
				}
				else if (sernum.StartsWith("9100"))
				{
					CommandStation.Instance.Log( "YD9100 Connected" );
					CommandStation.Instance.USBConnect("YD9100");
				}
				else
					CommandStation.Instance.Log( devId + " Connected" );
			}
			else
				CommandStation.Instance.Log( devId + " Connected" );
		}

		/// <summary>
		/// Matches only when the device ID has one of the unit's VID/PIDs and ends with the serial
		/// selected in the combo. Only if it also ends with the connected serial is the port closed
		/// and the units re-detected. Every match reports USBDisconnect and returns true.
		/// </summary>
		private bool DisconnectOwnDevID(string devId)
        {
			foreach (string id in VIDPID_5XXX)
            {
				string selectedItem = null;

				// The combo is read through Invoke because removal events arrive on a WMI thread.
				Action act = () =>
				{
					selectedItem = DR5000_Combo.SelectedItem as string;
				};

				if (InvokeRequired) Invoke( act );
				else act.Invoke();

				if ( devId.StartsWith("USB\\" + id )&&
					 selectedItem != null &&
					 devId.EndsWith(selectedItem))
				{
					CommandStation.Instance.Log( "\r\n" + Program.SolriRo + "-" + devId.Substring(devId.LastIndexOf('\\') + 1) + " Disconnected\r\n\n" );

					if (devId.EndsWith(CommandStation.Instance.SerialNumber))
					{
						CommandStation.Instance.CloseCOMPort(true);
						CommandStation.Instance.IsActivated = true;

						if (InvokeRequired) Invoke(new LoadComboDelegate(DoLoadCombo));
						else DoLoadCombo();

						// While flashing, the unit is marked DEMO and no port is reopened;
						// DoUpdateFirmware reopens the port after the tool finishes.
						if (FWUpdating)
						{
							CommandStation.Instance.Log("Updating Firmware");
							CommandStation.Instance.SerialNumber = "DEMO";
						}
						else if (
							 !string.IsNullOrEmpty( CommandStation.Instance.COMPortName) && CommandStation.Instance.IsDemo)
							CommandStation.Instance.OpenCOMPort(true);
						else
						{
							CommandStation.Instance.Log( SolriRo.SolriRo_Properties.Resources.RUNNING_IN_DEMO);
							CommandStation.Instance.SerialNumber = "DEMO";
						}
					}

					CommandStation.Instance.USBDisconnect(Program.SolriRo);
					return true;
				}
			}

			return false;
        }

		/// <summary>
		/// Mirror of ConnectOtherDevID for removals, using the same VID/PID and serial-prefix
		/// table; unknown IDs are only logged.
		/// </summary>
		private void DisconnectOtherDevID(string devId)
        {
			if (devId.StartsWith("USB\\VID_03EB&PID_3B01"))
			{
				CommandStation.Instance.Log( "YD7100 Disconnected" );
				CommandStation.Instance.USBDisconnect("YD7100");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_3B02"))
			{
				CommandStation.Instance.Log( "YD7100P Disconnected" );
				CommandStation.Instance.USBDisconnect("YD7100P");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_3B03"))
			{
				CommandStation.Instance.Log( "YD9101 Disconnected" );
				CommandStation.Instance.USBDisconnect("YD9101");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245B"))
			{
				CommandStation.Instance.Log( "YD7088 Disconnected" );
				CommandStation.Instance.USBDisconnect("YD7088");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245C"))
			{
				CommandStation.Instance.Log( "YD7202 Disconnected" );
				CommandStation.Instance.USBDisconnect("YD7202");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245D"))
			{
				CommandStation.Instance.Log( "DR5052 Disconnected" );
				CommandStation.Instance.USBDisconnect("DR5052");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245E"))
			{
				CommandStation.Instance.Log( "YD7103 Disconnected" );
				CommandStation.Instance.USBDisconnect("YD7103");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245F"))
			{
				CommandStation.Instance.Log( "DR5013 Disconnected" );
				CommandStation.Instance.USBDisconnect("DR5013");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_2460"))
			{
				CommandStation.Instance.Log( "YD8016 Disconnected" );
				CommandStation.Instance.USBDisconnect("YD8016");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245A"))
			{
				CommandStation.Instance.Log( "YD7000 Disconnected" );
				CommandStation.Instance.USBDisconnect("YD7000");
			}
			else if (devId.StartsWith("USB\\VID_0403&PID_6001"))
			{
				string sernum = devId.Substring(devId.LastIndexOf('\\') + 1);

				if (sernum.StartsWith("4050"))
				{
					CommandStation.Instance.Log("DR4050 Disconnected");
					CommandStation.Instance.USBDisconnect("DR4050");
				}
				else if (sernum.StartsWith("9100"))
				{
					CommandStation.Instance.Log( "YD9100 Disconnected" );
					CommandStation.Instance.USBDisconnect("YD9100");
				}
				else
					CommandStation.Instance.Log( devId + " Disconnected" );
			}
			else if (devId.StartsWith("USB\\VID_0403&PID_6015"))
			{
				string sernum = devId.Substring(devId.LastIndexOf('\\') + 1);

				if (sernum.StartsWith("6016"))
				{
					CommandStation.Instance.Log( "YD6016LN Disconnected" );
					CommandStation.Instance.USBDisconnect("YD6016LN");
				}
				else if (sernum.StartsWith("6024"))
				{
					CommandStation.Instance.Log( "YD6024LN Disconnected" );
					CommandStation.Instance.USBDisconnect("YD6024LN");
				}
				else if (sernum.StartsWith("6096"))
				{
					CommandStation.Instance.Log( "YD6096LN Disconnected" );
					CommandStation.Instance.USBDisconnect("YD6096LN");
				}
				else if (sernum.StartsWith("9100"))
				{
					CommandStation.Instance.Log( "YD9100 Disconnected" );
					CommandStation.Instance.USBDisconnect("YD9100");
				}
				else
					CommandStation.Instance.Log( devId + " Disconnected" );
			}
			else
				CommandStation.Instance.Log( devId + " Disconnected" );
		}

		/// <summary>
		/// Recognises four firmware-update device PIDs. PID_3BFF selects the SAMD tool and the
		/// other three select the XMEGA one, while any other ID sets UNKNOWN. Without a
		/// Description, the ID is logged with a firmware-update-mode note.
		/// </summary>
		private void ConnectProgrammer(string devId, ManagementBaseObject instance)
        {
			if (devId.StartsWith("USB\\VID_03EB&PID_3BFF") ||
				devId.StartsWith("USB\\VID_03EB&PID_2FE6") ||
				devId.StartsWith("USB\\VID_03EB&PID_2FE7") ||
				devId.StartsWith("USB\\VID_03EB&PID_2FDE"))
            {
				string description = instance["Description"] as string;

				CommandStation.Instance.Log((description != null ? description : devId) + " Connected" +
				   (description != null ? string.Empty : " in FW update mode") + "\n" );

				ProgrammerInserted.Set();

				FWUpdater =
				 devId.StartsWith("USB\\VID_03EB&PID_3BFF") ? ProgrammerType.SAMD :  ProgrammerType.XMEGA;

				// Substring(4) removes the "USB\" that every ID accepted above begins with.
				FWUpdDevId = devId.Substring(4);
			}
			else
				FWUpdater = ProgrammerType.UNKNOWN;
		}

        /// <summary>
        /// Routes a polled creation event. Win32_USBHub instances go to the unit handler first,
        /// then to the other-device table. Ports-class PnP entities try the unit handler, then a
        /// fixed list of other serial devices or the PID_3BFF programmer. PnP entities of any other
        /// class are checked only against the three remaining programmer PIDs.
        /// </summary>
        private void DeviceInsertedEvent(object sender, EventArrivedEventArgs e)
        {
			ManagementBaseObject instance = (ManagementBaseObject)e.NewEvent["TargetInstance"];
			string devId = instance["PNPDeviceID"] as string;

			// Events without a PNPDeviceID are ignored.
			if (devId == null)
				return;

			string creationClassName = instance["CreationClassName"] as string;

			switch (creationClassName)
			{
				case "Win32_USBHub":
                    {
						if (!ConnectOwnDevID(devId))
							ConnectOtherDevID(devId);
					}
					break;

				case "Win32_PnPEntity":
                    {
						string classGuid = instance["ClassGuid"] as string;
						if ( !GUID_DEVCLASS_PORTS.Equals(classGuid, StringComparison.OrdinalIgnoreCase) )
						{
							if (devId.StartsWith("USB\\VID_03EB&PID_2FE6") ||
								devId.StartsWith("USB\\VID_03EB&PID_2FE7") ||
								devId.StartsWith("USB\\VID_03EB&PID_2FDE"))
								ConnectProgrammer(devId, instance);
						}
						else
						if (!ConnectOwnDevID(devId))
						{
							if (devId.StartsWith("USB\\VID_0403&PID_6001") ||
								devId.StartsWith("USB\\VID_0403&PID_6015") ||
								devId.StartsWith("USB\\VID_03EB&PID_245C") ||
								devId.StartsWith("USB\\VID_03EB&PID_245F") ||
								devId.StartsWith("USB\\VID_03EB&PID_2460") ||
								devId.StartsWith("USB\\VID_03EB&PID_245D") ||
								devId.StartsWith("USB\\VID_03EB&PID_3B03"))
								ConnectOtherDevID(devId);
							else if (devId.StartsWith("USB\\VID_03EB&PID_3BFF"))
								ConnectProgrammer(devId, instance);
						}
					}

					break;

				default:
					break;
			}
		}

        /// <summary>
        /// Routes a polled deletion event the same way as DeviceInsertedEvent. For PnP entities the
        /// programmer check runs for every class, and a removed programmer is only logged.
        /// </summary>
        private void DeviceRemovedEvent(object sender, EventArrivedEventArgs e)
        {
			ManagementBaseObject instance = (ManagementBaseObject)e.NewEvent["TargetInstance"];
			string devId = instance["PNPDeviceID"] as string;

			if (devId == null)
				return;

			string creationClassName = instance["CreationClassName"] as string;

			switch (creationClassName)
			{
				case "Win32_USBHub":
                    {
						if (!DisconnectOwnDevID(devId))
							DisconnectOtherDevID(devId);
					}

					break;

				case "Win32_PnPEntity":
					string classGuid = instance["ClassGuid"] as string;
					if (GUID_DEVCLASS_PORTS.Equals(classGuid, StringComparison.OrdinalIgnoreCase) )
					{
						if (!DisconnectOwnDevID(devId))
						{
							if (devId.StartsWith("USB\\VID_0403&PID_6001") ||
								devId.StartsWith("USB\\VID_0403&PID_6015") ||
								devId.StartsWith("USB\\VID_03EB&PID_245C") ||
								devId.StartsWith("USB\\VID_03EB&PID_245F") ||
								devId.StartsWith("USB\\VID_03EB&PID_2460") ||
								devId.StartsWith("USB\\VID_03EB&PID_245D"))
								DisconnectOtherDevID(devId);
						}
					}

					// Unlike the Ports-class block above, this test runs whatever the class GUID
					// is.
					if (devId.StartsWith("USB\\VID_03EB&PID_3BFF") ||
						devId.StartsWith("USB\\VID_03EB&PID_2FE6") ||
						devId.StartsWith("USB\\VID_03EB&PID_2FE7") ||
						devId.StartsWith("USB\\VID_03EB&PID_2FDE"))
					{
						string description = instance["Description"] as string;

						CommandStation.Instance.Log( "\n" + ( description != null ? description : "DR5xxx") + " Disconnected" +
							   (description != null ? string.Empty : " from FW update mode") );
					}

					break;

				default:
					break;
			}
		}

        /// <summary>
        /// Reports whether any unit is in firmware-update mode. It scans the numeric values of the
        /// libusb0 service Enum key for IDs that start with "USB\" plus an entry of VIDPID_FWUPD,
        /// compared case-insensitively. A missing key gives false. Each match is logged, and
        /// FWUpdDevId ends as the last match.
        /// </summary>
        private bool IsInFWUpdate()
        {
			RegistryKey key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\services\\libusb0\\Enum");

			// Reset before the key check, so even a false result leaves the XMEGA tool selected.
			FWUpdater = ProgrammerType.XMEGA;

            if (key == null)
                return false;

            // Lets walk the list(s) of the detected (lib)USB devices
            string[] valueNames = key.GetValueNames();
			List<string> usb5003 = new List<string>();

			if (valueNames != null)
				foreach (string valueName in valueNames)
				{
					try
					{
						// just to ensure that we do not monitor another value than number -> the exception should be thrown for them
						int.Parse(valueName);

						string value = key.GetValue(valueName) as string;

						foreach (string vidpid in VIDPID_FWUPD.Split(new char[] { ';' }))
						{
							if (value.ToLower().StartsWith(("USB\\" + vidpid).ToLower()))
							{
								// Only the count of this list is used, as the return value.
								usb5003.Add(value.Substring(value.LastIndexOf('\\') + 1));

								CommandStation.Instance.Log( Program.SolriRo + " Connected in FW update mode\n" );
								FWUpdDevId = value.Substring(4);

								break;
							}
						}
					}
					catch (FormatException)
					{
						// should only be thrown if (valueName) is no number
					}
				}

			key.Close();

			return usb5003.Count != 0;
        }

		/// <summary>
		/// Lists the serial numbers of attached units. With more than five command-line args the
		/// unit comes from the args instead: [0] serial, [1] suffix, [2] returned id, [4] VID/PID,
		/// and beyond ten also the network address and connection kind. Otherwise the Enum keys of
		/// usbccgp, FTDIBUS and usbser are read in that order. The later two are read when nothing
		/// was found yet or when more than one VID/PID is configured, which the current list always
		/// is. SerialVidPid ends as the VID/PID of the last match.
		/// </summary>
		private string[] FindModuleUSB()
        {
			if (Program.Args != null && Program.Args.Length > 5)
            {
				CommandStation.Instance.SerialNumber = Program.Args[0];
				CommandStation.Instance.SerialSuffix = Program.Args[1];
				CommandStation.Instance.SerialVidPid = Program.Args[4];

				if (Program.Args.Length > 10)
				{
					// The command-line path fixes the command port to 5580 and reads the address
					// and connection kind from Args[9] and Args[10].
					CommandStation.Instance.CMD_Port = 5580;
					CommandStation.Instance.IPAddress = Program.Args[9];
					CommandStation.Instance.ConnectVia = (CommandStation.ConnectionVia)Enum.Parse(typeof(CommandStation.ConnectionVia), Program.Args[10]);
				}

				return new string[] { Program.Args[2] };
			}

			// Serial numbers collected from all passes; nothing removes repeats across passes.
			List<string> deviceIDs = new List<string>( );

			RegistryKey usbccgpEnum = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\services\\usbccgp\\Enum");
			string[] valueNames = new string[0];

			// Enum is not available when using libusb
			if (usbccgpEnum != null)
			{
				valueNames = usbccgpEnum.GetValueNames();

				if (valueNames != null)
					foreach (string valueName in valueNames)
					{
						try
						{
							// just to ensure that we do not monitor another value than number -> the exception should be thrown for them
							int.Parse(valueName);

							string value = usbccgpEnum.GetValue(valueName) as string;

							foreach (string vidpid in VIDPID_5XXX)
							{
								// Case-insensitive prefix test. Each matching VID/PID overwrites
								// SerialVidPid, so the last match of the scan wins.
								if (value.ToLower().StartsWith(("USB\\" + vidpid).ToLower()) )
								{
									CommandStation.Instance.SerialVidPid = vidpid;
									deviceIDs.Add(value.Substring(value.LastIndexOf('\\') + 1));
								}
							}
						}
						catch (FormatException)
						{
							// should only be thrown if (valueName) is no number
						}
					}
				else
					detectionFail = "Values usbccgp\\Enum";

				usbccgpEnum.Close();
			}
			else
				detectionFail = "Key usbccgp\\Enum";

			if (detectionFail != string.Empty)
			{
				CommandStation.Instance.Log( "[USB] Detect: no " + detectionFail );
				detectionFail = string.Empty;
			}

			if (deviceIDs.Count == 0 || VIDPID_5XXX.Length > 1)
			{
				RegistryKey ftdiBusEnum = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\services\\FTDIBUS\\Enum");
				// Enum is not available when using libusb
				if (ftdiBusEnum != null)
				{
					valueNames = ftdiBusEnum.GetValueNames();

					if (valueNames != null)
					{
						foreach (string valueName in valueNames)
						{
							try
							{
								// just to ensure that we do not monitor another value than number -> the exception should be thrown for them
								int.Parse(valueName);

								string value = ftdiBusEnum.GetValue(valueName) as string;

								foreach (string vidpid in VIDPID_5XXX)
									if (value.ToLower().StartsWith(("USB\\" + vidpid).ToLower()))
									{
										string ser = value.Substring(value.LastIndexOf('\\') + 1);

										// With no prefixes configured, or with FTPROG among the
										// program arguments, every FTDIBUS match is accepted.
										// Otherwise the serial must start with one of SERNO_START,
										// and an empty entry accepts any serial.
										if (SERNO_START == null ||
											SERNO_START.Length == 0 ||
											Program.Args.Contains("FTPROG"))
										{
											CommandStation.Instance.SerialVidPid = vidpid;
											deviceIDs.Add(ser);
										}
										else
											foreach ( string start in SERNO_START )
												if ( string.IsNullOrEmpty( start ) || ser.StartsWith(start))
												{
													CommandStation.Instance.SerialVidPid = vidpid;
													deviceIDs.Add(ser);
													break;
												}
									}
							}
							catch (FormatException)
							{
								// should only be thrown if (valueName) is no number
							}
						}
					}
					else
						detectionFail = "Values FTDIBUS\\Enum";

					ftdiBusEnum.Close();
				}
				else
					detectionFail = "Key FTDIBUS\\Enum";

				if (detectionFail != string.Empty)
				{
					CommandStation.Instance.Log( "[USB] Detect: no " + detectionFail);
					detectionFail = string.Empty;
				}
			}

			if (deviceIDs.Count == 0 || VIDPID_5XXX.Length > 1)
			{
				RegistryKey usbSerEnum = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\services\\usbser\\Enum");
				// Enum is not available when using libusb
				if (usbSerEnum != null)
				{
					valueNames = usbSerEnum.GetValueNames();

					if (valueNames != null)
					{
						foreach (string valueName in valueNames)
						{
							try
							{
								// just to ensure that we do not monitor another value than number -> the exception should be thrown for them
								int.Parse(valueName);

								string value = usbSerEnum.GetValue(valueName) as string;

								foreach (string vidpid in VIDPID_5XXX)
									if (value.ToLower().StartsWith(("USB\\" + vidpid).ToLower()))
									{
										string ser = value.Substring(value.LastIndexOf('\\') + 1);

										// Same filter as the FTDIBUS pass, without the FTPROG
										// override.
										if (SERNO_START == null || SERNO_START.Length == 0)
										{
											CommandStation.Instance.SerialVidPid = vidpid;
											deviceIDs.Add(ser);
										}
										else
											foreach (string start in SERNO_START)
												if ( string.IsNullOrEmpty( start ) || ser.StartsWith(start))
												{
													CommandStation.Instance.SerialVidPid = vidpid;
													deviceIDs.Add(ser);
													break;
												}
									}
							}
							catch (FormatException)
							{
								// should only be thrown if (valueName) is no number
							}
						}
					}
					else
						detectionFail = "Values usbser\\Enum";

					usbSerEnum.Close();
				}
				else
					detectionFail = "Key usbser\\Enum";

				if (detectionFail != string.Empty)
				{
					CommandStation.Instance.Log( "[USB] Detect: no " + detectionFail );
					detectionFail = string.Empty;
				}
            }

			return deviceIDs.ToArray();
		}

		/// <summary>
		/// Sets ParentIdPrefix for the given serial. In command-line mode SerialVidPid is also
		/// reset from Args[4].
		/// </summary>
		private void GetParentIdPrefix(string sernum)
        {
			if (Program.Args != null && Program.Args.Length > 5)
			{
				CommandStation.Instance.SerialVidPid = Program.Args[4];
				ParentIdPrefix = sernum;
			}
            else
            {
				RegistryKey dependentKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\USB\\" + CommandStation.Instance.SerialVidPid + "\\" + sernum);

				ParentIdPrefix = dependentKey == null ? null : dependentKey.GetValue("ParentIdPrefix") as string;
				ParentIdPrefix = sernum;
			}
		}

		/// <summary>
		/// Resolves the COM port of the unit in ParentIdPrefix. From the command line it is
		/// Args[5]. Otherwise each VID/PID is tried as an FTDIBUS key, e.g. "VID_0403&amp;PID_6001"
		/// with prefix "9100AB" gives "Enum\FTDIBUS\VID_0403+PID_6001+9100ABA\0000\Device
		/// Parameters". The first key that exists also updates SerialVidPid. Returns "" when no key
		/// is found, and null when the key lacks PortName.
		/// </summary>
		private string GetPort(string mi)
        {
			if (Program.Args != null && Program.Args.Length > 5)
				return Program.Args[5];
            else
            {
				string keyPath = "SYSTEM\\CurrentControlSet\\Enum\\FTDIBUS\\" +
								   CommandStation.Instance.SerialVidPid.Replace('&', '+') +
								   "+" + ParentIdPrefix + "A" +
								   "\\0000\\Device Parameters";

				RegistryKey portKey = Registry.LocalMachine.OpenSubKey(keyPath);

				foreach ( string vidpid in VIDPID_5XXX )
                {
					keyPath = "SYSTEM\\CurrentControlSet\\Enum\\FTDIBUS\\" +
								   vidpid.Replace('&', '+') +
								   "+" + ParentIdPrefix + "A" +
								   "\\0000\\Device Parameters";

					portKey = Registry.LocalMachine.OpenSubKey(keyPath);

					if (portKey != null)
                    {
						CommandStation.Instance.SerialVidPid = vidpid;
						break;
					}
				}

				// No FTDIBUS key exists, so the USB key of the current SerialVidPid is read.
				if (portKey == null)
                {
					// With mi set, e.g. "00", the path gets "&MI_00" after the VID/PID and "&0000"
					// after the prefix; GetPort(null) uses the plain form.
					keyPath = "SYSTEM\\CurrentControlSet\\Enum\\USB\\" +
								   CommandStation.Instance.SerialVidPid +
								   ( string.IsNullOrEmpty( mi ) ? "" : "&MI_" + mi ) +
								   "\\" + ParentIdPrefix +
								   ( string.IsNullOrEmpty( mi ) ? "" : "&00" + mi ) +
								   "\\Device Parameters";

					portKey = Registry.LocalMachine.OpenSubKey(keyPath);
				}
				
				if (portKey == null)
					return "";

				return portKey.GetValue("PortName") as string;
			}
		}

		/// <summary>
		/// Reads PortName from the Device Parameters subkey of a full device ID under Enum\USB, and
		/// returns "" when the key is missing.
		/// </summary>
		private string GetPortNameFromDevId(string devId)
        {
			string keyPath = "SYSTEM\\CurrentControlSet\\Enum\\USB\\" + devId + "\\Device Parameters";
			RegistryKey portKey = Registry.LocalMachine.OpenSubKey(keyPath);

			if (portKey == null)
				return "";

			return portKey.GetValue("PortName") as string;
		}

		private bool comboLoading = false;
		/// <summary>
		/// Rebuilds the unit list from FindModuleUSB and returns its size. A call made while a load
		/// runs returns 0, and so does any call on Unix. Before the scan it clears the port name,
		/// the serial (unless the connection is Demo) and the version display, so a scan that finds
		/// nothing leaves no old port behind.
		/// </summary>
		private int LoadCombo()
		{
			if (comboLoading)
				return 0;

			// Linux does not need this
			if ( Environment.OSVersion.Platform == PlatformID.Unix)
				return 0;

			comboLoading = true;

			CommandStation.Instance.COMPortName = "";
			
			// In Demo connection mode the serial is kept.
			if (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo)
				CommandStation.Instance.SerialNumber = "";

			CommandStation.Instance.SetVersion("--.--.--");

			string[] USBDeviceIDs = FindModuleUSB();

			DR5000_Combo.Items.Clear();
			DR5000_Combo.SelectedIndex = -1;

			DR5000_Combo.Items.AddRange(USBDeviceIDs);

			// The XNET and LNET ports are cleared on both the station and the hidden text boxes.
			CommandStation.Instance.XNET_Port = XNET_Port.Text = "";
			CommandStation.Instance.LNET_Port = LNET_Port.Text = "";

			// Only a single unit is auto-selected. Setting SelectedIndex fires
			// DR5000_Combo_SelectedIndexChanged, which reopens the port. With several units the
			// user picks one.
			if (DR5000_Combo.Items.Count == 1)
			{
				try
				{
					GetParentIdPrefix(DR5000_Combo.Items[0] as string);
					CommandStation.Instance.COMPortName = DCMD_Port.Text = GetPort(null);

					DR5000_Combo.SelectedIndex = 0;
				}
				catch (Exception e)
				{
					// Any failure in the port lookup empties the list, so the returned count is 0
					// and the station runs as DEMO.
					CommandStation.Instance.Log("[USB] Failed to get portname: " + e.Message);

					DR5000_Combo.Items.Clear();
					DR5000_Combo.SelectedIndex = -1;

					CommandStation.Instance.COMPortName = "";

					CommandStation.Instance.SerialNumber = "DEMO";
				}
			}

			int nmatches = DR5000_Combo.Items.Count;

			if (nmatches == 0)
				CommandStation.Instance.Log( "[USB] No " + Program.SolriRo + " detected,\r\n      Please connect your " + Program.SolriRo );

			if (nmatches > 1)
				CommandStation.Instance.Log( "[USB] " + nmatches.ToString() + " " + Program.SolriRo + "s detected,\r\n      Please select one " + Program.SolriRo + " from USB Properties");

			comboLoading = false;

			return nmatches;
		}

		private void DR5000_Combo_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs when a unit is picked, by the user or by LoadCombo. It resolves and shows the
		/// unit's port. For USB connections it reopens the port after a 200 ms pause and, outside a
		/// flash and its reconnect, asks for Q:V and reloads the module.
		/// </summary>
		private void DR5000_Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (DR5000_Combo.SelectedIndex != -1)
			{
				GetParentIdPrefix(DR5000_Combo.Text);

				CommandStation.Instance.COMPortName = DCMD_Port.Text = GetPort(null);

				// Label text comes from the selected serial; SetProductText decides whether the "
				// via " part is added.
				SetProductText(ParentIdPrefix);

				if ( CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB)
				{
					// The previous unit's port is closed first, and the 200 ms pause comes before
					// the new one is opened.
					CommandStation.Instance.CloseCOMPort(true);
					Thread.Sleep( 200 );

					if ( CommandStation.Instance.OpenCOMPort(false) )
					{
						if ( !FWUpdating )
						{
							// enable Q:V updates
							CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");
						}

						if ( !FWUpdated && !FWUpdating )
						{
							CommandStation.Delay( 500 );

							CommandStation.Instance.Notify = true;

							if (InvokeRequired) Invoke( new LoadFromModuleDelegate( CommandStation.Instance.LoadFromModule ) );
							else CommandStation.Instance.LoadFromModule();
						}

						CommandStation.Instance.Notify = true;
					}
				}
			}
		}

		/// <summary>
		/// Marshals to the UI thread, appends the text and moves the caret to the end, so the text
		/// box scrolls to the newest line.
		/// </summary>
		private void AppendProgramUpdateStatus(string message)
        {
			Action act = () =>
			{
				programUpdateStatus.Text += message;
				programUpdateStatus.SelectionStart = programUpdateStatus.Text.Length;
				programUpdateStatus.SelectionLength = 0;
				programUpdateStatus.ScrollToCaret();
				programUpdateStatus.Refresh();
			};

			if (InvokeRequired) Invoke( act );
			else act.Invoke();
		}

		/// <summary>
		/// Speeds the creation/deletion polling up to one second while flashing. A failed flash
		/// restores the 10-second default here; after a successful one, the default returns when
		/// DoLoadCombo next restarts the queries.
		/// </summary>
		public bool UpdateFirmware( bool silent = false )
        {
			StopEventQueries();
			StartEventQueries(1);

			bool success = DoUpdateFirmware(silent);

			if ( !success )
            {
				StopEventQueries();
				StartEventQueries();
			}

			return success;
		}

		private bool isSilentUpdate = false;
		/// <summary>
		/// Flashes the unit with bossac.exe or avrdude.exe from the "prog" folder next to the
		/// executable. Returns true only when the tool exited with 0. Bootloading (no confirmation,
		/// manual bootloader entry) applies when the serial does not start with "8248" or Ctrl is
		/// held.
		/// </summary>
		private bool DoUpdateFirmware(bool silent)
        {
			bool allowBootloading = false;

			// Reset here and set to the silent flag only once the tool has started, so
			// Process_Data writes to the status box during an interactive update.
			isSilentUpdate = false;

			if (!CommandStation.Instance.SerialNumber.StartsWith(Program.SolriRo.Substring(2)))
				allowBootloading = true;

			FWUpdateSuccess = false;
			// Held while the module is reloaded and the user confirms, and released on every path
			// before the tool runs.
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

			// Only Ctrl alone counts, because Ctrl combined with another modifier does not equal
			// Keys.Control.
			if (ModifierKeys == Keys.Control)
				allowBootloading = true;

			// Button2 makes No the default answer, and any answer but Yes cancels before
			// FWUpdating is set.
			if (!allowBootloading && !silent && MessageBox.Show(string.Format(SolriRo.SolriRo_Properties.Resources.SURE_TO_UPDATE, Program.SolriRo), "Update " + Program.SolriRo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				CommandStation.Instance.ProductNumberLock = false;
				progressLabel.Visible = false;
				progressBar.Visible = false;
				return false;
			}

			FWUpdating = true;

			// Settings are exported only for interactive updates of a real unit. The temp name
			// carries a new GUID, so each update writes its own file.
			if (!silent && !CommandStation.Instance.IsDemo)
			{
				// save current settings to local file
				try
				{
					CommandStation.Instance.Log( "[FWU] exporting Settings\n" );
					exportFile = Path.GetTempPath() + Program.SolriRo + "-Update-" + Guid.NewGuid().ToString() + ".xml";
					CommandStation.Instance.SolriRo.ExportSettings(false, exportFile);
					CommandStation.Instance.Log( "[FWU] Settings exported\n" );
				}
				catch (Exception)
				{
				}
			}
			else
				exportFile = null;


			CommandStation.Instance.ProductNumberLock = false;

			updateFirmware_Button.Enabled = false;
			updateFirmware_Button.Refresh();

			programUpdateStatus.Text = string.Empty;
			programUpdateStatus.Refresh();
			progressBar.Style = ProgressBarStyle.Blocks;

			progressLabel.Text = "Wait...";
			progressLabel.Visible = true;
			progressBar.Value = 0;
			progressBar.Visible = true;
			
			// Clears any signal left over from an earlier programmer insertion.
			ProgrammerInserted.Reset();

			string mydir = Path.GetDirectoryName(Application.ExecutablePath) + "\\prog\\";
			string hexFilen = string.Format("{0}{1}.hex", mydir, Program.SolriRo);
			string eepFilen = string.Format("{0}{1}.eep.hex", mydir, Program.SolriRo);
			string binFilen = string.Format("{0}{1}.bin", mydir, Program.SolriRo);

			// The default value of each .Current key is the sound file path from the user's sound
			// scheme. A registry without the scheme (Mono's) leaves the sounds empty; Mono's
			// SoundPlayer refuses null.
			RegistryKey deviceDisconnect = Registry.CurrentUser.OpenSubKey(@"AppEvents\Schemes\Apps\.Default\DeviceDisconnect\.Current", false);
			// A missing key or value gives an empty path, and Play failures are swallowed below.
			SoundPlayer disconnect = new SoundPlayer((string)deviceDisconnect?.GetValue(null) ?? "");

			RegistryKey deviceConnect = Registry.CurrentUser.OpenSubKey(@"AppEvents\Schemes\Apps\.Default\DeviceConnect\.Current", false);
			SoundPlayer connect = new SoundPlayer((string)deviceConnect?.GetValue(null) ?? "");

			deviceDisconnect?.Close();
			deviceConnect?.Close();

			// Continues when bootloading, when no port is known, or when the U:F request was sent.
			// The request carries the serial and, if set, a space and the suffix, e.g.
			// "U:F:8248123 B" after CommandSet.
			if (allowBootloading || string.IsNullOrEmpty(CommandStation.Instance.COMPortName) || CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "U:F:" + CommandStation.Instance.SerialNumber + ( string.IsNullOrEmpty( CommandStation.Instance.SerialSuffix ) ? "" : " " + CommandStation.Instance.SerialSuffix ), "[DEM]"))
			{
				// With STARTUPDATE in the arguments, a message box pauses before flashing.
				if (Program.Args.Contains("STARTUPDATE"))
					MessageBox.Show( this, "Start Update" );

				if (allowBootloading)
                {
					// When bootloading, the request uses "8248" followed by eight zeros and is
					// sent before and again after the prompt.
					CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "U:F:" + Program.SolriRo.Substring(2) + "00000000", "[DEM]");

					MessageBox.Show("Connect your device in bootloader mode.\r\n(Keep the button pressed!)\r\n\r\nClick OK to start bootloading.\r\n\r\nRelease the button when programming starts.","Bootload " + Program.SolriRo,MessageBoxButtons.OK);
					CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "U:F:" + Program.SolriRo.Substring(2) + "00000000", "[DEM]");
				}

				// always close the COM port first
				string portName = CommandStation.Instance.COMPortName;
				// The port name was captured before closing, and it is what the tool's -P argument
				// uses. The bootloading flag is passed through to CloseCOMPort.
				CommandStation.Instance.CloseCOMPort(allowBootloading);

				try { disconnect.Play(); }
				catch {}

				// Pauses 0.5 s when bootloading and 1 s otherwise before the tool starts.
				Thread.Sleep(allowBootloading ? 500 : 1000);
				FWUpdateSuccess = false;

				Process p = new Process();
				p.StartInfo.FileName = mydir + (FWUpdater == ProgrammerType.SAMD ? "bossac.exe" : "avrdude.exe");
				p.StartInfo.WorkingDirectory = Path.GetDirectoryName(Application.ExecutablePath);

				// Revision picks the chip and the files. "A" uses YD8248.hex and .eep.hex, "B" the
				// "-B" variants. Any other revision leaves the arguments empty.
				switch (CommandStation.Instance.Revision)
				{
					case "A":
						// -P\\.\COMx names the port in device-namespace form. In avrdude, -V skips
						// verification, -D skips the automatic chip erase, and :i marks Intel hex
						// files.
						p.StartInfo.Arguments = string.Format("-p attiny1614 -c solriro -P\\\\.\\{0} -b 9600 -V -D -Uflash:w:\"{1}\":i -Ueeprom:w:\"{2}\":i",
													 portName, hexFilen, eepFilen);
						break;
					case "B":
						hexFilen = string.Format("{0}{1}-B.hex", mydir, Program.SolriRo);
						eepFilen = string.Format("{0}{1}-B.eep.hex", mydir, Program.SolriRo);

						p.StartInfo.Arguments = string.Format("-p attiny3224 -c solriro -P\\\\.\\{0} -b 9600 -V -D -Uflash:w:\"{1}\":i -Ueeprom:w:\"{2}\":i",
													 portName, hexFilen, eepFilen);
						break;
				}

				// && binds tighter than ||, so the tool runs when the hex and eep pair exists or
				// the bin file exists. For revision B the check sees the -B file names set above.
				if (File.Exists(hexFilen) && File.Exists(eepFilen) || File.Exists(binFilen))
				{
					p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.RedirectStandardError = true;
					p.StartInfo.UseShellExecute = false;

					try
					{
						CommandStation.Instance.Log("[FWU] " + p.StartInfo.Arguments );

						if (p.Start())
						{
							// Output is read one byte per BeginRead into 2048-byte buffers. Each
							// callback starts the next read only after processing, so
							// ProcessReadBuffer sees each stream's bytes in order.
							p.PriorityClass = ProcessPriorityClass.Idle;

							double startSeconds = DateTime.Now.TimeOfDay.TotalSeconds;

							CommandStation.Instance.Log( "[FWU] Firmware Update started\n" );
							isSilentUpdate = silent;

							stdOutputReadBuffer = new byte[2048];
							stdOutputReadIndex = 0;
							p.StandardOutput.BaseStream.BeginRead(stdOutputReadBuffer, stdOutputReadIndex, 1, new AsyncCallback(OutputReadCallback), p);
							stdErrorReadBuffer = new byte[2048];
							stdErrorReadIndex = 0;
							p.StandardError.BaseStream.BeginRead(stdErrorReadBuffer, stdErrorReadIndex, 1, new AsyncCallback(ErrorReadCallback), p);

							p.PriorityClass = ProcessPriorityClass.AboveNormal;

							// Interactive updates on the UI thread pump messages, so the Invoke
							// calls from the read callbacks and the progress bar keep working.
							// Otherwise the loop waits in 1-second steps.
							while (!p.HasExited)
							{
								if (!silent && !InvokeRequired)
									Application.DoEvents();
								else
									p.WaitForExit( 1000 );

								// The timeout is measured on the time of day: 240 s for the SAMD
								// tool and 120 s otherwise. The tool is killed, and the method
								// returns false at once without the reconnect steps below.
								if (DateTime.Now.TimeOfDay.TotalSeconds - startSeconds > (FWUpdater == ProgrammerType.SAMD ? 240 : 120))
								{
									if (!p.HasExited)
										p.Kill();

									MessageBox.Show("Update took too long ( more than " + (FWUpdater == ProgrammerType.SAMD ? "240" : "120") + " seconds ), \n\nterminated " + p.StartInfo.FileName, Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Error);

									updateFirmware_Button.Enabled = true;
									isSilentUpdate = false;

									progressLabel.Visible = false;
									progressBar.Visible = false;
									FWUpdating = false;

									return false;
								}
							}

							isSilentUpdate = false;

							// Success is decided only by the exit code; the text output only feeds
							// the log and the progress display.
							if (p.ExitCode != 0)
							{
								TopMost = false;
								CommandStation.Instance.Log("[FWU] Firmware Update failed (" + p.ExitCode.ToString() + ") !\n");

								if (!silent)
								{
									AppendProgramUpdateStatus("Firmware Update failed !");
									MessageBox.Show(SolriRo.SolriRo_Properties.Resources.FIRMWARE_UPDATE_FAIL, Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
							else
							{
								if (!silent)
									AppendProgramUpdateStatus("Firmware Update successfull !");

								CommandStation.Instance.Log( "[FWU] Firmware Update successfull !\n" );

								FWUpdateSuccess = true;
							}
						}
						else
							MessageBox.Show("Could not start updater:\n\n" + p.StartInfo.FileName, Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					catch (Exception exp)
					{
						MessageBox.Show("Could not start updater:\n\n" + p.StartInfo.FileName + "\n\nReason: " + exp.Message, string.Format( Program.SolriRo, Program.SolriRo ), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
					MessageBox.Show(string.Format(SolriRo.SolriRo_Properties.Resources.COULD_NOT_FIND_FILE, FWUpdater == ProgrammerType.SAMD ? binFilen : hexFilen, FWUpdater == ProgrammerType.SAMD ? string.Empty : eepFilen), string.Format( Program.SolriRo, Program.SolriRo ), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
				MessageBox.Show(SolriRo.SolriRo_Properties.Resources.COULD_NOT_COMMUNICATE + " " + Program.SolriRo + "@" + CommandStation.Instance.COMPortName, Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Error);

			// Reached on every path except cancel and timeout, so the port is reopened whether
			// flashing ran, failed or was skipped.
			CommandStation.Delay( 100 );

			CommandStation.Instance.OpenCOMPort(true);

			try { connect.Play(); }
			catch { }

			// FWUpdating is still true here, so a DoLoadCombo triggered by the reconnect returns
			// early and this import runs instead, with shorter pauses than DoLoadCombo's. It then
			// writes Q:V and Q:C.
			if (FWUpdateSuccess && exportFile != null)
			{
				// give the DR5000 a chance to connect, show, hide progress
				progressBar.Style = ProgressBarStyle.Marquee;
				progressBar.Value = progressBar.Maximum / 2;

				CommandStation.Instance.Log("[FWU] waiting for device\n");
				AppendProgramUpdateStatus("Waiting for device... ");
				progressLabel.Text = "Waiting...";

				CommandStation.Delay( 500 );

				CommandStation.Instance.Log("[FWU] importing Settings\n");
				AppendProgramUpdateStatus("Importing Settings... ");
				progressLabel.Text = "Importing...";

				CommandStation.Delay( 500 );

				CommandStation.Instance.SolriRo.ImportSettings(false, exportFile);
				exportFile = null;

				CommandStation.Instance.Log("[FWU] Settings imported\n");
				AppendProgramUpdateStatus("Settings imported.");

				CommandStation.Delay(1000);

				// load version again
				CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:V", "[DEM]");

				CommandStation.Delay(250);

				progressBar.Style = ProgressBarStyle.Blocks;

				CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C", "[DEM]");

				CommandStation.Delay(100);
			}
			else
				CommandStation.Instance.LoadFromModule();

			updateFirmware_Button.Enabled = true;
			progressLabel.Visible = false;
			progressBar.Visible = false;
			FWUpdating = false;

			return FWUpdateSuccess;
		}

		/// <summary>
		/// Cleans one line of tool output and logs it. "avrdude.exe: erasing" becomes "erasing" (13
		/// characters cut), and a line that starts with "avrdude.exe" without the colon has those
		/// 11 characters replaced by "Programming". Lines starting with Reading or Writing skip the
		/// log and set resetProgress, so the next progress marker starts the bar from zero.
		/// </summary>
		private void Process_Data(string sender, string s)
		{
			if (s.ToLower().StartsWith("avrdude.exe:"))
				s = s.Substring(13);
			else
			if (s.ToLower().StartsWith("avrdude.exe"))
				s = "Programming" + s.Substring(11);

			if (!s.StartsWith("Reading") && !s.StartsWith("Writing"))
				CommandStation.Instance.Log("[FWU] " + s);
			else
				resetProgress = true;

			// Silent updates leave the status box unchanged; otherwise DoEvents repaints it.
			if (!isSilentUpdate)
			{
				AppendProgramUpdateStatus(s + "\r\n");
				Application.DoEvents();
			}
		}

		/// <summary>
		/// True until the first progress marker of a phase; while it is set, the next '#' or '['
		/// zeroes the bar before stepping.
		/// </summary>
		private bool resetProgress = true;
		/// <summary>
		/// Per-stream line buffers and write positions; each stream's next async read places its
		/// byte at the stored index.
		/// </summary>
		private byte[] stdErrorReadBuffer = new byte[2048];
		private byte[] stdOutputReadBuffer = new byte[2048];
		private int stdErrorReadIndex = 0;
		private int stdOutputReadIndex = 0;

        /// <summary>
        /// Handles the byte just read at buffer[index_in], with the earlier bytes of the line
        /// before it. The index is copied to a local because a ref parameter cannot be captured by
        /// the lambda, and it is written back after Invoke. A carriage return flushes the line.
        /// Text starting "Write ", "Erase " or "Verify " is flushed when the next byte arrives:
        /// "Erase " then 'x' sends "Erase ", labels the bar "Erase...", sets its maximum to 12 and
        /// keeps 'x' as the start of the new line.
        /// </summary>
        private void ProcessReadBuffer(byte[] buffer, ref int index_in, string sender)
        {
			int index = index_in;
			Action act = () =>
			{
				byte c = buffer[index];

				string prefix = Encoding.ASCII.GetString(buffer, 0, index);

				if (
					c == '\r' ||
					prefix.StartsWith("Write ") ||
					prefix.StartsWith("Erase ") ||
					prefix.StartsWith("Verify "))
				{
					Process_Data(sender, prefix);
					index = 0;

					if (c != '\r')
					{
						progressLabel.Text = prefix.Split(' ')[0] + "...";
						progressBar.Maximum = 12;
						resetProgress = true;

						buffer[0] = c;
						index = 1;
					}
				}
				else
				if (c == '\n') // we are having \r\n
					index = 0;
				else if (c == '#')
				{
					if (resetProgress)
						progressBar.Value = 0;

					resetProgress = false;
					progressLabel.Text = Encoding.ASCII.GetString(buffer, 0, index).Split(' ')[0] + "...";
					progressBar.PerformStep();
					index += 1;
				}
				else if (c == '[')
				{
					// '[' steps the bar like '#' but leaves the label as it is.
					if (resetProgress)
						progressBar.Value = 0;

					resetProgress = false;
					progressBar.PerformStep();
					index += 1;
				}
				else
				{
					index += 1;

					// A line that fills all 2048 bytes without a break is flushed whole, so the
					// next read has room.
					if (index == 2048)
					{
						Process_Data(sender, Encoding.ASCII.GetString(buffer, 0, index));
						index = 0;
					}
				}
			};

			if (InvokeRequired) Invoke( act );
			else act.Invoke();

			index_in = index;
		}

        /// <summary>
        /// Completes one 1-byte read. Zero bytes means the tool closed its output, which ends the
        /// chain; otherwise the byte is processed and the next read targets the updated index.
        /// </summary>
        private void OutputReadCallback(IAsyncResult ar)
        {
			Process p = ar.AsyncState as Process;

			if (p.StandardOutput.BaseStream.EndRead(ar) == 0)
				p.StandardOutput.Close();
			else
			{
				ProcessReadBuffer(stdOutputReadBuffer, ref stdOutputReadIndex, "[OUT] " );

				p.StandardOutput.BaseStream.BeginRead(stdOutputReadBuffer, stdOutputReadIndex, 1, new AsyncCallback(OutputReadCallback), ar.AsyncState);
			}
		}

        /// <summary>
        /// Same chain as OutputReadCallback, for the error stream, with its own buffer and index.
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

		private void updateFirmware_Button_Click(object sender, EventArgs e)
		{
			// Disabled and repainted before the update starts, so its state shows while the update
			// runs.
			updateFirmware_Button.Enabled = false;
			updateFirmware_Button.Refresh();

			UpdateFirmware();
		}

		private void productMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// For "YD8248-B" this sets ProductNumber "8248" and Revision "B".
			CommandStation.Instance.ProductNumber = e.ClickedItem.Text.Substring(2, 4);
			// Null leaves the name label as it is and refreshes the other texts; DrawSplit then
			// marks that a revision was chosen.
			SetProductText(null);
			CommandStation.Instance.Revision = e.ClickedItem.Text.Substring(e.ClickedItem.Text.Length - 1);

			this.updateFirmware_Button.DrawSplit = true;
			this.updateFirmware_Button.Refresh();
		}

		/// <summary>
		/// Highlights the first item whose text equals Program.SolriRo when the menu opens.
		/// </summary>
		private void productMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			foreach (ToolStripMenuItem item in productMenuStrip.Items)
				if (item.Text == Program.SolriRo)
				{
					item.Select();
					break;
				}
		}

		/// <summary>
		/// Sends U:R: with the serial and optional suffix, in the same format as the U:F request,
		/// then waits 500 ms and reloads the module. silent skips the prompt. No is the default
		/// answer, and declining returns false without sending anything.
		/// </summary>
		public bool FactoryReset(bool silent = false)
		{
			if (silent || MessageBox.Show(string.Format(SolriRo.SolriRo_Properties.Resources.SURE_TO_FACTORY_RESET, Program.SolriRo), Program.SolriRo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				CommandStation.Instance.WriteCOMPort( CommandStation.Instance.CommandSet + "U:R:" + CommandStation.Instance.SerialNumber + ( string.IsNullOrEmpty( CommandStation.Instance.SerialSuffix ) ? "" : " " + CommandStation.Instance.SerialSuffix ), "[DEM]" );
				CommandStation.Delay( 500 );
				CommandStation.Instance.LoadFromModule();

				return true;
			}

			return false;
		}

		private void factoryReset_Click(object sender, EventArgs e)
		{
			FactoryReset();
		}

		/// <summary>
		/// Sets update availability whenever the form activates and after serial checks. Flashing
		/// needs a USB connection and an activated unit; otherwise the warning panel with the
		/// switch-to-USB button is shown. When the revision is unknown, the split menu offers the A
		/// and B variants for the user to pick.
		/// </summary>
		private void USB_Props_Activated(object sender, EventArgs e)
		{
			updateFirmware_Button.Enabled = CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB && CommandStation.Instance.IsActivated;
			noUpdatePanel.Visible = !updateFirmware_Button.Enabled;

			productMenuStrip.Items.Clear();

			if (string.IsNullOrEmpty( CommandStation.Instance.Revision ) )
            {
				productMenuStrip.Items.Add(new ToolStripMenuItem(Program.SolriRo + "-A"));
				productMenuStrip.Items.Add(new ToolStripMenuItem(Program.SolriRo + "-B"));

				updateFirmware_Button.DrawSplit = false;
			}

			updateFirmware_Button.ShowSplit = productMenuStrip.Items.Count != 0;
		}

		/// <summary>
		/// Stops and disposes the polling watchers when the form closes.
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

		/// <summary>
		/// Switches the station to USB; the update button's state follows on the next
		/// USB_Props_Activated.
		/// </summary>
		private void SetViaUSB_Click(object sender, EventArgs e)
		{
			CommandStation.Instance.ConnectVia = CommandStation.ConnectionVia.USB;
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer components, then the base form.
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
		/// Designer layout: texts and positions come from the resource file. DCMD_Port is bound to
		/// COMPortName with OnPropertyChanged updates and dr5000Version to Version, both through
		/// CommandStationBindingSource. The progress bar starts with maximum 50 and step 1.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USB_Props));
			this.labelDR_Name = new System.Windows.Forms.Label();
			this.DR5000_Combo = new System.Windows.Forms.ComboBox();
			this.drCommandLabel = new System.Windows.Forms.Label();
			this.DCMD_Port = new System.Windows.Forms.TextBox();
			this.XNET_Port = new System.Windows.Forms.TextBox();
			this.labelXNET = new System.Windows.Forms.Label();
			this.LNET_Port = new System.Windows.Forms.TextBox();
			this.labelLNET = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.firmwareGroup = new System.Windows.Forms.GroupBox();
			this.noUpdatePanel = new System.Windows.Forms.GroupBox();
			this.SetViaUSB = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.updateFirmware_Button = new SplitButton();
			this.productMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.factoryReset = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.programUpdateStatus = new System.Windows.Forms.TextBox();
			this.labelDR_Version = new System.Windows.Forms.Label();
			this.dr5000Version = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.currentVersion = new System.Windows.Forms.TextBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.progressLabel = new System.Windows.Forms.Label();
			this.MainGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
			this.Button_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
			this.Content_Panel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.firmwareGroup.SuspendLayout();
			this.noUpdatePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainGroup
			// 
			this.MainGroup.Controls.Add(this.firmwareGroup);
			this.MainGroup.Controls.Add(this.groupBox1);
			this.MainGroup.Controls.Add(this.DR5000_Combo);
			this.MainGroup.Controls.Add(this.labelDR_Name);
			resources.ApplyResources(this.MainGroup, "MainGroup");
			// 
			// Button_Panel
			// 
			this.Button_Panel.Controls.Add(this.progressBar);
			this.Button_Panel.Controls.Add(this.progressLabel);
			resources.ApplyResources(this.Button_Panel, "Button_Panel");
			this.Button_Panel.Controls.SetChildIndex(this.progressLabel, 0);
			this.Button_Panel.Controls.SetChildIndex(this.Cancel_Button, 0);
			this.Button_Panel.Controls.SetChildIndex(this.Apply_Button, 0);
			this.Button_Panel.Controls.SetChildIndex(this.progressBar, 0);
			// 
			// Apply_Button
			// 
			this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Apply_Button.FlatAppearance.BorderSize = 0;
			this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			resources.ApplyResources(this.Apply_Button, "Apply_Button");
			this.TheTooltip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip"));
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Cancel_Button.FlatAppearance.BorderSize = 0;
			this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
			// 
			// Property_Image
			// 
			resources.ApplyResources(this.Property_Image, "Property_Image");
			// 
			// Content_Panel
			// 
			resources.ApplyResources(this.Content_Panel, "Content_Panel");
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
			// labelDR_Name
			// 
			resources.ApplyResources(this.labelDR_Name, "labelDR_Name");
			this.labelDR_Name.Name = "labelDR_Name";
			this.labelDR_Name.UseCompatibleTextRendering = true;
			// 
			// DR5000_Combo
			// 
			this.DR5000_Combo.BackColor = System.Drawing.Color.White;
			this.DR5000_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DR5000_Combo.ForeColor = System.Drawing.Color.Black;
			this.DR5000_Combo.FormattingEnabled = true;
			resources.ApplyResources(this.DR5000_Combo, "DR5000_Combo");
			this.DR5000_Combo.Name = "DR5000_Combo";
			this.DR5000_Combo.SelectedIndexChanged += new System.EventHandler(this.DR5000_Combo_SelectedIndexChanged);
			this.DR5000_Combo.SelectionChangeCommitted += new System.EventHandler(this.DR5000_Combo_SelectionChangeCommitted);
			// 
			// drCommandLabel
			// 
			resources.ApplyResources(this.drCommandLabel, "drCommandLabel");
			this.drCommandLabel.Name = "drCommandLabel";
			this.drCommandLabel.UseCompatibleTextRendering = true;
			// 
			// DCMD_Port
			// 
			this.DCMD_Port.BackColor = System.Drawing.Color.White;
			this.DCMD_Port.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DCMD_Port.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "COMPortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DCMD_Port.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.DCMD_Port, "DCMD_Port");
			this.DCMD_Port.Name = "DCMD_Port";
			this.DCMD_Port.ReadOnly = true;
			// 
			// XNET_Port
			// 
			this.XNET_Port.BackColor = System.Drawing.Color.White;
			this.XNET_Port.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.XNET_Port.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.XNET_Port, "XNET_Port");
			this.XNET_Port.Name = "XNET_Port";
			this.XNET_Port.ReadOnly = true;
			// 
			// labelXNET
			// 
			resources.ApplyResources(this.labelXNET, "labelXNET");
			this.labelXNET.Name = "labelXNET";
			this.labelXNET.UseCompatibleTextRendering = true;
			// 
			// LNET_Port
			// 
			this.LNET_Port.BackColor = System.Drawing.Color.White;
			this.LNET_Port.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LNET_Port.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.LNET_Port, "LNET_Port");
			this.LNET_Port.Name = "LNET_Port";
			this.LNET_Port.ReadOnly = true;
			// 
			// labelLNET
			// 
			resources.ApplyResources(this.labelLNET, "labelLNET");
			this.labelLNET.Name = "labelLNET";
			this.labelLNET.UseCompatibleTextRendering = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.drCommandLabel);
			this.groupBox1.Controls.Add(this.LNET_Port);
			this.groupBox1.Controls.Add(this.DCMD_Port);
			this.groupBox1.Controls.Add(this.labelLNET);
			this.groupBox1.Controls.Add(this.labelXNET);
			this.groupBox1.Controls.Add(this.XNET_Port);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// firmwareGroup
			// 
			this.firmwareGroup.Controls.Add(this.noUpdatePanel);
			this.firmwareGroup.Controls.Add(this.updateFirmware_Button);
			this.firmwareGroup.Controls.Add(this.factoryReset);
			this.firmwareGroup.Controls.Add(this.label6);
			this.firmwareGroup.Controls.Add(this.programUpdateStatus);
			this.firmwareGroup.Controls.Add(this.labelDR_Version);
			this.firmwareGroup.Controls.Add(this.dr5000Version);
			this.firmwareGroup.Controls.Add(this.label7);
			this.firmwareGroup.Controls.Add(this.currentVersion);
			resources.ApplyResources(this.firmwareGroup, "firmwareGroup");
			this.firmwareGroup.Name = "firmwareGroup";
			this.firmwareGroup.TabStop = false;
			// 
			// noUpdatePanel
			// 
			this.noUpdatePanel.Controls.Add(this.SetViaUSB);
			this.noUpdatePanel.Controls.Add(this.label1);
			resources.ApplyResources(this.noUpdatePanel, "noUpdatePanel");
			this.noUpdatePanel.Name = "noUpdatePanel";
			this.noUpdatePanel.TabStop = false;
			// 
			// SetViaUSB
			// 
			this.SetViaUSB.BackgroundImage = SolriRo.SolriRo_Properties.Resources.plug_usb;
			resources.ApplyResources(this.SetViaUSB, "SetViaUSB");
			this.SetViaUSB.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.SetViaUSB.FlatAppearance.BorderSize = 0;
			this.SetViaUSB.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
			this.SetViaUSB.Name = "SetViaUSB";
			this.TheTooltip.SetToolTip(this.SetViaUSB, resources.GetString("SetViaUSB.ToolTip"));
			this.SetViaUSB.UseCompatibleTextRendering = true;
			this.SetViaUSB.UseVisualStyleBackColor = true;
			this.SetViaUSB.Click += new System.EventHandler(this.SetViaUSB_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.Crimson;
			this.label1.Name = "label1";
			// 
			// updateFirmware_Button
			// 
			this.updateFirmware_Button.ContextMenuStrip = this.productMenuStrip;
			resources.ApplyResources(this.updateFirmware_Button, "updateFirmware_Button");
			this.updateFirmware_Button.ForeColor = System.Drawing.Color.Black;
			this.updateFirmware_Button.Image = SolriRo.SolriRo_Properties.Resources.flash_flat;
			this.updateFirmware_Button.Name = "updateFirmware_Button";
			this.updateFirmware_Button.SplitMenuStrip = this.productMenuStrip;
			this.TheTooltip.SetToolTip(this.updateFirmware_Button, resources.GetString("updateFirmware_Button.ToolTip"));
			this.updateFirmware_Button.UseVisualStyleBackColor = true;
			this.updateFirmware_Button.Click += new System.EventHandler(this.updateFirmware_Button_Click);
			// 
			// productMenuStrip
			// 
			this.productMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.productMenuStrip.Name = "productMenuStrip";
			resources.ApplyResources(this.productMenuStrip, "productMenuStrip");
			this.productMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.productMenuStrip_Opening);
			this.productMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.productMenuStrip_ItemClicked);
			// 
			// factoryReset
			// 
			resources.ApplyResources(this.factoryReset, "factoryReset");
			this.factoryReset.ForeColor = System.Drawing.Color.Black;
			this.factoryReset.Name = "factoryReset";
			this.TheTooltip.SetToolTip(this.factoryReset, resources.GetString("factoryReset.ToolTip"));
			this.factoryReset.UseCompatibleTextRendering = true;
			this.factoryReset.UseVisualStyleBackColor = true;
			this.factoryReset.Click += new System.EventHandler(this.factoryReset_Click);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.label6.UseCompatibleTextRendering = true;
			// 
			// programUpdateStatus
			// 
			this.programUpdateStatus.BackColor = System.Drawing.Color.White;
			this.programUpdateStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.programUpdateStatus, "programUpdateStatus");
			this.programUpdateStatus.Name = "programUpdateStatus";
			this.programUpdateStatus.ReadOnly = true;
			// 
			// labelDR_Version
			// 
			resources.ApplyResources(this.labelDR_Version, "labelDR_Version");
			this.labelDR_Version.Name = "labelDR_Version";
			this.labelDR_Version.UseCompatibleTextRendering = true;
			// 
			// dr5000Version
			// 
			this.dr5000Version.BackColor = System.Drawing.Color.White;
			this.dr5000Version.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dr5000Version.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "Version", true));
			this.dr5000Version.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.dr5000Version, "dr5000Version");
			this.dr5000Version.Name = "dr5000Version";
			this.dr5000Version.ReadOnly = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.label7.UseCompatibleTextRendering = true;
			// 
			// currentVersion
			// 
			this.currentVersion.BackColor = System.Drawing.Color.White;
			this.currentVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.currentVersion.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.currentVersion, "currentVersion");
			this.currentVersion.Name = "currentVersion";
			this.currentVersion.ReadOnly = true;
			// 
			// progressBar
			// 
			resources.ApplyResources(this.progressBar, "progressBar");
			this.progressBar.Maximum = 50;
			this.progressBar.Name = "progressBar";
			this.progressBar.Step = 1;
			// 
			// progressLabel
			// 
			resources.ApplyResources(this.progressLabel, "progressLabel");
			this.progressLabel.Name = "progressLabel";
			this.progressLabel.UseCompatibleTextRendering = true;
			// 
			// USB_Props
			// 
			resources.ApplyResources(this, "$this");
			this.HasApplyButton = false;
			this.Name = "USB_Props";
			this.Activated += new System.EventHandler(this.USB_Props_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.USB_Props_FormClosed);
			this.Controls.SetChildIndex(this.Content_Panel, 0);
			this.Controls.SetChildIndex(this.Button_Panel, 0);
			this.MainGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
			this.Button_Panel.ResumeLayout(false);
			this.Button_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
			this.Content_Panel.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.firmwareGroup.ResumeLayout(false);
			this.firmwareGroup.PerformLayout();
			this.noUpdatePanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label labelDR_Name;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label drCommandLabel;
		private System.Windows.Forms.TextBox LNET_Port;
		private System.Windows.Forms.TextBox DCMD_Port;
		private System.Windows.Forms.Label labelLNET;
		private System.Windows.Forms.Label labelXNET;
		private System.Windows.Forms.TextBox XNET_Port;
		private System.Windows.Forms.GroupBox firmwareGroup;
		private System.Windows.Forms.Label labelDR_Version;
		private System.Windows.Forms.TextBox dr5000Version;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox currentVersion;
		private System.Windows.Forms.TextBox programUpdateStatus;
		private System.Windows.Forms.Button factoryReset;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.ComboBox DR5000_Combo;
		private System.Windows.Forms.Label progressLabel;
		private System.Windows.Forms.ProgressBar progressBar;
		/// <summary>
		/// SplitButton whose split part opens productMenuStrip, which USB_Props_Activated fills.
		/// </summary>
		private SplitButton updateFirmware_Button;
		private System.Windows.Forms.ContextMenuStrip productMenuStrip;
		private System.Windows.Forms.GroupBox noUpdatePanel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button SetViaUSB;
	}
}
