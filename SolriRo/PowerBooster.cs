/*
 * Holds PowerBooster settings as change-notifying properties: ModuleNumber (default 1),
 * ButtonAction, StartDelay (250), ReportDelay (1000) and ReportAfterPowerOn (true). Every setter
 * skips equal values and otherwise writes through NotifyPropertyChanged, which wraps the write and
 * the PropertyChanged event between CommandStation.PropertyChange(true) and (false). None of these
 * properties is marked XmlIgnore.
 */
using System.ComponentModel;

namespace SolriRo
{
    #region PowerBooster

    public class PowerBooster : INotifyPropertyChanged
    {
        int _ModuleNumber = 1;
        int _ButtonAction = 0;

        int _StartDelay = 250;
        int _ReportDelay = 1000;

        bool _ReportAfterPowerOn = true;

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns newval, but the setters here ignore it. The field is written first so that
        /// handlers see the updated value.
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

        /// <summary>
        /// There is no range check, so 0 or a negative module number is stored and announced like
        /// any other value.
        /// </summary>
        public int ModuleNumber
        {
            get
            {
                return _ModuleNumber;
            }
            set
            {
                if (_ModuleNumber != value)
                {
                    NotifyPropertyChanged(ref _ModuleNumber, value, "ModuleNumber");
                }
            }
        }

        public int ButtonAction
        {
            get
            {
                return _ButtonAction;
            }
            set
            {
                if (_ButtonAction != value)
                {
                    NotifyPropertyChanged(ref _ButtonAction, value, "ButtonAction");
                }
            }
        }

        public int StartDelay
        {
            get
            {
                return _StartDelay;
            }
            set
            {
                if (_StartDelay != value)
                {
                    NotifyPropertyChanged(ref _StartDelay, value, "StartDelay");
                }
            }
        }

        /// <summary>
        /// ReportDelay and ReportAfterPowerOn are independent; turning ReportAfterPowerOn off
        /// leaves the delay value unchanged.
        /// </summary>
        public int ReportDelay
        {
            get
            {
                return _ReportDelay;
            }
            set
            {
                if (_ReportDelay != value)
                    NotifyPropertyChanged(ref _ReportDelay, value, "ReportDelay");
            }
        }

        public bool ReportAfterPowerOn
        {
            get
            {
                return _ReportAfterPowerOn;
            }
            set
            {
                if (_ReportAfterPowerOn != value)
                    NotifyPropertyChanged(ref _ReportAfterPowerOn, value, "ReportAfterPowerOn");
            }
        }
    }

    #endregion // PowerBooster
}
