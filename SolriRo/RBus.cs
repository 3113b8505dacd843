/*
 * Holds a set of bus settings, each with a default, and reports every change to listeners. Each
 * property setter first checks whether the value differs and only then calls
 * NotifyPropertyChanged. That method stores the new value and raises PropertyChanged between two
 * calls to the static CommandStation.PropertyChange, first with true and then with false. As a
 * result, listeners always see the updated field when the event fires.
 */
using System;
using System.ComponentModel;           // for the INotifyPropertyChanged interface and the PropertyChangedEventHandler type

namespace SolriRo
{
    public class RBus: INotifyPropertyChanged
    {
        private Boolean _XBusEnabled = false;
        private int _XBusVersion = 16;
        private int _XBusStation = 0;
        private int _XBusAddress = 7;
        private Boolean _InvertTurnouts = true;
        private int _FeedbackBaseModule = 64;
        private Boolean _RBusEnabled = false;
        private int _RBusModule = 1;
        private int _RBusCount = 2;
        private Boolean _RBusReportAfterPowerOn = true;
        private int _RBusReportDelay = 700;


        /// <summary>
        /// Being internal, only code in the same assembly can create instances; every field starts
        /// at the default given in its initializer.
        /// </summary>
        internal RBus()
        { }
        #region Properties

        public Boolean XBusEnabled
        {
            get { return _XBusEnabled; }
            // The inequality check means assigning the current value again raises no event and
            // makes no CommandStation.PropertyChange calls; every other setter follows the same
            // pattern.
            set { if (_XBusEnabled != value) NotifyPropertyChanged(ref _XBusEnabled,value,"XBusEnabled"); }
        }
        public int XBusVersion
        {
            get { return _XBusVersion; }
            set { if (_XBusVersion != value) NotifyPropertyChanged(ref _XBusVersion, value, "XBusVersion"); }
        }
        /// <summary>
        /// XBus address of XBR stations
        /// </summary>
        public int XBusStation
        {
            get { return _XBusStation; }
            set { if (_XBusStation != value) NotifyPropertyChanged(ref _XBusStation, value, "XBusStation"); }
        }
        /// <summary>
        /// XBus node address of the XpressNet to which the SolriRo is connected.
        /// </summary>
        public int XBusAddress
        {
            get { return _XBusAddress; }
            set { if (_XBusAddress != value) NotifyPropertyChanged(ref _XBusAddress, value, "XBusAddress"); }
        }
        /// <summary>
        /// Invert Turnout bits while sending to XBus
        /// </summary>
        public Boolean InvertTurnouts
        {
            get { return _InvertTurnouts; }
            set { if (_InvertTurnouts != value) NotifyPropertyChanged(ref _InvertTurnouts, value, "InvertTurnouts"); }
        }
        /// <summary>
        /// The starting address of the SolriRo's fake feedbackmodules.  Each feedbackmodule has 8 addresses.
        /// </summary>
        public int FeedbackBaseModule
        {
            get { return _FeedbackBaseModule; }
            // Listeners are told of a new base module number, but nothing here checks its range,
            // so zero or negative values are stored as given.
            set { if (_FeedbackBaseModule != value) NotifyPropertyChanged(ref _FeedbackBaseModule, value, "FeedbackBaseModule"); }
        }

        public Boolean RBusEnabled
        {
            get { return _RBusEnabled; }
            set { if (_RBusEnabled != value) NotifyPropertyChanged(ref _RBusEnabled,value,"RBusEnabled"); }
        }
        /// <summary>
        /// Number (1 ..) of the first Fake Feedback Modules that report yes/No
        /// </summary>
        public int RBusModule
        {
            get { return _RBusModule; }
            set { if (_RBusModule != value) NotifyPropertyChanged(ref _RBusModule, value, "RBusModule"); }
        }
        /// <summary>
        /// Number of RBus Modules to report on
        /// </summary>
        public int RBusCount
        {
            get { return _RBusCount; }
            // No bounds are enforced, so a count of zero or less is accepted and announced like
            // any other value.
            set { if (_RBusCount != value) NotifyPropertyChanged(ref _RBusCount, value, "RBusCount"); }
        }
        public Boolean RBusReportAfterPowerOn
        {
            get { return _RBusReportAfterPowerOn; }
            set { if (_RBusReportAfterPowerOn != value) NotifyPropertyChanged(ref _RBusReportAfterPowerOn, value, "RBusReportAfterPowerOn"); }
        }
        public int RBusReportDelay
        {
            get { return _RBusReportDelay; }
            set { if (_RBusReportDelay != value) NotifyPropertyChanged(ref _RBusReportDelay, value, "RBusReportDelay"); }
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Writes through the ref parameter so one generic helper serves every field type; the
        /// returned value is ignored by all setters here.
        /// </summary>
        private T NotifyPropertyChanged<T>(ref T setval, T newval, string info)
        {
            // The paired true and false calls bracket both the store and the event; if a handler
            // throws, the false call on the later line is not reached.
            CommandStation.PropertyChange(true);
            setval = newval;
            // The info string is the name listeners receive, so it has to match the property name
            // exactly for bindings to refresh.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }
    }
}
