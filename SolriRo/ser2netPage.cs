/*
 * Exposes a serial-to-network settings page as typed properties. When the document completes, it
 * runs initValue, caches the inputs by id and parses their text into strings and integers. A
 * setter that gets a changed value writes it back as text into its cached element once the page is
 * loaded, then calls NotifyPropertyChanged. Apply runs the page's commit2 script to save the
 * settings.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
namespace SolriRo
{
	/// <summary>SER to NETWORK Information and configuration.</summary>
	public class ser2netPage : WebPage
	{
		private string _SSID;
		private HtmlElement _SSIDElement;

		private string _Password;
		private HtmlElement _PasswordElement;

		private int _PacketTimeout;
		private HtmlElement _PacketTimeoutElement;

		private int _PacketLength;
		private HtmlElement _PacketLengthElement;

		/// <summary>
		/// Protocol code: 1 stands for tcp; anything else is written as udp.
		/// </summary>
		private int _Protocol;
		private HtmlElement _ProtocolElement;

		private int _IPPort;
		private HtmlElement _IPPortElement;

		private int _LANTimeout;
		private HtmlElement _LANTimeoutElement;

		public ser2netPage()
			: base()
		{
		}

		public void Apply ()
		{
			// Saving relies on this page script; no form is submitted directly.
			Document.InvokeScript("commit2");
		}

		public string SSID {
			get { return _SSID; }
			set
			{
				if(_SSID != value) 
				{
					if(pageLoaded && _SSIDElement != null) _SSIDElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _SSID, value, "SSID"); 
				}
			}
		}
		public string Password {
			get { return _Password; }
			set
			{
				if(_Password != value) 
				{
					if(pageLoaded && _PasswordElement != null) _PasswordElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _Password, value, "Password"); 
				}
			}
		}
		public int PacketTimeout {
			get { return _PacketTimeout; }
			set
			{
				if(_PacketTimeout != value) 
				{
					// Integers are written back as decimal text, the same form int.Parse reads
					// when the page loads.
					if(pageLoaded && _PacketTimeoutElement != null) _PacketTimeoutElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _PacketTimeout, value, "PacketTimeout"); 
				}
			}
		}
		public int PacketLength {
			get { return _PacketLength; }
			set
			{
				if(_PacketLength != value) 
				{
					if(pageLoaded && _PacketLengthElement != null) _PacketLengthElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _PacketLength, value, "PacketLength"); 
				}
			}
		}
		public int Protocol {
			get { return _Protocol; }
			set
			{
				if(_Protocol != value) 
				{
					// Writes tcp only for 1; 2, 0 or any other number all become udp. Reading back
					// then gives 1 for tcp and 2 for everything else, so 0 set here returns as 2.
					if(pageLoaded && _ProtocolElement != null) _ProtocolElement.SetAttribute("value", value==1 ? "tcp" : "udp");
					NotifyPropertyChanged(ref _Protocol, value, "Protocol"); 
				}
			}
		}
		public int IPPort {
			get { return _IPPort; }
			set
			{
				if(_IPPort != value) 
				{
					if(pageLoaded && _IPPortElement != null) _IPPortElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _IPPort, value, "IPPort"); 
				}
			}
		}
		public int LANTimeout {
			get { return _LANTimeout; }
			set
			{
				if(_LANTimeout != value) 
				{
					if(pageLoaded && _LANTimeoutElement != null) _LANTimeoutElement.SetAttribute("value", value.ToString());
					NotifyPropertyChanged(ref _LANTimeout, value, "LANTimeout"); 
				}
			}
		}

		protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
		{
			// Must run before the reads below, which take the values this script places into the
			// inputs.
			Document.InvokeScript("initValue");
			_SSIDElement=GetElementById("default_0_ssid_");
			_PasswordElement=GetElementById("default_0_pass_");
			_PacketTimeoutElement=GetElementById("ser2netTimeout");
			_PacketLengthElement=GetElementById("ser2netPacklen");
			_ProtocolElement=GetElementById("ser2netRemotepro");
			_IPPortElement=GetElementById("ser2netRemoteport");
			_LANTimeoutElement=GetElementById("ser2netTimeout");
			SSID=GetElementValue(_SSIDElement);
			Password=GetElementValue(_PasswordElement);
			// int.Parse throws on empty or non-numeric text, which stops the rest of this handler,
			// including the base call.
			PacketTimeout=int.Parse(GetElementValue(_PacketTimeoutElement));
			PacketLength=int.Parse(GetElementValue(_PacketLengthElement));
			// Anything other than exactly tcp, including udp, maps to 2.
			Protocol=GetElementValue(_ProtocolElement)=="tcp" ? 1 : 2;
			IPPort=int.Parse(GetElementValue(_IPPortElement));
			LANTimeout=int.Parse(GetElementValue(_LANTimeoutElement));
			base.OnDocumentCompleted (e);
		}
	}
}
