/*
 * Holds editable settings for a RailCom module with sixteen inputs and for a reverser module, as
 * three classes that raise PropertyChanged and are saved and loaded with XmlSerializer. Every
 * property setter compares the new value with its backing field and, only when they differ, calls
 * the class's NotifyPropertyChanged. That helper calls CommandStation.PropertyChange(true), stores
 * the value, raises PropertyChanged with the property name, then calls
 * CommandStation.PropertyChange(false). RailCom owns one RC_Input in Global and an array of 16 in
 * Inputs, all created in its constructor. XmlIgnore marks the properties kept out of the XML, and
 * Reverser also forwards polarity values to PolarityChanged subscribers.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo {
    /// <summary>
    /// Settings for one sensor input, named rc_sensor as an XML type. FeedBackAddress and
    /// FeedBackEnabled carry XmlIgnore, so after a save and reload they hold their field defaults,
    /// 0 and false. The timeout, block and direction values are written and read back.
    /// </summary>
    [XmlType("rc_sensor")]
    public class RC_Input : INotifyPropertyChanged {

        [XmlIgnore]
        public int FeedBackAddress {
            get { return _FeedBackAddress; }
            // Because of the inequality check, assigning the current value raises no event and
            // makes no CommandStation calls. The string passed must equal the property name, since
            // listeners receive it in PropertyChangedEventArgs and match on it.
            set { if (_FeedBackAddress != value) NotifyPropertyChanged(ref _FeedBackAddress, value, "FeedBackAddress"); }
        }

        [XmlIgnore]
        public bool FeedBackEnabled {
            get { return _FeedBackEnabled; }
            set { if (_FeedBackEnabled != value) NotifyPropertyChanged(ref _FeedBackEnabled, value, "FeedBackEnabled"); }
        }

        public int FeedBackTimeout {
            // The backing field is spelled _FeedBackTimout, but the notification name is
            // FeedBackTimeout, the property's own name. Example: a new input holds 150, so setting
            // 150 does nothing. Setting 200 runs NotifyPropertyChanged, and listeners get
            // "FeedBackTimeout".
            get { return _FeedBackTimout; }
            set { if (_FeedBackTimout != value) NotifyPropertyChanged(ref _FeedBackTimout, value, "FeedBackTimeout"); }
        }

        public int BlockAddress {
            get { return _BlockAddress; }
            set { if (_BlockAddress!=value) NotifyPropertyChanged(ref _BlockAddress, value, "BlockAddress"); }
        }

        public bool BlockEnabled {
            get { return _BlockEnabled; }
            set { if (_BlockEnabled!=value) NotifyPropertyChanged(ref _BlockEnabled, value, "BlockEnabled"); }
        }

        public bool DirectionInvert {
            get { return _DirectionInvert; }
            set { if (_DirectionInvert != value) NotifyPropertyChanged(ref _DirectionInvert, value, "DirectionInvert"); }
        }

        int _FeedBackAddress;
        bool _FeedBackEnabled;
        int _BlockAddress;
        bool _BlockEnabled;
        bool _DirectionInvert;
        int _FeedBackTimout = 150;


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by every setter in this class. setval is a ref to the backing field, so the field
        /// is written before PropertyChanged fires, and handlers that read the property see the new
        /// value. The two CommandStation.PropertyChange calls bracket both the write and the event.
        /// An exception from a handler leaves the method before the false call runs.
        /// </summary>
        T NotifyPropertyChanged<T>(ref T setval, T newval, string info) {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }
    }

    /// <summary>
    /// Module-wide RailCom settings; with no XmlRoot, XmlSerializer uses the class name for the
    /// root element. The following are XmlIgnore: ModuleNumber, the speed, QoS, container and
    /// logging settings, MuxTime and Inputs. The report flags, channel, count and polarity settings
    /// and Global are serialized.
    /// </summary>
    public class RailCom : INotifyPropertyChanged {


        /// <summary>
        /// Not written to XML, so a deserialized module has the field default 1 here until other
        /// code sets it.
        /// </summary>
        [XmlIgnore]
        public int ModuleNumber {
            get { return _ModuleNumber; }
            set { if (_ModuleNumber != value) NotifyPropertyChanged(ref _ModuleNumber, value, "ModuleNumber"); }
        }



        public int ReportDelay {
            get { return _ReportDelay; }
            set { if (_ReportDelay != value) NotifyPropertyChanged(ref _ReportDelay, value, "ReportDelay"); }
        }

        public bool ReportAfterPowerOn {
            get { return _ReportAfterPowerOn; }
            set { if (_ReportAfterPowerOn != value) NotifyPropertyChanged(ref _ReportAfterPowerOn, value, "ReportAfterPowerOn"); }
        }

        public bool Report7D {
            get { return _Report7D; }
            set { if (_Report7D != value) NotifyPropertyChanged(ref _Report7D, value, "Report7D"); }
        }

        public bool ReportRX8 {
            get { return _ReportRX8; }
            set { if (_ReportRX8 != value) NotifyPropertyChanged(ref _ReportRX8, value, "ReportRX8"); }
        }

        // ****** hidden ********
        [XmlIgnore]
        public bool ReportSpeed {
            get { return _ReportSpeed; }
            set { if (_ReportSpeed != value) NotifyPropertyChanged(ref _ReportSpeed, value, "ReportSpeed"); }
        }

        [XmlIgnore]
        public int SpeedDelta {
            get { return _SpeedDelta; }
            set { if (_SpeedDelta != value) NotifyPropertyChanged(ref _SpeedDelta, value, "SpeedDelta"); }
        }

        [XmlIgnore]
        public bool ReportQoS {
            get { return _ReportQoS; }
            set { if (_ReportQoS != value) NotifyPropertyChanged(ref _ReportQoS, value, "ReportQoS"); }
        }

        [XmlIgnore]
        public int QoSDelta {
            get { return _QoSDelta; }
            set { if (_QoSDelta != value) NotifyPropertyChanged(ref _QoSDelta, value, "QoSDelta"); }
        }

        [XmlIgnore]
        public int QoSSuppress {
            get { return _QoSSuppress; }
            set { if (_QoSSuppress != value) NotifyPropertyChanged(ref _QoSSuppress, value, "QoSSuppress"); }
        }

        [XmlIgnore]
        public bool ReportContainer {
            get { return _ReportContainer; }
            set { if (_ReportContainer != value) NotifyPropertyChanged(ref _ReportContainer, value, "ReportContainer"); }
        }

        [XmlIgnore]
        public bool LogDetection {
            get { return _LogDetection; }
            set { if (_LogDetection != value) NotifyPropertyChanged(ref _LogDetection, value, "LogDetection"); }
        }

        /// <summary>
        /// Unlike the XmlIgnore settings around them, UseChannel2, DetectCount, PolarityCount and
        /// PolarityDelay are saved to and loaded from XML.
        /// </summary>
        public bool UseChannel2 {
            get { return _UseChannel2; }
            set { if (_UseChannel2 != value) NotifyPropertyChanged(ref _UseChannel2, value, "UseChannel2"); }
        }

        public int DetectCount {
            get { return _DetectCount; }
            set { if (_DetectCount != value) NotifyPropertyChanged(ref _DetectCount, value, "DetectCount"); }
        }

        public int PolarityCount {
            get { return _PolarityCount; }
            set { if (_PolarityCount != value) NotifyPropertyChanged(ref _PolarityCount, value, "PolarityCount"); }
        }

        public int PolarityDelay {
            get { return _PolarityDelay; }
            set { if (_PolarityDelay != value) NotifyPropertyChanged(ref _PolarityDelay, value, "PolarityDelay"); }
        }

        [XmlIgnore]
        public int MuxTime {
            get { return _MuxTime; }
            set { if (_MuxTime != value) NotifyPropertyChanged(ref _MuxTime, value, "MuxTime"); }
        }

        /// <summary>
        /// Only the array reference is compared. Assigning a new array raises the event even if its
        /// contents match. Changing an element, or a property of an RC_Input inside it, raises
        /// nothing on RailCom; listeners must subscribe to each RC_Input's own PropertyChanged.
        /// Because of XmlIgnore, a deserialized RailCom keeps the 16 default inputs built by the
        /// constructor.
        /// </summary>
        [XmlIgnore]
        public RC_Input[] Inputs {
            get { return _Inputs; }
            set { if (_Inputs != value) NotifyPropertyChanged(ref _Inputs, value, "Inputs"); }
        }
        /// <summary>
        /// Serialized as a nested element, with RC_Input's own XmlIgnore rules applying inside it.
        /// As with Inputs, the comparison is by reference.
        /// </summary>
        public RC_Input Global {
            get { return _Global; }
            set { if (_Global != value) NotifyPropertyChanged(ref _Global, value, "Global"); }
        }

        /// <summary>
        /// These initializers are the values a new module starts with, before any setter or XML
        /// load changes them.
        /// </summary>
        int _ModuleNumber = 1;
        RC_Input[] _Inputs;
        RC_Input _Global;
        int _ReportDelay = 1000;
        bool _ReportAfterPowerOn = true;
        bool _Report7D = false;
        bool _ReportRX8 = false;
        bool _ReportSpeed = false;
        int _SpeedDelta = 3;
        bool _ReportQoS = false;
        int _QoSDelta = 6;
        int _QoSSuppress = 11;
        bool _ReportContainer = false;
        bool _LogDetection = false;
        bool _UseChannel2 = false;
        int _DetectCount = 15;
        int _PolarityCount = 2;
        int _PolarityDelay = 100;
        int _MuxTime = 33;

        /// <summary>
        /// Assigns through the properties, so each assignment passes through NotifyPropertyChanged
        /// and calls CommandStation.PropertyChange. No handler can be attached yet, so the events
        /// reach nobody. The object initializer also sets BlockAddress 732 and BlockEnabled true on
        /// Global through RC_Input's setters. That makes four bracketed CommandStation pairs in
        /// all, counting Global and Inputs.
        /// </summary>
        public RailCom() {
            Global = new RC_Input { BlockAddress=732, BlockEnabled=true};
            Inputs = new RC_Input[16];
            // Fills all 16 slots with default inputs, since new RC_Input[16] holds only null
            // references. The elements are stored directly into the array, so no notification runs
            // for them.
            for (int c = 0; c != 16; c++) Inputs[c] = new RC_Input();
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same sequence as RC_Input's helper, but the event sender is this RailCom, so handlers
        /// learn only which of its own properties changed.
        /// </summary>
        T NotifyPropertyChanged<T>(ref T setval, T newval, string info) {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }

    }

    /// <summary>
    /// Settings of the reverser module, saved under a root element named Reverser. None of its
    /// properties is XmlIgnore, so every public property goes into the XML, ModuleNumber included.
    /// The turnout and feedback groups are numbered families of separate properties, not arrays, so
    /// each member has its own backing field, default and notification name.
    /// </summary>
    [XmlRoot(ElementName = "Reverser")]
    public class Reverser : INotifyPropertyChanged {

        public int ModuleNumber {
            get { return _ModuleNumber; }
            set {
                if (_ModuleNumber != value) {
                    NotifyPropertyChanged(ref _ModuleNumber, value, "ModuleNumber"); 
                }
            }
        }

        public int StartUpDelay {
            get { return _StartUpDelay; }
            set { if (_StartUpDelay != value) NotifyPropertyChanged(ref _StartUpDelay, value, "StartUpDelay"); }
        }

        public bool ReportAfterPowerOn {
            get { return _ReportAfterPowerOn; }
            set { if (_ReportAfterPowerOn != value) NotifyPropertyChanged(ref _ReportAfterPowerOn, value, "ReportAfterPowerOn"); }
        }

        public int ReportDelay {
            get { return _ReportDelay; }
            set { if (_ReportDelay != value) NotifyPropertyChanged(ref _ReportDelay, value, "ReportDelay"); }
        }

        public int OffDelay {
            get { return _OffDelay; }
            set { if (_OffDelay != value) NotifyPropertyChanged(ref _OffDelay, value, "OffDelay"); }
        }

        public int OnDelay {
            get { return _OnDelay; }
            set { if (_OnDelay != value) NotifyPropertyChanged(ref _OnDelay, value, "OnDelay"); }
        }

        public int PolarityFeedbackAddress {
            get { return _PolarityFeedbackAddress; }
            set { if (_PolarityFeedbackAddress != value) NotifyPropertyChanged(ref _PolarityFeedbackAddress, value, "PolarityFeedbackAddress"); }
        }

        public int PolarityFeedbackPolarity {
            get { return _PolarityFeedbackPolarity; }
            set { if (_PolarityFeedbackPolarity != value) NotifyPropertyChanged(ref _PolarityFeedbackPolarity, value, "PolarityFeedbackPolarity"); }
        }

        public int StartUpPolarity {
            get { return _StartUpPolarity; }
            set { if (_StartUpPolarity != value) NotifyPropertyChanged(ref _StartUpPolarity, value, "StartUpPolarity"); }
        }

        public int TurnoutAddress_1 {
            get {return _TurnoutAddress_1;}
            set {if (_TurnoutAddress_1!=value) NotifyPropertyChanged(ref _TurnoutAddress_1, value, "TurnoutAddress_1");}
        }

        public int TurnoutMode_1 {
            get { return _TurnoutMode_1; }
            set { if (_TurnoutMode_1 != value) NotifyPropertyChanged(ref _TurnoutMode_1, value, "TurnoutMode_1"); }
        }

        public int TurnoutState_1 {
            get { return _TurnoutState_1; }
            set { if (_TurnoutState_1 != value) NotifyPropertyChanged(ref _TurnoutState_1, value, "TurnoutState_1"); }
        }

        public int TurnoutPolarity_1 {
            get { return _TurnoutPolarity_1; }
            set { if (_TurnoutPolarity_1 != value) NotifyPropertyChanged(ref _TurnoutPolarity_1, value, "TurnoutPolarity_1"); }
        }

        public int TurnoutAddress_2 {
            get { return _TurnoutAddress_2; }
            set { if (_TurnoutAddress_2 != value) NotifyPropertyChanged(ref _TurnoutAddress_2, value, "TurnoutAddress_2"); }
        }

        public int TurnoutMode_2 {
            get { return _TurnoutMode_2; }
            set { if (_TurnoutMode_2 != value) NotifyPropertyChanged(ref _TurnoutMode_2, value, "TurnoutMode_2"); }
        }

        public int TurnoutState_2 {
            get { return _TurnoutState_2; }
            set { if (_TurnoutState_2 != value) NotifyPropertyChanged(ref _TurnoutState_2, value, "TurnoutState_2"); }
        }

        public int TurnoutPolarity_2 {
            get { return _TurnoutPolarity_2; }
            set { if (_TurnoutPolarity_2 != value) NotifyPropertyChanged(ref _TurnoutPolarity_2, value, "TurnoutPolarity_2"); }
        }

        public int TurnoutAddress_3 {
            get { return _TurnoutAddress_3; }
            set { if (_TurnoutAddress_3 != value) NotifyPropertyChanged(ref _TurnoutAddress_3, value, "TurnoutAddress_3"); }
        }

        public int TurnoutMode_3 {
            get { return _TurnoutMode_3; }
            set { if (_TurnoutMode_3 != value) NotifyPropertyChanged(ref _TurnoutMode_3, value, "TurnoutMode_3"); }
        }

        public int TurnoutState_3 {
            get { return _TurnoutState_3; }
            set { if (_TurnoutState_3 != value) NotifyPropertyChanged(ref _TurnoutState_3, value, "TurnoutState_3"); }
        }

        public int TurnoutPolarity_3 {
            get { return _TurnoutPolarity_3; }
            set { if (_TurnoutPolarity_3 != value) NotifyPropertyChanged(ref _TurnoutPolarity_3, value, "TurnoutPolarity_3"); }
        }

        public int FeedbackAddress_1 {
            get { return _FeedbackAddress_1; }
            set { if (_FeedbackAddress_1 != value) NotifyPropertyChanged(ref _FeedbackAddress_1, value, "FeedbackAddress_1"); }
        }

        public int FeedbackPolarity_1 {
            get { return _FeedbackPolarity_1; }
            set { if (_FeedbackPolarity_1 != value) NotifyPropertyChanged(ref _FeedbackPolarity_1, value, "FeedbackPolarity_1"); }
        }

        public int FeedbackAddress_2 {
            get { return _FeedbackAddress_2; }
            set { if (_FeedbackAddress_2 != value) NotifyPropertyChanged(ref _FeedbackAddress_2, value, "FeedbackAddress_2"); }
        }

        public int FeedbackPolarity_2 {
            get { return _FeedbackPolarity_2; }
            set { if (_FeedbackPolarity_2 != value) NotifyPropertyChanged(ref _FeedbackPolarity_2, value, "FeedbackPolarity_2"); }
        }

        public int FeedbackAddress_3 {
            get { return _FeedbackAddress_3; }
            set { if (_FeedbackAddress_3 != value) NotifyPropertyChanged(ref _FeedbackAddress_3, value, "FeedbackAddress_3"); }
        }

        public int FeedbackPolarity_3 {
            get { return _FeedbackPolarity_3; }
            set { if (_FeedbackPolarity_3 != value) NotifyPropertyChanged(ref _FeedbackPolarity_3, value, "FeedbackPolarity_3"); }
        }

        public int FeedbackAddress_4 {
            get { return _FeedbackAddress_4; }
            set { if (_FeedbackAddress_4 != value) NotifyPropertyChanged(ref _FeedbackAddress_4, value, "FeedbackAddress_4"); }
        }

        public int FeedbackPolarity_4 {
            get { return _FeedbackPolarity_4; }
            set { if (_FeedbackPolarity_4 != value) NotifyPropertyChanged(ref _FeedbackPolarity_4, value, "FeedbackPolarity_4"); }
        }

        public int FeedbackAddress_5 {
            get { return _FeedbackAddress_5; }
            set { if (_FeedbackAddress_5 != value) NotifyPropertyChanged(ref _FeedbackAddress_5, value, "FeedbackAddress_5"); }
        }

        public int FeedbackPolarity_5 {
            get { return _FeedbackPolarity_5; }
            set { if (_FeedbackPolarity_5 != value) NotifyPropertyChanged(ref _FeedbackPolarity_5, value, "FeedbackPolarity_5"); }
        }

        public int FeedbackAddress_6 {
            get { return _FeedbackAddress_6; }
            set { if (_FeedbackAddress_6 != value) NotifyPropertyChanged(ref _FeedbackAddress_6, value, "FeedbackAddress_6"); }
        }

        public int FeedbackPolarity_6 {
            get { return _FeedbackPolarity_6; }
            set { if (_FeedbackPolarity_6 != value) NotifyPropertyChanged(ref _FeedbackPolarity_6, value, "FeedbackPolarity_6"); }
        }

        public bool UseSensors {
            get { return _UseSensors; }
            set { if (_UseSensors != value) NotifyPropertyChanged(ref _UseSensors, value, "UseSensors"); }
        }

        public int S1Address {
            get { return _S1Address; }
            set { if (_S1Address != value) NotifyPropertyChanged(ref _S1Address, value, "S1Address"); }
        }

        public int S2Address {
            get { return _S2Address; }
            set { if (_S2Address != value) NotifyPropertyChanged(ref _S2Address, value, "S2Address"); }
        }

        public int TrackAddress {
            get { return _TrackAddress; }
            set { if (_TrackAddress != value) NotifyPropertyChanged(ref _TrackAddress, value, "TrackAddress"); }
        }

        public bool UseShortDetection {
            get { return _UseShortDetection; }
            set { if (_UseShortDetection != value) NotifyPropertyChanged(ref _UseShortDetection, value, "UseShortDetection"); }
        }

        public bool EnableShortDetection {
            get { return _EnableShortDetection; }
            set { if (_EnableShortDetection != value) NotifyPropertyChanged(ref _EnableShortDetection, value, "EnableShortDetection"); }
        }

        public int ShortDelay {
            get { return _ShortDelay; }
            set { if (_ShortDelay != value) NotifyPropertyChanged(ref _ShortDelay, value, "ShortDelay"); }
        }

        public int ShortRetryDelay {
            get { return _ShortRetryDelay; }
            set { if (_ShortRetryDelay != value) NotifyPropertyChanged(ref _ShortRetryDelay, value, "ShortRetryDelay"); }
        }

        public bool AutoShortRetry {
            get { return _AutoShortRetry; }
            set { if (_AutoShortRetry != value) NotifyPropertyChanged(ref _AutoShortRetry, value, "AutoShortRetry"); }
        }

        public bool ReportGPOFF {
            get { return _ReportGPOFF; }
            set { if (_ReportGPOFF != value) NotifyPropertyChanged(ref _ReportGPOFF, value, "ReportGPOFF"); }
        }

        public bool ReportUHLShort {
            get { return _ReportUHLShort; }
            set { if (_ReportUHLShort != value) NotifyPropertyChanged(ref _ReportUHLShort, value, "ReportUHLShort"); }
        }

        public int ReportFBShort {
            get { return _ReportFBShort; }
            set { if (_ReportFBShort != value) NotifyPropertyChanged(ref _ReportFBShort, value, "ReportFBShort"); }
        }



        /// <summary>
        /// In the defaults, TurnoutAddress_1 and TrackAddress both start at 732, and S1Address and
        /// S2Address start at 731 and 733, one on each side of it. Every TurnoutState starts at 1.
        /// FeedbackPolarity_4 to _6 start at 1, while _1 to _3 start at 0.
        /// </summary>
        int _ModuleNumber = 1;
        int _StartUpDelay = 250 ;
        bool _ReportAfterPowerOn = true ;
        int _ReportDelay = 1000 ;
        int _OffDelay = 50 ;
        int _OnDelay = 10 ;
        int _PolarityFeedbackAddress = 0 ;
        int _PolarityFeedbackPolarity = 1 ;
        int _StartUpPolarity = 0 ;
        int _TurnoutAddress_1 = 732;
        int _TurnoutMode_1 = 0 ;
        int _TurnoutState_1 = 1 ;
        int _TurnoutPolarity_1 = 0 ;
        int _TurnoutAddress_2 = 0;
        int _TurnoutMode_2 = 0 ;
        int _TurnoutState_2 = 1 ;
        int _TurnoutPolarity_2 = 0 ;
        int _TurnoutAddress_3 = 0;
        int _TurnoutMode_3 = 0 ;
        int _TurnoutState_3 = 1 ;
        int _TurnoutPolarity_3 = 0;
        int _FeedbackAddress_1 = 0 ;
        int _FeedbackPolarity_1 = 0 ;
        int _FeedbackAddress_2 = 0 ;
        int _FeedbackPolarity_2 = 0 ;
        int _FeedbackAddress_3 = 0 ;
        int _FeedbackPolarity_3 = 0 ;
        int _FeedbackAddress_4 = 0 ;
        int _FeedbackPolarity_4 = 1 ;
        int _FeedbackAddress_5 = 0 ;
        int _FeedbackPolarity_5 = 1 ;
        int _FeedbackAddress_6 = 0 ;
        int _FeedbackPolarity_6 = 1 ;
        bool _UseSensors = true ;
        int _S1Address = 731;
        int _S2Address = 733;
        int _TrackAddress = 732;
        bool _UseShortDetection = false;
        bool _EnableShortDetection = true ;
        int _ShortDelay = 100;
        int _ShortRetryDelay = 1000;
        bool _AutoShortRetry = false;
        bool _ReportGPOFF = true;
        bool _ReportUHLShort = true ;
        int _ReportFBShort = 0;

        // polarity feedback
        public delegate void PolarityChangedEventHandler(int pol);
        /// <summary>
        /// Kept apart from PropertyChanged: it carries a bare int polarity, not a property name,
        /// and no setter raises it.
        /// </summary>
        public event PolarityChangedEventHandler PolarityChanged;

        /// <summary>
        /// Passes pol straight to PolarityChanged subscribers. It stores nothing and makes no
        /// CommandStation calls, so no Reverser property changes. With no subscribers the call does
        /// nothing.
        /// </summary>
        public void PolarityChange(int pol) {
            if (PolarityChanged != null) PolarityChanged(pol);
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Third copy of the same helper, used only by Reverser's setters; PolarityChange does not
        /// go through it.
        /// </summary>
        T NotifyPropertyChanged<T>(ref T setval, T newval, string info) {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }
    }
}
