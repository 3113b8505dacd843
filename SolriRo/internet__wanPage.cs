/*
 * Mirrors a WAN settings form into properties. When the document completes, it runs the page's
 * initValue script and caches the connection type select and the static address, DNS and hostname
 * inputs. It then copies their values in through the setters. A setter that gets a changed value
 * writes it into its cached element once the page is loaded, then calls NotifyPropertyChanged.
 * Apply submits the wanCfg form.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
namespace SolriRo
{
	/// <summary>INTERNET/WAN Information and configuration.</summary>
	public class internet__wanPage : WebPage
	{
		/// <summary>
		/// Connection type code: 0 STATIC, 1 DHCP, 2 PPPOE, 3 L2TP, 4 PPTP, matching the select
		/// values used below.
		/// </summary>
		private int _ConnectionType;
		private HtmlElement _ConnectionTypeElement;

		private string _LAN_IPAddress;
		private HtmlElement _LAN_IPAddressElement;
		
		private string _SubnetMask;
		private HtmlElement _SubnetMaskElement;

		private string _DefaultGateway;
		private HtmlElement _DefaultGatewayElement;

		private string _PrimaryDNS;
		private HtmlElement _PrimaryDNSElement;

		private string _SecondaryDNS;
		private HtmlElement _SecondaryDNSElement;

		private string _Hostname;
		private HtmlElement _HostnameElement;

		public internet__wanPage() 
		{ 
		}
		/// <summary>Apply settings changes.</summary>
		public void Apply ()
		{
			// Submits the first form named wanCfg and stops; with no such form the call does
			// nothing.
			foreach (HtmlElement frm in Document.Forms) {
				if(frm.Name=="wanCfg") {
					frm.InvokeMember("submit");
					break;
				}
			}
		}

		public int ConnectionType 
		{ 
			get { return _ConnectionType; }
			set
			{
				if(_ConnectionType != value ) {
					// Only the select value is set; no page script runs and no other field is
					// re-read when the type changes.
					if(pageLoaded && _ConnectionTypeElement != null) {
						// A number outside 0 to 4 is stored and notified, but the select keeps its
						// old value.
						switch(value) {
							case 0: SetElementValue(_ConnectionTypeElement, "STATIC");break;
							case 1: SetElementValue(_ConnectionTypeElement, "DHCP");break;
							case 2: SetElementValue(_ConnectionTypeElement, "PPPOE");break;
							case 3: SetElementValue(_ConnectionTypeElement, "L2TP");break;
							case 4: SetElementValue(_ConnectionTypeElement, "PPTP");break;
						}
					}
					NotifyPropertyChanged(ref _ConnectionType, value, "ConnectionType"); 
				}
			}
		}
		public string LAN_IPAddress 
		{ 
			get { return _LAN_IPAddress; }
			set
			{
				// Unchanged values are ignored, so reassigning what was just read from the page
				// causes no write and no notification.
				if(_LAN_IPAddress != value) 
				{
					if(pageLoaded && _LAN_IPAddressElement != null) _LAN_IPAddressElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _LAN_IPAddress, value, "LAN_IPAddress"); 
				}
			}
		}
		public string SubnetMask
		{ 
			get { return _SubnetMask; }
			set
			{
				if(_SubnetMask != value) 
				{
					if(pageLoaded && _SubnetMaskElement != null) _SubnetMaskElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _SubnetMask, value, "SubnetMask"); 
				}
			}
		}
		public string DefaultGateway 
		{ 
			get { return _DefaultGateway; }
			set
			{
				if(_DefaultGateway != value) 
				{
					if(pageLoaded && _DefaultGatewayElement != null) _DefaultGatewayElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _DefaultGateway, value, "DefaultGateway"); 
				}
			}
		}
		public string PrimaryDNS 
		{ 
			get { return _PrimaryDNS; }
			set
			{
				if(_PrimaryDNS != value) 
				{
					if(pageLoaded && _PrimaryDNSElement != null) _PrimaryDNSElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _PrimaryDNS, value, "PrimaryDNS"); 
				}
			}
		}
		public string SecondaryDNS 
		{ 
			get { return _SecondaryDNS; }
			set
			{
				if(_SecondaryDNS != value) 
				{
					if(pageLoaded && _SecondaryDNSElement != null) _SecondaryDNSElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _SecondaryDNS, value, "SecondaryDNS"); 
				}
			}
		}
		public string Hostname 
		{ 
			get { return _Hostname; }
			set
			{
				if(_Hostname != value) 
				{
					if(pageLoaded && _HostnameElement != null) _HostnameElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _Hostname, value, "Hostname"); 
				}
			}
		}

		protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
		{
			// Runs first so the inputs read below already hold what this script fills in.
			Document.InvokeScript("initValue");

			_ConnectionTypeElement = GetElementByName("connectionType", "select");
			// LAN_IPAddress is read from the staticIp input, like the other static fields that
			// follow.
			_LAN_IPAddressElement = GetElementByName("staticIp", "input");
			_SubnetMaskElement = GetElementByName("staticNetmask", "input");
			_DefaultGatewayElement = GetElementByName("staticGateway", "input");
			_PrimaryDNSElement = GetElementByName("staticPriDns", "input");
			_SecondaryDNSElement = GetElementByName("staticSecDns", "input");
			_HostnameElement = GetElementByName("hostname", "input");

			// For example, PPPOE gives 2; text not in this list leaves ConnectionType unchanged.
			switch (GetElementValue(_ConnectionTypeElement)) {
				case "STATIC": ConnectionType = 0 ;break;
				case "DHCP":   ConnectionType = 1 ;break;
				case "PPPOE":  ConnectionType = 2 ;break;
				case "L2TP":   ConnectionType = 3 ;break;
				case "PPTP":   ConnectionType = 4 ;break;
			}
			LAN_IPAddress =GetElementValue(_LAN_IPAddressElement);
			SubnetMask = GetElementValue(_SubnetMaskElement);
			DefaultGateway = GetElementValue(_DefaultGatewayElement);
			PrimaryDNS = GetElementValue(_PrimaryDNSElement);
			SecondaryDNS = GetElementValue(_SecondaryDNSElement);
			Hostname = GetElementValue(_HostnameElement);

			base.OnDocumentCompleted (e);
		}
	}
}
