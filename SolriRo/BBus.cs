/*
 * Holds the BBus settings and status as change-notifying properties. ShortCircuitDelay (default
 * 30) is a setting, while Present and Shorted are status text that starts at "--" and is marked
 * XmlIgnore, so XML serialization skips it. Each setter writes only when the value differs and
 * then goes through NotifyPropertyChanged, which calls CommandStation.PropertyChange(true) before
 * the field write and the PropertyChanged event, and PropertyChange(false) after them.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo
{
    #region BBus

    public class BBus : INotifyPropertyChanged
    {
        int _ShortCircuitDelay = 30;
        string _Present = "--";
        string _Shorted = "--";


        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The field is assigned before the event is raised, so a handler that reads the property
        /// sees the new value.
        /// </summary>
        private T NotifyPropertyChanged<T>(ref T setval, T newval, string info)
        {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));

            CommandStation.PropertyChange(false);
            return newval;
        }

        #endregion // PropertyChanged

        public int ShortCircuitDelay
        {
            get
            {
                return _ShortCircuitDelay;
            }
            set
            {
                if (_ShortCircuitDelay != value)
                    NotifyPropertyChanged(ref _ShortCircuitDelay, value, "ShortCircuitDelay");
            }
        }


        [XmlIgnore]
        public string Present
        {
            get
            {
                return _Present;
            }
            set
            {
                if (_Present != value)
                    NotifyPropertyChanged(ref _Present, value, "Present");
            }
        }

        [XmlIgnore]
        public string Shorted
        {
            get
            {
                return _Shorted;
            }
            set
            {
                if (_Shorted != value)
                    NotifyPropertyChanged(ref _Shorted, value, "Shorted");
            }
        }
    }

    #endregion // BBus
}
