/*
 * Holds programming-track settings and the values of the current programming request as
 * change-notifying properties. Timing, packet-count and current values (for example PreambleBits
 * 16, ResetPacketsStart 27, AckDeltaCurrent 55) are plain settings. ProgAddress, ProgCV, ProgValue
 * and ProgStatus are XmlIgnore, so only the settings and ProgMode reach XML. PowerStablePacket is
 * stored as an int but is also exposed as the paired bools UseRESET and UseIDLE, and both its
 * setter and theirs raise events for all three names so listeners stay in step. Every change
 * passes through NotifyPropertyChanged, bracketed by CommandStation.PropertyChange(true) and
 * (false).
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo
{
    #region Programmer

    public class Programmer : INotifyPropertyChanged
    {
        /// <summary>
        /// MaxTrackCurrent and ShortCircuitDelay here are separate from the Track fields of the
        /// same names, which default to 1500 and 30 there.
        /// </summary>
        int _MaxTrackCurrent = 750;
        int _ShortCircuitDelay = 30;

        int _SwitchOverDelay = 1000;
        int _PowerStableDelay = 1000;
        /// <summary>
        /// A value of 0 makes UseIDLE true; any non-zero value makes UseRESET true.
        /// </summary>
        int _PowerStablePacket = 0;
        int _PreambleBits = 16;
        int _ResetPacketsStart = 27;
        int _ProgrammingPackets = 8;
        int _ResetPacketsContinue = 9;

        int _AckDeltaCurrent = 55;
        int _POMRepeat = 12;

        int _ProgAddress = 0;
        int _ProgCV = 0;
        int _ProgValue = 0;
        string _ProgStatus = "--";
        /// <summary>
        /// The XmlIgnore attribute sits on this private field, and the public ProgMode property
        /// carries none, so ProgMode is serialized.
        /// </summary>
        [XmlIgnoreAttribute]
        string _ProgMode = "SVC"; // POM, SVC


        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// Assigns before raising the event, so handlers read the new value. When called with a
        /// throwaway local, it raises an event for a computed property without touching any field.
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

        public int SwitchOverDelay
        {
            get
            {
                return _SwitchOverDelay;
            }
            set
            {
                if (_SwitchOverDelay != value)
                    NotifyPropertyChanged(ref _SwitchOverDelay, value, "SwitchOverDelay");
            }
        }

        public int PowerStableDelay
        {
            get
            {
                return _PowerStableDelay;
            }
            set
            {
                if (_PowerStableDelay != value)
                    NotifyPropertyChanged(ref _PowerStableDelay, value, "PowerStableDelay");
            }
        }

        public int PowerStablePacket
        {
            get
            {
                return _PowerStablePacket;
            }
            set
            {
                if (_PowerStablePacket != value)
                {
                    // The field changes first, so the PowerStablePacket reads in the two calls
                    // below already reflect the new value.
                    NotifyPropertyChanged(ref _PowerStablePacket, value, "PowerStablePacket");

                    // dummy is only a write target, because the helper needs a ref and the
                    // computed booleans have no backing field. For example, changing 0 to 2 raises
                    // UseIDLE with false and UseRESET with true.
                    bool dummy = false;
                    NotifyPropertyChanged(ref dummy, PowerStablePacket == 0, "UseIDLE");
                    NotifyPropertyChanged(ref dummy, PowerStablePacket != 0, "UseRESET");
                }
            }
        }

        /// <summary>
        /// Any non-zero PowerStablePacket reads as true. Writing true stores 1 and writing false
        /// stores 0.
        /// </summary>
        [XmlIgnore]
        public bool UseRESET
        {
            get
            {
                return PowerStablePacket != 0;
            }
            set
            {
                // Skips when the state already matches; with PowerStablePacket at 2, setting
                // UseRESET true changes nothing and keeps 2.
                if ((PowerStablePacket != 0) != value)
                {
                    bool dummy = false;
                    // This nested setter already raises PowerStablePacket, UseIDLE and UseRESET.
                    // The two calls after it raise UseRESET and UseIDLE once more.
                    PowerStablePacket = value ? 1 : 0;
                    NotifyPropertyChanged(ref dummy, value, "UseRESET");
                    NotifyPropertyChanged(ref dummy, !value, "UseIDLE");
                }
            }
        }

        /// <summary>
        /// Not serialized. It is the negation of UseRESET, so UseIDLE = true routes to UseRESET =
        /// false and stores 0.
        /// </summary>
        [XmlIgnore]
        public bool UseIDLE
        {
            get
            {
                return !UseRESET;
            }
            set
            {
                UseRESET = !value;
            }
        }
                
        /// <summary>
        /// The preamble and packet counts accept any int; nothing here keeps them positive.
        /// </summary>
        public int PreambleBits
        {
            get
            {
                return _PreambleBits;
            }
            set
            {
                if (_PreambleBits != value)
                    NotifyPropertyChanged(ref _PreambleBits, value, "PreambleBits");
            }
        }

        public int ResetPacketsStart
        {
            get
            {
                return _ResetPacketsStart;
            }
            set
            {
                if (_ResetPacketsStart != value)
                    NotifyPropertyChanged(ref _ResetPacketsStart, value, "ResetPacketsStart");
            }
        }

        public int ProgrammingPackets
        {
            get
            {
                return _ProgrammingPackets;
            }
            set
            {
                if (_ProgrammingPackets != value)
                    NotifyPropertyChanged(ref _ProgrammingPackets, value, "ProgrammingPackets");
            }
        }

        public int ResetPacketsContinue
        {
            get
            {
                return _ResetPacketsContinue;
            }
            set
            {
                if (_ResetPacketsContinue != value)
                    NotifyPropertyChanged(ref _ResetPacketsContinue, value, "ResetPacketsContinue");
            }
        }

        public int AckDeltaCurrent
        {
            get
            {
                return _AckDeltaCurrent;
            }
            set
            {
                if (_AckDeltaCurrent != value)
                    NotifyPropertyChanged(ref _AckDeltaCurrent, value, "AckDeltaCurrent");
            }
        }

        public int POMRepeat
        {
            get
            {
                return _POMRepeat;
            }
            set
            {
                if (_POMRepeat != value)
                    NotifyPropertyChanged(ref _POMRepeat, value, "POMRepeat");
            }
        }

        /// <summary>
        /// ProgAddress, ProgCV and ProgValue start at 0 and ProgStatus at "--" for every new
        /// instance, and none of them is written to XML.
        /// </summary>
        [XmlIgnore]
        public int ProgAddress
        {
            get
            {
                return _ProgAddress;
            }
            set
            {
                if (_ProgAddress != value)
                    NotifyPropertyChanged(ref _ProgAddress, value, "ProgAddress");
            }
        }

        [XmlIgnore]
        public int ProgCV
        {
            get
            {
                return _ProgCV;
            }
            set
            {
                if (_ProgCV != value)
                    NotifyPropertyChanged(ref _ProgCV, value, "ProgCV");
            }
        }

        [XmlIgnore]
        public int ProgValue
        {
            get
            {
                return _ProgValue;
            }
            set
            {
                if (_ProgValue != value)
                    NotifyPropertyChanged(ref _ProgValue, value, "ProgValue");
            }
        }

        [XmlIgnore]
        public string ProgStatus
        {
            get
            {
                return _ProgStatus;
            }
            set
            {
                if (_ProgStatus != value)
                    NotifyPropertyChanged(ref _ProgStatus, value, "ProgStatus");
            }
        }

        /// <summary>
        /// Compared with string !=, which is value equality, so assigning an equal string raises
        /// nothing. Any string is accepted, not only the two listed on the field.
        /// </summary>
        public string ProgMode
        {
            get
            {
                return _ProgMode;
            }
            set
            {
                if (_ProgMode != value)
                    NotifyPropertyChanged(ref _ProgMode, value, "ProgMode");
            }
        }
    }

    #endregion // Programmer
}
