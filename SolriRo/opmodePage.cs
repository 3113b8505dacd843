/*
 * Exposes the two opMode radio buttons as booleans. When the document completes, it runs
 * initValue, finds the inputs inside the opmode element whose value is 0 or 1, and parses their
 * checked attributes. The setters write checked back into those inputs, and Apply runs the page's
 * opmode_submit script.
 */
using System.Windows.Forms;
namespace SolriRo
{
	/// <summary>OPMODE Information and configuration.</summary>
	public class opmodePage : WebPage
	{
		private bool _BridgeRadio;
		private HtmlElement _BridgeRadioElement;

		private bool _GatewayRadio;
		private HtmlElement _GatewayRadioElement;

		public opmodePage() : base() 
		{ 
		}

		/// <summary>Apply settings changes.</summary>
		public void Apply ()
		{
			// Submits through the page's own script rather than a form, so anything that script
			// does first still happens.
			Document.InvokeScript("opmode_submit");
		}

		public bool BridgeRadio
		{
			get { return _BridgeRadio; }
			set
			{
				if(_BridgeRadio != value) 
				{
					// value.ToString() yields True or False, the same text bool.Parse accepts when
					// the page is read again.
					if(pageLoaded && _BridgeRadioElement != null) _BridgeRadioElement.SetAttribute("checked", value.ToString());
					NotifyPropertyChanged(ref _BridgeRadio, value, "BridgeRadio"); 
				}
			}
		}
		public bool GatewayRadio
		{
			get { return _GatewayRadio; }
			set
			{
				if(_GatewayRadio != value) 
				{
					if(pageLoaded && _GatewayRadioElement != null) _GatewayRadioElement.SetAttribute("checked", value.ToString());
					NotifyPropertyChanged(ref _GatewayRadio, value, "GatewayRadio"); 
				}
			}
		}

		protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
		{
			Document.InvokeScript("initValue");
			// The element with id opmode must exist; the radio inputs are searched only inside it.
			HtmlElement tRadio=GetElementById("opmode");
			HtmlElementCollection tInput=tRadio.GetElementsByTagName("input");
			foreach( HtmlElement tInp in tInput) {
				// The input with value 0 becomes the bridge radio and the one with value 1 the
				// gateway radio; when several match, the last one wins.
				if(tInp.Name=="opMode" && tInp.GetAttribute("value")=="0") _BridgeRadioElement=tInp;
				if(tInp.Name=="opMode" && tInp.GetAttribute("value")=="1") _GatewayRadioElement=tInp;
			}
			// bool.Parse takes only true or false, in any case, and throws on any other text.
			BridgeRadio=bool.Parse(_BridgeRadioElement.GetAttribute("checked"));
			GatewayRadio=bool.Parse(_GatewayRadioElement.GetAttribute("checked"));
			base.OnDocumentCompleted (e);
		}
	}
}
