/*
 * Holds the start-up delay setting (250 by default) as an XML root element named CDU. Its setter
 * stores a new value only when it differs, and NotifyPropertyChanged wraps the store and the
 * PropertyChanged event between CommandStation.PropertyChange(true) and PropertyChange(false).
 */
using System.ComponentModel;
using System.Management;
using System.Xml.Serialization;

namespace SolriRo
{
    [XmlRoot(ElementName = "CDU")]
    public class CDU : INotifyPropertyChanged
    {
        private int _StartUpDelay = 250;
        public int StartUpDelay
        {
            get { return _StartUpDelay; }
            set { if (_StartUpDelay != value) NotifyPropertyChanged(ref _StartUpDelay, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private T NotifyPropertyChanged<T>(ref T setval, T newval, [System.Runtime.CompilerServices.CallerMemberName] string info = "")
        {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);

            return newval;
        }
    }
}
