/*
 * Holds track settings as change-notifying properties: input source, power and retry behavior,
 * turnout and feedback numbers, report and event switches, temperature limits, and current and
 * short-circuit limits. Three int settings also appear as derived booleans: CurrentInputSource as
 * Is_LNB_Active, Is_CDE_Active and Is_BBUS_Active; ModeTrackCurrent as ModeAbsolute/ModeRelative;
 * and FirstTurnoutModule as UseRCN_213/UseMultiMAUS. When a backing int changes, its setter also
 * raises events for the derived names, and the bool setters write the int back through its own
 * setter. Each write goes through NotifyPropertyChanged, bracketed by
 * CommandStation.PropertyChange(true) and (false). The derived booleans are XmlIgnore, so only
 * their backing ints reach XML.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo
{
    #region Track

    public class Track : INotifyPropertyChanged
    {
        /// <summary>
        /// CurrentInputSource starts at -1, which matches none of the Is_*_Active checks, so all
        /// three read false until a value of 1, 2 or 3 is set.
        /// </summary>
        int _InputSource = 0; // LNB, BBUS or CDE
        int _CurrentInputSource = -1; // LNB, BBUS or CDE

        /// <summary>
        /// AutoRetry is off by default, and AutoRetryDelay 1000 is stored regardless of AutoRetry.
        /// </summary>
        bool _PowerAtSignal = false;
        bool _AutoRetry = false;
        int _AutoRetryDelay = 1000;

        /// <summary>
        /// Turnout and feedback numbers default to 0, and the setters do not range-check them.
        /// </summary>
        int _OnOffTurnout = 0;
        int _PolarityTurnout = 0;

        int _OnFeedback = 0;
        int _OffFeedback = 0;

        int _PolPosFeedback_1 = 0;
        int _PolPosFeedback_2 = 0;

        int _PolNegFeedback_1 = 0;
        int _PolNegFeedback_2 = 0;

        /// <summary>
        /// The Report* flags and ShortFeedback are independent values; turning ReportFeedbackShort
        /// off does not clear ShortFeedback.
        /// </summary>
        bool _ReportGPOFF = false;
        bool _ReportUHLShort = false;
        bool _ReportPhyShort = false;
        bool _ReportFeedbackShort = false;
        int _ShortFeedback = 0;

        bool _StatusTrackOut = false;
        int _TrackOutFeedback = 0;

        bool _StatusPolarity = false;
        int _PolarityFeedback = 0;

        bool _StatusLoad80 = false;
        int _Load80Feedback = 0;

        bool _EventTrackCurrent = false;
        int _DeltaTrackCurrent = 0;
        int _ModeTrackCurrent = 0;

        bool _EventTrackVoltage = false;
        int _DeltaTrackVoltage = 0;

        bool _EventTrackTemperature = false;
        int _DeltaTrackTemperature = 0;

        /// <summary>
        /// The defaults keep WarnAmpTemperature (70) below MaxAmpTemperature (90), but the setters
        /// do not enforce this; warn 95 with max 90 is stored as given.
        /// </summary>
        int _MaxAmpTemperature = 90;
        int _WarnAmpTemperature = 70;

        int _ShortPulseTime = 100;
        int _TrackPolarity = 0;

        /// <summary>
        /// The MaxTrackCurrent default differs from Programmer's own (750). ShortCircuitDelay 30
        /// matches Programmer and BBus, but each class keeps its own field.
        /// </summary>
        int _MaxTrackCurrent = 1500;
        int _ShortCircuitDelay = 30;
        /// <summary>
        /// Defaults to 1, so UseRCN_213 reads true and UseMultiMAUS false for a new instance.
        /// </summary>
        int _FirstTurnoutModule = 1;


        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Writes through the ref before raising the event, so handlers read the new value. It
        /// returns newval, which no setter here uses.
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
        /// Changing InputSource copies the same value into CurrentInputSource, which raises the
        /// Is_*_Active events.
        /// </summary>
        public int InputSource
        {
            get
            {
                return _InputSource;
            }
            set
            {
                if (_InputSource != value)
                {
                    NotifyPropertyChanged(ref _InputSource, value, "InputSource");

                    // Runs only on an actual change of InputSource, so setting InputSource to its
                    // current value leaves a CurrentInputSource that was set elsewhere unchanged.
                    // For example, with InputSource 1 and CurrentInputSource 3, both stay as they
                    // are after InputSource = 1.
                    CurrentInputSource = value;
                }
            }
        }

        /// <summary>
        /// Can be set on its own, so it may differ from InputSource. It is a public property
        /// without XmlIgnore, so it is serialized as well.
        /// </summary>
        public int CurrentInputSource
        {
            get
            {
                return _CurrentInputSource;
            }
            set
            {
                if (_CurrentInputSource != value)
                {
                    NotifyPropertyChanged(ref _CurrentInputSource, value, "CurrentInputSource");

                    // dummy only satisfies the ref parameter. The value passed is the getter's
                    // fresh result and is discarded with the local; for example, 2 raises
                    // Is_CDE_Active with true and the other two with false.
                    bool dummy = false;
                    NotifyPropertyChanged(ref dummy, Is_LNB_Active, "Is_LNB_Active");
                    NotifyPropertyChanged(ref dummy, Is_BBUS_Active, "Is_BBUS_Active");
                    NotifyPropertyChanged(ref dummy, Is_CDE_Active, "Is_CDE_Active");
                }
            }
        }

        /// <summary>
        /// True only for source 1. The setter is empty, so writes have no effect and the value
        /// always follows CurrentInputSource.
        /// </summary>
        [XmlIgnore]
        public bool Is_LNB_Active
        {
            get
            {
                return (_CurrentInputSource == 1);
            }
            set
            {
            }
        }

        /// <summary>
        /// True only for source 2; the empty setter ignores writes.
        /// </summary>
        [XmlIgnore]
        public bool Is_CDE_Active
        {
            get
            {
                return (_CurrentInputSource == 2);
            }
            set
            {
            }
        }

        /// <summary>
        /// True only for source 3. Per these getters, the numbering is 1 LNB, 2 CDE and 3 BBUS.
        /// </summary>
        [XmlIgnore]
        public bool Is_BBUS_Active
        {
            get
            {
                return (_CurrentInputSource == 3);
            }
            set
            {
            }
        }

        public bool PowerAtSignal
        {
            get
            {
                return _PowerAtSignal;
            }
            set
            {
                if (_PowerAtSignal != value)
                    NotifyPropertyChanged(ref _PowerAtSignal, value, "PowerAtSignal");
            }
        }

        public bool AutoRetry
        {
            get
            {
                return _AutoRetry;
            }
            set
            {
                if (_AutoRetry != value)   
                    NotifyPropertyChanged(ref _AutoRetry, value, "AutoRetry");
            }
        }

        public int AutoRetryDelay
        {
            get
            {
                return _AutoRetryDelay;
            }
            set
            {
                if (_AutoRetryDelay != value)
                    NotifyPropertyChanged(ref _AutoRetryDelay, value, "AutoRetryDelay");
            }
        }

        /// <summary>
        /// OnOffTurnout and PolarityTurnout are independent numbers; setting one never changes the
        /// other.
        /// </summary>
        public int OnOffTurnout
        {
            get
            {
                return _OnOffTurnout;
            }
            set
            {
                if (_OnOffTurnout != value)
                    NotifyPropertyChanged(ref _OnOffTurnout, value, "OnOffTurnout");
            }
        }

        public int PolarityTurnout
        {
            get
            {
                return _PolarityTurnout;
            }
            set
            {
                if (_PolarityTurnout != value)
                    NotifyPropertyChanged(ref _PolarityTurnout, value, "PolarityTurnout");
            }
        }

        /// <summary>
        /// OnFeedback, OffFeedback and the positive and negative polarity feedback pairs below are
        /// separate ints. Nothing checks that they differ, so a number can be reused across them.
        /// </summary>
        public int OnFeedback
        {
            get
            {
                return _OnFeedback;
            }
            set
            {
                if (_OnFeedback != value)
                    NotifyPropertyChanged(ref _OnFeedback, value, "OnFeedback");
            }
        }


        public int OffFeedback
        {
            get
            {
                return _OffFeedback;
            }
            set
            {
                if (_OffFeedback != value)
                    NotifyPropertyChanged(ref _OffFeedback, value, "OffFeedback");
            }
        }

        public int PolPosFeedback_1
        {
            get
            {
                return _PolPosFeedback_1;
            }
            set
            {
                if (_PolPosFeedback_1 != value)
                    NotifyPropertyChanged(ref _PolPosFeedback_1, value, "PolPosFeedback_1");
            }
        }

        public int PolPosFeedback_2
        {
            get
            {
                return _PolPosFeedback_2;
            }
            set
            {
                if (_PolPosFeedback_2 != value)
                    NotifyPropertyChanged(ref _PolPosFeedback_2, value, "PolPosFeedback_2");
            }
        }

        public int PolNegFeedback_1
        {
            get
            {
                return _PolNegFeedback_1;
            }
            set
            {
                if (_PolNegFeedback_1 != value)
                    NotifyPropertyChanged(ref _PolNegFeedback_1, value, "PolNegFeedback_1");
            }
        }

        public int PolNegFeedback_2
        {
            get
            {
                return _PolNegFeedback_2;
            }
            set
            {
                if (_PolNegFeedback_2 != value)
                    NotifyPropertyChanged(ref _PolNegFeedback_2, value, "PolNegFeedback_2");
            }
        }

        public bool ReportGPOFF
        {
            get
            {
                return _ReportGPOFF;
            }
            set
            {
                if (_ReportGPOFF != value)
                    NotifyPropertyChanged(ref _ReportGPOFF, value, "ReportGPOFF");
            }
        }

        public bool ReportUHLShort
        {
            get
            {
                return _ReportUHLShort;
            }
            set
            {
                if (_ReportUHLShort != value)
                    NotifyPropertyChanged(ref _ReportUHLShort, value, "ReportUHLShort");
            }
        }

        public bool ReportPhyShort
        {
            get
            {
                return _ReportPhyShort;
            }
            set
            {
                if (_ReportPhyShort != value)
                    NotifyPropertyChanged(ref _ReportPhyShort, value, "ReportPhyShort");
            }
        }

        public bool ReportFeedbackShort
        {
            get
            {
                return _ReportFeedbackShort;
            }
            set
            {
                if (_ReportFeedbackShort != value)
                    NotifyPropertyChanged(ref _ReportFeedbackShort, value, "ReportFeedbackShort");
            }
        }

        public int ShortFeedback
        {
            get
            {
                return _ShortFeedback;
            }
            set
            {
                if (_ShortFeedback != value)
                    NotifyPropertyChanged(ref _ShortFeedback, value, "ShortFeedback");
            }
        }

        /// <summary>
        /// Each Status* flag has its own feedback number (TrackOutFeedback, PolarityFeedback,
        /// Load80Feedback), and changing a flag leaves its number as it was.
        /// </summary>
        public bool StatusTrackOut
        {
            get
            {
                return _StatusTrackOut;
            }
            set
            {
                if (_StatusTrackOut != value)
                    NotifyPropertyChanged(ref _StatusTrackOut, value, "StatusTrackOut");
            }
        }

        public int TrackOutFeedback
        {
            get
            {
                return _TrackOutFeedback;
            }
            set
            {
                if (_TrackOutFeedback != value)
                    NotifyPropertyChanged(ref _TrackOutFeedback, value, "TrackOutFeedback");
            }
        }

        public bool StatusPolarity
        {
            get
            {
                return _StatusPolarity;
            }
            set
            {
                if (_StatusPolarity != value)
                    NotifyPropertyChanged(ref _StatusPolarity, value, "StatusPolarity");
            }
        }

        public int PolarityFeedback
        {
            get
            {
                return _PolarityFeedback;
            }
            set
            {
                if (_PolarityFeedback != value)
                    NotifyPropertyChanged(ref _PolarityFeedback, value, "PolarityFeedback");
            }
        }

        public bool StatusLoad80
        {
            get
            {
                return _StatusLoad80;
            }
            set
            {
                if (_StatusLoad80 != value)
                    NotifyPropertyChanged(ref _StatusLoad80, value, "StatusLoad80");
            }
        }

        public int Load80Feedback
        {
            get
            {
                return _Load80Feedback;
            }
            set
            {
                if (_Load80Feedback != value)
                    NotifyPropertyChanged(ref _Load80Feedback, value, "Load80Feedback");
            }
        }

        /// <summary>
        /// The Event* flags and their Delta* values are stored independently; a Delta* of 0, the
        /// default, is kept even when the flag is on.
        /// </summary>
        public bool EventTrackCurrent
        {
            get
            {
                return _EventTrackCurrent;
            }
            set
            {
                if (_EventTrackCurrent != value)
                    NotifyPropertyChanged(ref _EventTrackCurrent, value, "EventTrackCurrent");
            }
        }

        public int DeltaTrackCurrent
        {
            get
            {
                return _DeltaTrackCurrent;
            }
            set
            {
                if (_DeltaTrackCurrent != value)
                    NotifyPropertyChanged(ref _DeltaTrackCurrent, value, "DeltaTrackCurrent");
            }
        }

        /// <summary>
        /// This is the backing value for ModeAbsolute/ModeRelative: 0 is absolute and any non-zero
        /// value is relative.
        /// </summary>
        public int ModeTrackCurrent
        {
            get
            {
                return _ModeTrackCurrent;
            }
            set
            {
                if (_ModeTrackCurrent != value)
                {
                    // The field is written first, so the ModeTrackCurrent reads in the next two
                    // calls see the new mode. For example, changing 0 to 1 raises ModeAbsolute
                    // with false and ModeRelative with true.
                    NotifyPropertyChanged(ref _ModeTrackCurrent, value, "ModeTrackCurrent");

                    bool dummy = false;
                    NotifyPropertyChanged(ref dummy, ModeTrackCurrent == 0, "ModeAbsolute");
                    NotifyPropertyChanged(ref dummy, ModeTrackCurrent != 0, "ModeRelative");
                }
            }
        }

        /// <summary>
        /// Writing true stores 0 and writing false stores 1. A stored 5 counts as relative and
        /// stays 5 when ModeRelative is set true, because the guard sees no change.
        /// </summary>
        [XmlIgnore]
        public bool ModeAbsolute
        {
            get
            {
                return _ModeTrackCurrent == 0;
            }
            set
            {
                if ((_ModeTrackCurrent == 0) != value)
                {
                    bool dummy = false;
                    // Goes through the ModeTrackCurrent setter, so the field, its own event and
                    // both mode events come first. The next two calls then raise ModeAbsolute and
                    // ModeRelative again.
                    ModeTrackCurrent = value ? 0 : 1;
                    NotifyPropertyChanged(ref dummy, value, "ModeAbsolute");
                    NotifyPropertyChanged(ref dummy, !value, "ModeRelative");
                }
            }
        }

        /// <summary>
        /// The negation of ModeAbsolute; both the getter and the setter route through it, so the
        /// mode logic stays in one place.
        /// </summary>
        [XmlIgnore]
        public bool ModeRelative
        {
            get
            {
                return !ModeAbsolute;
            }
            set
            {
                ModeAbsolute = !value;
            }
        }

        public bool EventTrackVoltage
        {
            get
            {
                return _EventTrackVoltage;
            }
            set
            {
                if (_EventTrackVoltage != value)
                    NotifyPropertyChanged(ref _EventTrackVoltage, value, "EventTrackVoltage");
            }
        }

        public int DeltaTrackVoltage
        {
            get
            {
                return _DeltaTrackVoltage;
            }
            set
            {
                if (_DeltaTrackVoltage != value)
                    NotifyPropertyChanged(ref _DeltaTrackVoltage, value, "DeltaTrackVoltage");
            }
        }

        /// <summary>
        /// The temperature event follows the same flag-and-delta pattern, and DeltaTrackTemperature
        /// is unrelated to the Max/Warn limits.
        /// </summary>
        public bool EventTrackTemperature
        {
            get
            {
                return _EventTrackTemperature;
            }
            set
            {
                if (_EventTrackTemperature != value)
                    NotifyPropertyChanged(ref _EventTrackTemperature, value, "EventTrackTemperature");
            }
        }

        public int DeltaTrackTemperature
        {
            get
            {
                return _DeltaTrackTemperature;
            }
            set
            {
                if (_DeltaTrackTemperature != value)
                    NotifyPropertyChanged(ref _DeltaTrackTemperature, value, "DeltaTrackTemperature");
            }
        }

        public int MaxAmpTemperature
        {
            get
            {
                return _MaxAmpTemperature;
            }
            set
            {
                if (_MaxAmpTemperature != value)
                    NotifyPropertyChanged(ref _MaxAmpTemperature, value, "MaxAmpTemperature");
            }
        }

        public int WarnAmpTemperature
        {
            get
            {
                return _WarnAmpTemperature;
            }
            set
            {
                if (_WarnAmpTemperature != value)
                    NotifyPropertyChanged(ref _WarnAmpTemperature, value, "WarnAmpTemperature");
            }
        }

        /// <summary>
        /// ShortPulseTime and TrackPolarity are plain ints. TrackPolarity is 0 by default and is
        /// not linked to StatusPolarity or the polarity feedback numbers.
        /// </summary>
        public int ShortPulseTime
        {
            get
            {
                return _ShortPulseTime;
            }
            set
            {
                if (_ShortPulseTime != value)
                    NotifyPropertyChanged(ref _ShortPulseTime, value, "ShortPulseTime");
            }
        }

        public int TrackPolarity
        {
            get
            {
                return _TrackPolarity;
            }
            set
            {
                if (_TrackPolarity != value)
                    NotifyPropertyChanged(ref _TrackPolarity, value, "TrackPolarity");
            }
        }

        public int MaxTrackCurrent
        {
            get
            {
                return _MaxTrackCurrent;
            }
            set
            {
                if (_MaxTrackCurrent != value)
                    NotifyPropertyChanged(ref _MaxTrackCurrent, value, "MaxTrackCurrent");
            }
        }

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

        /// <summary>
        /// This is the backing value for UseRCN_213/UseMultiMAUS: 0 selects UseMultiMAUS and any
        /// non-zero value selects UseRCN_213.
        /// </summary>
        public int FirstTurnoutModule
        {
            get
            {
                return _FirstTurnoutModule;
            }
            set
            {
                if (_FirstTurnoutModule != value)
                {
                    NotifyPropertyChanged(ref _FirstTurnoutModule, value, "FirstTurnoutModule");

                    // Raises both derived names after the write. For example, 1 to 0 raises
                    // UseRCN_213 with false and UseMultiMAUS with true, while 1 to 4 raises both
                    // even though neither bool changed.
                    bool dummy = false;
                    NotifyPropertyChanged(ref dummy, FirstTurnoutModule != 0, "UseRCN_213");
                    NotifyPropertyChanged(ref dummy, FirstTurnoutModule == 0, "UseMultiMAUS");
                }
            }
        }

        /// <summary>
        /// Writing true stores module 1 and writing false stores 0. If FirstTurnoutModule is 4,
        /// setting UseRCN_213 true keeps 4, because the guard sees no change.
        /// </summary>
        [XmlIgnore]
        public bool UseRCN_213
        {
            get
            {
                return FirstTurnoutModule != 0;
            }
            set
            {
                if ((FirstTurnoutModule != 0) != value)
                {
                    bool dummy = false;
                    // The nested setter already raises FirstTurnoutModule, UseRCN_213 and
                    // UseMultiMAUS, and the two calls that follow raise the pair again.
                    FirstTurnoutModule = value ? 1 : 0;
                    NotifyPropertyChanged(ref dummy, value, "UseRCN_213");
                    NotifyPropertyChanged(ref dummy, !value, "UseMultiMAUS");
                }
            }
        }

        /// <summary>
        /// The negation of UseRCN_213, so UseMultiMAUS = true stores FirstTurnoutModule 0.
        /// </summary>
        [XmlIgnore]
        public bool UseMultiMAUS
        {
            get
            {
                return !UseRCN_213;
            }
            set
            {
                UseRCN_213 = !value;
            }
        }
    }

    #endregion // Track
}
