/*
 * Edits the command station's module settings: UI language, connection mode, network address, log
 * window, switchboard windows and settings import/export. The constructor hooks the mDNS browser
 * and the log window, and OnLoad fills the language list and sets the connection choice from
 * CommandStation.Instance. User choices are written both to CommandStation.Instance and to
 * Program.ModuleKey. Opening either drop-down restarts mDNS browsing, which seeds the address list
 * with the yd9401 addresses. The first matching announcement then replaces those entries with
 * discovered ones, tracked by the shared first flag. ApplyForm restarts the application when the
 * chosen language differs from the current one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.IO.Ports;
using System.IO.MemoryMappedFiles;

namespace SolriRo
{
    [SuppressMessage("ReSharper", "LocalizableElement")]
	public partial class Module_Props : PropertyForm
	{
        public Module_Props()
            : base()
        {
            InitializeComponent();
            log = new Logging_Props();
            // Stored as "True"/"False" by Log_VisibleChanged, and bool.Parse throws on any other
            // text. log is created first, so if this assignment raises CheckedChanged the handler
            // can show it.
            logWindow.Checked =bool.Parse(Program.ModuleKey.GetValue("LoggingVisible", "True") as string);
            log.VisibleChanged += Log_VisibleChanged;
            serviceBrowser.ServiceAdded += onServiceAdded;
            serviceBrowser.ServiceRemoved += onServiceRemoved;
            serviceBrowser.ServiceChanged += onServiceChanged;
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// cultures and Language.Items are filled together, so an index in one matches the
			// other; ApplyForm depends on this.
			var uicultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures);
            foreach (var culture in uicultures)
				if (Program.SupportedLanguage(culture))
				{
					cultures.Add(culture);
					Language.Items.Add(culture.DisplayName);
					// Prefix match: a current UI culture "de-DE" starts with neutral "de", so that
					// entry is selected.
					if (System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith(culture.Name))
						Language.SelectedItem = culture.DisplayName;
				}

            // The combo items must follow the ConnectionVia numeric order, because the enum value
            // is used directly as the index.
            Connect_Combo.SelectedIndex = (int)CommandStation.Instance.ConnectVia;
            ShowConnectVia();
        }

        protected override void ApplyForm()
        {
            base.ApplyForm();
			// Uses the same prefix test as OnLoad, so choosing "de" while running "de-AT" counts
			// as unchanged and causes no restart.
			if (!System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith(cultures[Language.SelectedIndex].Name))
			{
				Program.ModuleKey.SetValue("Language", cultures[Language.SelectedIndex].Name);
				Application.Restart();
			}
		}

		public override void SaveToModule()
		{
		}

		public override void LoadFromModule()
		{ 
            // on initial program startup, this is needed to update the IPaddress control:
            CommandStation.Instance.WriteCOMPort($@"{CommandStation.Instance.CommandSet}Q:C:NET", "[DEM]");
        }

		private void DoSwitchButton_Click(object sender, EventArgs e)
		{
			Switchboard_Props sw = new Switchboard_Props();
            switchboards.Add(sw);	// list retains all switchboards
            sw.Show();
		}

        private void logWindow_CheckedChanged(object sender, EventArgs e)
        {
			CheckBox_CheckedChanged(sender, e);
			if (logWindow.Checked)
				log.Visible = true;
			else
				if (log != null)	// always null on program startup...
				log.Visible = false;
        }
		private void Log_VisibleChanged(object sender, EventArgs e)
		{
			// Writes "True" or "False", the form the constructor parses back.
			Program.ModuleKey.SetValue("LoggingVisible", log.Visible.ToString());		
		}

		private void Control_Props_VisibleChanged(object sender, EventArgs e)
		{
			// The log window can be hidden on its own, so the checkbox is resynced each time this
			// form becomes visible.
			if (Visible && log != null)
				logWindow.Checked = log.Visible;
		}

		private void ExportButton_Click(object sender, EventArgs e)
		{
			if (CommandStation.Instance.SolriRo.ExportSettings(true, null))
				MessageBox.Show(string.Format(SolriRo_Properties.Resources.DR5000_EXPORTED, "YD9101"),
					"YD9101", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void ImportButton_Click(object sender, EventArgs e)
		{
			if (CommandStation.Instance.SolriRo.ImportSettings(true, null))
				MessageBox.Show(string.Format(SolriRo_Properties.Resources.DR5000_IMPORTED, "YD9101"),
					"YD9101", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void Connect_Combo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			CommandStation.Instance.ConnectVia = (CommandStation.ConnectionVia) Connect_Combo.SelectedIndex;
			Program.ModuleKey.SetValue("Connection", CommandStation.Instance.ConnectVia.ToString());
			// The address is saved only when one is set, so an earlier stored address is kept
			// otherwise.
			if (!string.IsNullOrEmpty(CommandStation.Instance.IPAddress))
				Program.ModuleKey.SetValue("IPAddress", CommandStation.Instance.IPAddress);
			ShowConnectVia();
		}

		private void ipAddress_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Updates both the combo text and the command station, then saves the address.
			CommandStation.Instance.IPAddress = ipAddress.Text = ipAddress.SelectedItem.ToString();
			Program.ModuleKey.SetValue("IPAddress", CommandStation.Instance.IPAddress);
        }

        void ShowConnectVia()
		{ 
			// There is no default case, so any other ConnectionVia value leaves both controls as
			// they were.
			switch (CommandStation.Instance.ConnectVia)
			{
				case CommandStation.ConnectionVia.USB:
					comPortName.Visible = true; 
					ipAddress.Visible = false; 
					break;
				case CommandStation.ConnectionVia.Network: 
					comPortName.Visible = false; 
					ipAddress.Visible = true; 
					break;
				case CommandStation.ConnectionVia.Demo: 
					comPortName.Visible = false; 
					ipAddress.Visible = false; 
					break;
			}
		}

        private void StartBrowsing()
        {
            try
            {
	            // Reset so the first matching announcement clears the fallback entries added
	            // below.
	            first = true;
				ipAddress.Items.Clear();
				if (CommandStation.Instance.yd9401.LAN_IP_Address != "0.0.0.0")                        // Ethernet LAN available
					ipAddress.Items.Add(CommandStation.Instance.yd9401.LAN_IP_Address);
				ipAddress.Items.Add(CommandStation.Instance.yd9401.WiFi_IP_Address);
				CommandStation.Instance.CMD_Port = CommandStation.Instance.yd9401.YCMD_Port;
				// Any exception is swallowed, and the list keeps whatever entries were already
				// added.
				serviceBrowser.StartBrowse("_ydcommand._tcp", true);
			}
            catch (Exception)
            {
            }
        }

        private void StopBrowsing()
        {
            serviceBrowser.StopBrowse();
        }

        private void HandleAnnouncement(mDNS.ServiceAnnouncementEventArgs e)
        {
            if (e.Announcement.Type == "_ydcommand._tcp")
            {
				// Only the first matching announcement clears the list; later ones append.
				if (first)
				{	// only mDNS responses are accepted:
					first = false;
					ipAddress.Items.Clear();
				}
				// Pads the name to at least five characters so Substring(0, 5) below cannot throw;
				// "YD" becomes "YD   ".
				while (CommandStation.Instance.yd9401.mDNS_Name.Length < 5)
					CommandStation.Instance.yd9401.mDNS_Name += " ";
				var address = e.Announcement.Addresses?.FirstOrDefault();
				string txt = e.Announcement.Txt?.FirstOrDefault();
				string domain = e.Announcement.Domain ?? "";
				string hostname = e.Announcement.Hostname;
				// txt loses its first five characters, and domain loses its last, so "local." logs
				// as "local".
				CommandStation.Instance.Log("[NET] found: " + (txt != null && txt.Length > 5 ? txt.Substring(5) : "") + " at " + hostname + "." +
					(domain.Length > 0 ? domain.Substring(0, domain.Length - 1) : "") + " (" + address?.ToString() + ":" + e.Announcement.Port.ToString() + ")");
	            // Accepts an exact name match, a match on the first five characters of the name,
	            // or a host starting with "YD910". Each accepted announcement overwrites IPAddress
	            // and CMD_Port, so the last one wins.
	            if (address != null && hostname != null
					&& (hostname == CommandStation.Instance.yd9401.mDNS_Name.TrimEnd()
					|| hostname.StartsWith(CommandStation.Instance.yd9401.mDNS_Name.Substring(0, 5).TrimEnd())
					|| hostname.StartsWith("YD9101".Substring(0, 5))))
	            {
					ipAddress.Items.Add(address.ToString());
					CommandStation.Instance.IPAddress =	address.ToString();
					CommandStation.Instance.CMD_Port = e.Announcement.Port;
				}
			}
        }

        private void onServiceChanged(object sender, mDNS.ServiceAnnouncementEventArgs e)
        {
            HandleAnnouncement(e);
        }

        /// <summary>
        /// Removals are ignored, so entries already in the list stay.
        /// </summary>
        private void onServiceRemoved(object sender, mDNS.ServiceAnnouncementEventArgs e)
        {
        }

        private void onServiceAdded(object sender, mDNS.ServiceAnnouncementEventArgs e)
        {
            HandleAnnouncement(e);
        }

        private void ipAddress_DropDown(object sender, EventArgs e)
        {
			// Connect_Combo's drop-down is wired here too, so opening either combo restarts
			// discovery.
			StopBrowsing();
			StartBrowsing();
        }
    }
}
