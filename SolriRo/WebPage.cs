using System.ComponentModel;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// A page of the module's web interface. The derived pages read their fields in
    /// OnDocumentCompleted and call this base last, which marks the page as loaded; from then
    /// on their setters write into the page.
    /// </summary>
    public class WebPage : WebBrowser, INotifyPropertyChanged
    {
        protected bool pageLoaded = false;

        public event PropertyChangedEventHandler PropertyChanged;

        protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
        {
            pageLoaded = false;
            base.OnNavigating(e);
        }

        protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
        {
            pageLoaded = true;
            base.OnDocumentCompleted(e);
        }

        /// <summary>
        /// The first element with this name among the elements of this tag, or null.
        /// </summary>
        protected HtmlElement GetElementByName(string name, string tagName)
        {
            foreach (HtmlElement element in Document.GetElementsByTagName(tagName))
                if (element.Name == name)
                    return element;
            return null;
        }

        protected HtmlElement GetElementById(string id)
        {
            return Document.GetElementById(id);
        }

        /// <summary>
        /// The value of an input or select; null when the element was not found.
        /// </summary>
        protected string GetElementValue(HtmlElement element)
        {
            return element == null ? null : element.GetAttribute("value");
        }

        protected void SetElementValue(HtmlElement element, string value)
        {
            element.SetAttribute("value", value);
        }

        protected T NotifyPropertyChanged<T>(ref T setval, T newval, string info)
        {
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            return newval;
        }
    }
}
