/*
 * Holds two feedback settings, a start delay (default 200) and the first contact number (default
 * 1), and raises PropertyChanged when either is set to a different value. A setter given an equal
 * value does nothing. Otherwise NotifyPropertyChanged calls CommandStation.PropertyChange(true),
 * stores the value, notifies listeners, then calls CommandStation.PropertyChange(false).
 */
using System.ComponentModel;

namespace SolriRo
{
    /// <summary>
    /// Settings of the 16 feedback contacts (sent as "C:FB ST .. CB .."). S16FirstContact counts
    /// from 1.
    /// </summary>
    public class S16 : INotifyPropertyChanged
    {
        private int _S16StartDelay = 200;
        public int S16StartDelay
        {
            get { return _S16StartDelay; }
            set { if (_S16StartDelay != value) NotifyPropertyChanged(ref _S16StartDelay, value, "S16StartDelay"); }
        }

        private int _S16FirstContact = 1;
        public int S16FirstContact
        {
            get { return _S16FirstContact; }
            set { if (_S16FirstContact != value) NotifyPropertyChanged(ref _S16FirstContact, value, "S16FirstContact"); }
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
