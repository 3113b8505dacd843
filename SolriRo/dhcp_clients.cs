/*
 * Turns the client table of a loaded web page into DHCP_Client records. When the document
 * completes, the rows of the second table, after its first two, are read cell by cell into
 * records. The finished list is then assigned through Clients before the base handler runs.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Xml.Serialization;
namespace SolriRo
{
	[Serializable()]
	public class DHCP_Client 
	{
		public DHCP_Client()
		{ }
		public string Hostname { get; set; }
		public string MAC_Address { get; set; }
		public string IPAddress { get; set; }
		public string ExpiresIn { get; set; }
	}
	/// <summary>INTERNET/DHCP Client Information</summary>
	public class internet__dhcpcliinfo : WebPage
	{
		private List<DHCP_Client> _Clients;

		public internet__dhcpcliinfo()
		{
		}

		public List<DHCP_Client> Clients 
		{ 
			get { return _Clients; }
			set
			{
				// Skips the update in design mode and when the same list instance is assigned
				// again.
				if(DesignMode == false && value != _Clients) NotifyPropertyChanged(ref _Clients, value, "Clients"); 
			}
		}

		protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
		{
			List<DHCP_Client> newList=new List<DHCP_Client>();
			int t = 0;
			HtmlElementCollection tTags = this.Document.GetElementsByTagName("table");
			foreach(HtmlElement tTag in tTags ) {
				// Only the second table in document order is read, and the loop breaks after it,
				// so later tables are never scanned.
				if(++t==2) {
					int r=0;
					HtmlElementCollection trTags=tTag.GetElementsByTagName("tr");
					foreach( HtmlElement trTag in trTags) {
						// The first two rows of that table produce no record.
						if(++r>2) {
							int c=0;
							HtmlElementCollection tdTags=trTag.GetElementsByTagName("td");
							DHCP_Client rec=new DHCP_Client();
							// Cells map by position to hostname, MAC, IP and expiry; a row with
							// fewer than four cells leaves the rest null, and extra cells are
							// ignored.
							foreach (HtmlElement tdTag in tdTags){
								c++;
								if(c==1) rec.Hostname = tdTag.InnerText;
								if(c==2) rec.MAC_Address = tdTag.InnerText;
								if(c==3) rec.IPAddress = tdTag.InnerText;
								if(c==4) rec.ExpiresIn = tdTag.InnerText;
							}
							newList.Add(rec);
						}
					}
					break;
				}
			}
			// Assigned even when empty, so a page without a second table yields an empty list
			// rather than keeping the old one.
			Clients = newList;
			base.OnDocumentCompleted (e);
		}
	}
}
