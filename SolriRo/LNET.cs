using System.ComponentModel;

namespace SolriRo
{
    /// <summary>
    /// LocoNet settings. RailComReport 0 means no RailCom reports on LocoNet.
    /// </summary>
    public class LNET : INotifyPropertyChanged
    {
        private int _RailComReport = 0;
        public int RailComReport
        {
            get { return _RailComReport; }
            // Equal values are ignored, so no event and no PropertyChange pair is raised.
            set { if (_RailComReport != value) NotifyPropertyChanged(ref _RailComReport, value, "RailComReport"); }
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
