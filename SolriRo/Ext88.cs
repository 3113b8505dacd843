using System.ComponentModel;

namespace SolriRo
{
    /// <summary>
    /// Settings of the s88 feedback bus (sent as "C:FB RO .. RD ..").
    /// </summary>
    public class ext88 : INotifyPropertyChanged
    {
        private bool _S88ReportAfterPowerOn = true;
        public bool S88ReportAfterPowerOn
        {
            get { return _S88ReportAfterPowerOn; }
            // Equal values are ignored, so no event and no PropertyChange pair is raised.
            set { if (_S88ReportAfterPowerOn != value) NotifyPropertyChanged(ref _S88ReportAfterPowerOn, value, "S88ReportAfterPowerOn"); }
        }

        private int _S88ReportDelay = 700;
        public int S88ReportDelay
        {
            get { return _S88ReportDelay; }
            set { if (_S88ReportDelay != value) NotifyPropertyChanged(ref _S88ReportDelay, value, "S88ReportDelay"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The write and the event sit between CommandStation.PropertyChange(true) and (false), so
        /// handlers already read the new value.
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
    }
}
