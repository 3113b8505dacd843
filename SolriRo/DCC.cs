using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo
{
    /// <summary>
    /// DCC settings of the module, serialized as the XML element "DCC". FirstTurnoutModule is the
    /// only stored value; the two radios UseMultiMAUS and UseRCN_213 are derived from it
    /// (0 = MultiMAUS, nonzero = RCN-213), as on Track.
    /// </summary>
    [XmlRoot(ElementName = "DCC")]
    public class DCC : INotifyPropertyChanged
    {
        private int _FirstTurnoutModule = 0;
        public int FirstTurnoutModule
        {
            get { return _FirstTurnoutModule; }
            set
            {
                if (_FirstTurnoutModule != value)
                {
                    NotifyPropertyChanged(ref _FirstTurnoutModule, value, "FirstTurnoutModule");

                    bool dummy = false;
                    NotifyPropertyChanged(ref dummy, value != 0, "UseRCN_213");
                    NotifyPropertyChanged(ref dummy, value == 0, "UseMultiMAUS");
                }
            }
        }

        /// <summary>
        /// Setting true stores 1 only when the value is 0; setting false stores 0.
        /// </summary>
        [XmlIgnore]
        public bool UseRCN_213
        {
            get { return FirstTurnoutModule != 0; }
            set
            {
                if ((FirstTurnoutModule != 0) != value)
                    FirstTurnoutModule = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Complement of UseRCN_213. Writes go through its setter.
        /// </summary>
        [XmlIgnore]
        public bool UseMultiMAUS
        {
            get { return !UseRCN_213; }
            set { UseRCN_213 = !value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private T NotifyPropertyChanged<T>(ref T setval, T newval, string info)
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
