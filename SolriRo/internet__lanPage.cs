/*
 * Mirrors a LAN settings form into properties. When the document completes, it runs the page's
 * initValue script, caches the named input and select elements, and copies their values into the
 * properties. A setter that gets a changed value writes it back into its cached element, provided
 * the page is loaded and the element was found, and then calls NotifyPropertyChanged. Changing
 * DHCPType also sets the select, runs the page's dhcpTypeSwitch script and re-reads the six DHCP
 * fields. Apply submits the lanCfg form, so whatever the elements hold at that moment is sent.
 */
using System.Windows.Forms;
namespace SolriRo
{
	/// <summary>INTERNET/LAN Information and configuration.</summary>
	public class internet__lanPage : WebPage
	{
		private string _IPAddress;
		private HtmlElement _IPAddressElement;

		private string _SubnetMask;
		private HtmlElement _SubnetMaskElement;

		private string _Hostname;
		private HtmlElement _HostnameElement;

		/// <summary>
		/// Numeric DHCP mode: 0 stands for the select value DISABLE and 1 for SERVER, in both
		/// directions.
		/// </summary>
		private int _DHCPType;
		private HtmlElement _DHCPTypeElement;
		private string _Start_IPAddress;
		private HtmlElement _Start_IPAddressElement;
		private string _End_IPAddress;
		private HtmlElement _End_IPAddressElement;
		private string _DHCPSubnetMask;
		private HtmlElement _DHCPSubnetMaskElement;
		private string _DefaultGatewayDHCP;
		private HtmlElement _DHCPDefaultGatewayElement;
		private string _DHCPPrimaryDNS;
		private HtmlElement _DHCPPrimaryDNSElement;
		private string _DHCPSecondaryDNS;
		private HtmlElement _DHCPSecondaryDNSElement;

		public internet__lanPage()
			: base()
		{
			
		}

		/// <summary>Apply settings changes.</summary>
		public void Apply ()
		{
			// Submits the first form named lanCfg; if no form has that name, nothing happens.
			foreach (HtmlElement frm in Document.Forms) {
				if(frm.Name=="lanCfg") {
					frm.InvokeMember("submit");
					break;
				}
			}
		}

		public string IPAddress
		{
			get { return _IPAddress; }
			set
			{
				// Equal values return early, so an unchanged value neither rewrites the element
				// nor calls NotifyPropertyChanged.
				if(_IPAddress != value) 
				{
					if(pageLoaded && _IPAddressElement != null) _IPAddressElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _IPAddress, value, "IPAddress"); 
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

		public int DHCPType
		{
			get { return _DHCPType; }
			set
			{
				if(_DHCPType != value) 
				{
					if (pageLoaded && _DHCPTypeElement != null) {
						// Values other than 0 or 1 leave the select as it was, yet the script
						// still runs and the new number is still stored.
						switch (value) {
							case 0: SetElementValue(_DHCPTypeElement, "DISABLE");break;
							case 1: SetElementValue(_DHCPTypeElement, "SERVER");break;
						}
						// The script runs after the select is set, and the DHCP fields are read
						// back afterwards, so the properties hold whatever the script left in the
						// inputs.
						Document.InvokeScript("dhcpTypeSwitch");
						Start_IPAddress = GetElementValue(_Start_IPAddressElement);
						End_IPAddress = GetElementValue(_End_IPAddressElement);
						DHCPSubnetMask = GetElementValue(_DHCPSubnetMaskElement);
						DHCPDefaultGateway = GetElementValue(_DHCPDefaultGatewayElement);
						DHCPPrimaryDNS=GetElementValue(_DHCPPrimaryDNSElement);
						DHCPSecondaryDNS=GetElementValue(_DHCPSecondaryDNSElement);
					}
					// Stored only after the page and the DHCP fields are updated, so listeners see
					// those fields already refreshed.
					NotifyPropertyChanged(ref _DHCPType, value, "DHCPType"); 
				}
			}
		}
		public string Start_IPAddress
		{
			get { return _Start_IPAddress; }
			set
			{
				if(_Start_IPAddress != value) 
				{
					if(pageLoaded && _Start_IPAddressElement != null) _Start_IPAddressElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _Start_IPAddress, value, "Start_IPAddress"); 
				}
			}
		}
		public string End_IPAddress
		{
			get { return _End_IPAddress; }
			set
			{
				if(_End_IPAddress != value) 
				{
					if(pageLoaded && _End_IPAddressElement != null) _End_IPAddressElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _End_IPAddress, value, "End_IPAddress"); 
				}
			}
		}
		public string DHCPSubnetMask
		{
			get { return _DHCPSubnetMask; }
			set
			{
				if(_DHCPSubnetMask != value) 
				{
					if(pageLoaded && _DHCPSubnetMaskElement != null) _DHCPSubnetMaskElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _DHCPSubnetMask, value, "DHCPSubnetMask"); 
				}
			}
		}
		public string DHCPDefaultGateway
		{
			get { return _DefaultGatewayDHCP; }
			set
			{
				if(_DefaultGatewayDHCP != value) 
				{
					if(pageLoaded && _DHCPDefaultGatewayElement != null) _DHCPDefaultGatewayElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _DefaultGatewayDHCP, value, "DHCPDefaultGateway"); 
				}
			}
		}
		public string DHCPPrimaryDNS
		{
			get { return _DHCPPrimaryDNS; }
			set
			{
				if(_DHCPPrimaryDNS != value) 
				{
					if(pageLoaded && _DHCPPrimaryDNSElement != null) _DHCPPrimaryDNSElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _DHCPPrimaryDNS, value, "DHCPPrimaryDNS"); 
				}
			}
		}
		public string DHCPSecondaryDNS
		{
			get { return _DHCPSecondaryDNS; }
			set
			{
				if(_DHCPSecondaryDNS != value) 
				{
					if(pageLoaded && _DHCPSecondaryDNSElement != null) _DHCPSecondaryDNSElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _DHCPSecondaryDNS, value, "DHCPSecondaryDNS"); 
				}
			}
		}

		protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
		{
			// Runs before any element is read, so the values copied below are the ones this script
			// put into the form.
			Document.InvokeScript("initValue");
			// Any name that is not found leaves its cached element null, and the setters then skip
			// writing to it.
			_IPAddressElement=GetElementByName("lanIp", "input");
			_SubnetMaskElement=GetElementByName("lanNetmask", "input");
			_HostnameElement=GetElementByName("hostname", "input");
			_DHCPTypeElement=GetElementByName("lanDhcpType", "select");
			_Start_IPAddressElement=GetElementByName("dhcpStart", "input");
			_End_IPAddressElement=GetElementByName("dhcpEnd", "input");
			_DHCPSubnetMaskElement=GetElementByName("dhcpMask", "input");
			_DHCPDefaultGatewayElement=GetElementByName("dhcpGateway", "input");
			_DHCPPrimaryDNSElement=GetElementByName("dhcpPriDns", "input");
			_DHCPSecondaryDNSElement=GetElementByName("dhcpSecDns", "input");

			// A select value that is neither DISABLE nor SERVER leaves DHCPType at its previous
			// number.
			switch (GetElementValue(_DHCPTypeElement)) {
				case "DISABLE": DHCPType = 0 ;break;
				case "SERVER":  DHCPType = 1 ;break;
			}
			// Each assignment goes through its setter, so only fields whose text differs from the
			// stored value update state and notify.
			IPAddress = GetElementValue(_IPAddressElement);
			SubnetMask=GetElementValue(_SubnetMaskElement);
			Hostname=GetElementValue(_HostnameElement);
			Start_IPAddress=GetElementValue(_Start_IPAddressElement);
			End_IPAddress=GetElementValue(_End_IPAddressElement);
			DHCPSubnetMask=GetElementValue(_DHCPSubnetMaskElement);
			DHCPDefaultGateway=GetElementValue(_DHCPDefaultGatewayElement);
			DHCPPrimaryDNS=GetElementValue(_DHCPPrimaryDNSElement);
			DHCPSecondaryDNS=GetElementValue(_DHCPSecondaryDNSElement);
			base.OnDocumentCompleted (e);
		}
	}
}
