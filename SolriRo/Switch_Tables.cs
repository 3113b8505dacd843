/*
 * Holds the editable settings for a servo and relay decoder and for control-point devices with
 * their aspects, as bindable objects. In every class, each property keeps a private backing field.
 * Its setter does nothing when the value is unchanged; otherwise it calls a private
 * NotifyPropertyChanged helper. That helper stores the value and raises PropertyChanged, with
 * CommandStation.PropertyChange(true) called before and CommandStation.PropertyChange(false)
 * after. ServoDecoder builds fixed arrays of Servo, Relay_Device and Switch_Config objects.
 * Switch_Device owns a list of Switch_Aspect, and each aspect packs its AspectAttribute list into
 * two bit masks. Members marked XmlIgnore are derived or UI-only, so XML stores only the
 * serializable values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;

namespace SolriRo
{
    #region Hardware Setup Classes

    /// <summary>
    /// Per-switch output settings: two integer selectors that default to 0, and four servo flags
    /// plus four relay flags that all start true.
    /// </summary>
    public class Switch_Config : INotifyPropertyChanged
    {
        private int _OutputType = 0;
        public int OutputType
        {
            get { return _OutputType; }
            set
            {
                // Assigning the value a property already holds raises no PropertyChanged and makes
                // no CommandStation call. This pattern repeats in every setter below.
                if (_OutputType != value)
                    NotifyPropertyChanged(ref _OutputType, value, "OutputType");
            }
        }

        private int _OutputVoltage = 0;
        public int OutputVoltage
        {
            get { return _OutputVoltage; }
            set
            {
                if (_OutputVoltage != value)
                    NotifyPropertyChanged(ref _OutputVoltage, value, "OutputVoltage");
            }
        }

        private bool _Servo_1 = true;
        public bool Servo_1
        {
            get { return _Servo_1; }
            set
            {
                if (_Servo_1 != value)
                    NotifyPropertyChanged(ref _Servo_1, value, "Servo_1");
            }
        }

        private bool _Servo_2 = true;
        public bool Servo_2
        {
            get { return _Servo_2; }
            set
            {
                if (_Servo_2 != value)
                    NotifyPropertyChanged(ref _Servo_2, value, "Servo_2");
            }
        }

        private bool _Servo_3 = true;
        public bool Servo_3
        {
            get { return _Servo_3; }
            set
            {
                if (_Servo_3 != value)
                    NotifyPropertyChanged(ref _Servo_3, value, "Servo_3");
            }
        }

        private bool _Servo_4 = true;
        public bool Servo_4
        {
            get { return _Servo_4; }
            set
            {
                if (_Servo_4 != value)
                    NotifyPropertyChanged(ref _Servo_4, value, "Servo_4");
            }
        }

        private bool _Relay_1 = true;
        public bool Relay_1
        {
            get { return _Relay_1; }
            set
            {
                if (_Relay_1 != value)
                    NotifyPropertyChanged(ref _Relay_1, value, "Relay_1");
            }
        }

        private bool _Relay_2 = true;
        public bool Relay_2
        {
            get { return _Relay_2; }
            set
            {
                if (_Relay_2 != value)
                    NotifyPropertyChanged(ref _Relay_2, value, "Relay_2");
            }
        }

        private bool _Relay_3 = true;
        public bool Relay_3
        {
            get { return _Relay_3; }
            set
            {
                if (_Relay_3 != value)
                    NotifyPropertyChanged(ref _Relay_3, value, "Relay_3");
            }
        }

        private bool _Relay_4 = true;
        public bool Relay_4
        {
            get { return _Relay_4; }
            set
            {
                if (_Relay_4 != value)
                    NotifyPropertyChanged(ref _Relay_4, value, "Relay_4");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Writes newval into the caller's backing field through ref, then raises PropertyChanged
        /// with info as the property name, all between the two CommandStation calls. If a handler
        /// throws, the exception propagates before PropertyChange(false) runs. The return value is
        /// newval; none of the setters use it.
        /// </summary>
        private T NotifyPropertyChanged<T>(ref T setval, T newval, String info)
        {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }
    }

    /// <summary>
    /// Two matching sets of fields, one for the On transition and one for the Off transition, each
    /// with a trigger, an angle, a servo and a position. Defaults: OnTrigger 0, OffTrigger 1, both
    /// servos 1, OnPosition 1, OffPosition 2.
    /// </summary>
    public class Relay_Device : INotifyPropertyChanged
    {
        private int _OnTrigger = 0;
        public int OnTrigger
        {
            get { return _OnTrigger; }
            set
            {
                if (_OnTrigger != value)
                    NotifyPropertyChanged(ref _OnTrigger, value, "OnTrigger");
            }
        }

        private int _OffTrigger = 1;
        public int OffTrigger
        {
            get { return _OffTrigger; }
            set
            {
                if (_OffTrigger != value)
                    NotifyPropertyChanged(ref _OffTrigger, value, "OffTrigger");
            }
        }

        private float _OnAngle = 0;
        public float OnAngle
        {
            get { return _OnAngle; }
            set
            {
                // Floats are compared exactly, so any change in the last bit counts as a change
                // and raises the event.
                if (_OnAngle != value)
                    NotifyPropertyChanged(ref _OnAngle, value, "OnAngle");
            }
        }

        private float _OffAngle = 0;
        public float OffAngle
        {
            get { return _OffAngle; }
            set
            {
                if (_OffAngle != value)
                    NotifyPropertyChanged(ref _OffAngle, value, "OffAngle");
            }
        }

        private int _OnServo = 1;
        public int OnServo
        {
            get { return _OnServo; }
            set
            {
                if (_OnServo != value)
                    NotifyPropertyChanged(ref _OnServo, value, "OnServo");
            }
        }

        private int _OnPosition = 1;
        public int OnPosition
        {
            get { return _OnPosition; }
            set
            {
                if (_OnPosition != value)
                    NotifyPropertyChanged(ref _OnPosition, value, "OnPosition");
            }
        }

        private int _OffServo = 1;
        public int OffServo
        {
            get { return _OffServo; }
            set
            {
                if (_OffServo != value)
                    NotifyPropertyChanged(ref _OffServo, value, "OffServo");
            }
        }

        private int _OffPosition = 2;
        public int OffPosition
        {
            get { return _OffPosition; }
            set
            {
                if (_OffPosition != value)
                    NotifyPropertyChanged(ref _OffPosition, value, "OffPosition");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private T NotifyPropertyChanged<T>(ref T setval, T newval, String info)
        {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }
    }

    /// <summary>
    /// Servo motion settings. Each position is held twice, as degrees (Pos_n) and as whole tenths
    /// (PosInt_n), and the two are kept in step. The angle limits RangeMin/RangeMax are derived
    /// from Range.
    /// </summary>
    public class Servo : INotifyPropertyChanged
    {
        private int _ServoType = 45;
        public int ServoType
        {
            get { return _ServoType; }
            set
            {
                if (_ServoType != value)
                {
                    // The first call stores the new type. The next two store the same value again
                    // only to raise events for Is45_Type and Is90_Type, so each of those pairs
                    // CommandStation calls once more.
                    NotifyPropertyChanged(ref _ServoType, value, "ServoType");
                    NotifyPropertyChanged(ref _ServoType, value, "Is45_Type");
                    NotifyPropertyChanged(ref _ServoType, value, "Is90_Type");
                }
            }
        }

        /// <summary>
        /// Writing false does nothing and writing true selects 45, so a pair of exclusive
        /// checkboxes can bind both flags. The one being cleared leaves ServoType alone.
        /// </summary>
        [XmlIgnore]
        public bool Is45_Type { get { return ServoType == 45; } set { if (value) ServoType = 45;} }

        [XmlIgnore]
        public bool Is90_Type { get { return ServoType == 90; } set { if (value) ServoType = 90; } }

        /// <summary>
        /// The default of 90 gives RangeMin -45, RangeMax 45, RangeMinInt -450 and RangeMaxInt 450.
        /// </summary>
        private float _Range = 90;
        public float Range
        {
            get { return _Range; }
            set
            {
                if (_Range != value)
                {
                    NotifyPropertyChanged(ref _Range, value, "Range");
                    // dummy is a throwaway ref target, so the helper can announce the four derived
                    // properties without changing any state. Each value is read after _Range has
                    // been updated, so it reflects the new range.
                    float dummy;
                    dummy = this.RangeMin;
                    NotifyPropertyChanged(ref dummy, this.RangeMin, "RangeMin");
                    dummy = this.RangeMax;
                    NotifyPropertyChanged(ref dummy, this.RangeMax, "RangeMax");
                    dummy = this.RangeMinInt;
                    NotifyPropertyChanged(ref dummy, this.RangeMinInt, "RangeMinInt");
                    dummy = this.RangeMaxInt;
                    NotifyPropertyChanged(ref dummy, this.RangeMaxInt, "RangeMaxInt");
                }
            }
        }

        private int _TravelTime = 750;
        public int TravelTime
        {
            get { return _TravelTime; }
            set
            {
                if (_TravelTime != value)
                    NotifyPropertyChanged(ref _TravelTime, value, "TravelTime");
            }
        }

        private bool _Bounce = false;
        public bool Bounce
        {
            get { return _Bounce; }
            set
            {
                if (_Bounce != value)
                    NotifyPropertyChanged(ref _Bounce, value, "Bounce");
            }
        }

        private float _BounceAngle = 7.5f;
        public float BounceAngle
        {
            get { return _BounceAngle; }
            set
            {
                if (_BounceAngle != value)
                    NotifyPropertyChanged(ref _BounceAngle, value, "BounceAngle");
            }
        }

        private bool _Inertial = false;
        public bool Inertial
        {
            get { return _Inertial; }
            set
            {
                if (_Inertial != value)
                    NotifyPropertyChanged(ref _Inertial, value, "Inertial");
            }
        }

        private float _InertialAngle = 20;
        public float InertialAngle
        {
            get { return _InertialAngle; }
            set
            {
                if (_InertialAngle != value)
                    NotifyPropertyChanged(ref _InertialAngle, value, "InertialAngle");
            }
        }

        /// <summary>
        /// Derived from _Range on every read. The empty setter accepts and discards writes, so a
        /// two-way binding or an assignment cannot change it.
        /// </summary>
        [XmlIgnore]
        public float RangeMin { get { return -_Range / 2; } set { } }

        [XmlIgnore]
        public float RangeMax { get { return _Range / 2; } set { } }

        /// <summary>
        /// Expresses the limit in tenths of a degree, rounded and cast to int but returned as
        /// float. For example, Range 75 gives RangeMin -37.5, so this returns -375.
        /// </summary>
        [XmlIgnore]
        public float RangeMinInt { get { return (int)Math.Round(RangeMin * 10f); } set { } }

        [XmlIgnore]
        public float RangeMaxInt { get { return (int)Math.Round(RangeMax * 10f); } set { } }

        /// <summary>
        /// Only the degree value is written to XML. On load, the setter runs and also fills
        /// _PosInt_1; if the stored value equals the default 37, _PosInt_1 keeps its matching
        /// default of 370.
        /// </summary>
        private float _Pos_1 = 37;
        public float Pos_1
        {
            get { return _Pos_1; }
            set
            {
                if (_Pos_1 != value)
                {
                    NotifyPropertyChanged(ref _Pos_1, value, "Pos_1");
                    // Writes the backing field directly rather than the PosInt_1 setter, which
                    // avoids a loop back into this setter. For Pos_1 = 12.34, PosInt_1 becomes
                    // Math.Round(123.4) = 123 while Pos_1 keeps 12.34.
                    NotifyPropertyChanged(ref _PosInt_1, (int)Math.Round(value * 10), "PosInt_1");
                }
            }
        }

        private float _Pos_2 = -37;
        public float Pos_2
        {
            get { return _Pos_2; }
            set
            {
                if (_Pos_2 != value)
                {
                    NotifyPropertyChanged(ref _Pos_2, value, "Pos_2");
                    NotifyPropertyChanged(ref _PosInt_2, (int)Math.Round(value * 10), "PosInt_2");
                }
            }
        }

        private float _Pos_3 = 0;
        public float Pos_3
        {
            get { return _Pos_3; }
            set
            {
                if (_Pos_3 != value)
                {
                    NotifyPropertyChanged(ref _Pos_3, value, "Pos_3");
                    NotifyPropertyChanged(ref _PosInt_3, (int)Math.Round(value * 10), "PosInt_3");
                }
            }
        }

        private float _Pos_4 = 0;
        public float Pos_4
        {
            get { return _Pos_4; }
            set
            {
                if (_Pos_4 != value)
                {
                    NotifyPropertyChanged(ref _Pos_4, value, "Pos_4");
                    NotifyPropertyChanged(ref _PosInt_4, (int)Math.Round(value * 10), "PosInt_4");
                }
            }
        }

        /// <summary>
        /// XmlSerializer serializes public members only, so this private field is never written
        /// whatever its attribute. The public PosInt_1 below is the member that XmlIgnore actually
        /// excludes.
        /// </summary>
        [XmlIgnore]
        private int _PosInt_1 = 370;
        [XmlIgnore]
        public int PosInt_1
        {
            get { return _PosInt_1; }
            set
            {
                if (_PosInt_1 != value)
                {
                    NotifyPropertyChanged(ref _PosInt_1, value, "PosInt_1");
                    // Going the other way is exact to one decimal: PosInt_1 = 375 sets Pos_1 to
                    // 37.5. Writing the backing field directly keeps the Pos_1 setter from
                    // rounding it back.
                    NotifyPropertyChanged(ref _Pos_1, (float)value / 10, "Pos_1");
                }
            }
        }

        [XmlIgnore]
        private int _PosInt_2 = -370;
        [XmlIgnore]
        public int PosInt_2
        {
            get { return _PosInt_2; }
            set
            {
                if (_PosInt_2 != value)
                {
                    NotifyPropertyChanged(ref _PosInt_2, value, "PosInt_2");
                    NotifyPropertyChanged(ref _Pos_2, (float)value / 10, "Pos_2");
                }
            }
        }

        [XmlIgnore]
        private int _PosInt_3 = 0;
        [XmlIgnore]
        public int PosInt_3
        {
            get { return _PosInt_3; }
            set
            {
                if (_PosInt_3 != value)
                {
                    NotifyPropertyChanged(ref _PosInt_3, value, "PosInt_3");
                    // Same two-way link as PosInt_1 and Pos_1; the integer form suits controls
                    // that work in whole steps of 0.1 degree.
                    NotifyPropertyChanged(ref _Pos_3, (float)value / 10, "Pos_3");
                }
            }
        }

        [XmlIgnore]
        private int _PosInt_4 = 0;
        [XmlIgnore]
        public int PosInt_4
        {
            get { return _PosInt_4; }
            set
            {
                if (_PosInt_4 != value)
                {
                    NotifyPropertyChanged(ref _PosInt_4, value, "PosInt_4");
                    NotifyPropertyChanged(ref _Pos_4, (float)value / 10, "Pos_4");
                }
            }
        }

        /// <summary>
        /// Plain settings with no range checks in this class. Any int or bool, including negatives,
        /// is stored exactly as given.
        /// </summary>
        private bool _AnalogControl = false;
        public bool AnalogControl
        {
            get { return _AnalogControl; }
            set
            {
                if (_AnalogControl != value)
                    NotifyPropertyChanged(ref _AnalogControl, value, "AnalogControl");
            }
        }

        private int _DCCextAddress = 0;
        public int DCCextAddress
        {
            get { return _DCCextAddress; }
            set
            {
                if (_DCCextAddress != value)
                    NotifyPropertyChanged(ref _DCCextAddress, value, "DCCextAddress");
            }
        }

        private bool _RestoreLastPosition = false;
        public bool RestoreLastPosition
        {
            get { return _RestoreLastPosition; }
            set
            {
                if (_RestoreLastPosition != value)
                    NotifyPropertyChanged(ref _RestoreLastPosition, value, "RestoreLastPosition");
            }
        }

        private int _CenterTrimming = 0;
        public int CenterTrimming
        {
            get { return _CenterTrimming; }
            set
            {
                if (_CenterTrimming != value)
                    NotifyPropertyChanged(ref _CenterTrimming, value, "CenterTrimming");
            }
        }

        private int _ServoPower = 1;
        public int ServoPower
        {
            get { return _ServoPower; }
            set
            {
                if (_ServoPower != value)
                    NotifyPropertyChanged(ref _ServoPower, value, "ServoPower");
            }
        }

        /// <summary>
        /// The three timing values default to 250, 100 and 100 (this one is the 250), and
        /// PowerBeforeTurnTime and PulseAfterPowerTime are the two at 100. The units are not fixed
        /// here.
        /// </summary>
        private int _PowerAfterTurnTime = 250;
        public int PowerAfterTurnTime
        {
            get { return _PowerAfterTurnTime; }
            set
            {
                if (_PowerAfterTurnTime != value)
                    NotifyPropertyChanged(ref _PowerAfterTurnTime, value, "PowerAfterTurnTime");
            }
        }

        private int _ServoPulse = 0;
        public int ServoPulse
        {
            get { return _ServoPulse; }
            set
            {
                if (_ServoPulse != value)
                    NotifyPropertyChanged(ref _ServoPulse, value, "ServoPulse");
            }
        }

        private int _PulseAfterTurnTime = 250;
        public int PulseAfterTurnTime
        {
            get { return _PulseAfterTurnTime; }
            set
            {
                if (_PulseAfterTurnTime != value)
                    NotifyPropertyChanged(ref _PulseAfterTurnTime, value, "PulseAfterTurnTime");
            }
        }

        private int _PowerBeforeTurnTime = 100;
        public int PowerBeforeTurnTime
        {
            get { return _PowerBeforeTurnTime; }
            set
            {
                if (_PowerBeforeTurnTime != value)
                    NotifyPropertyChanged(ref _PowerBeforeTurnTime, value, "PowerBeforeTurnTime");
            }
        }

        private int _PulseAfterPowerTime = 100;
        public int PulseAfterPowerTime
        {
            get { return _PulseAfterPowerTime; }
            set
            {
                if (_PulseAfterPowerTime != value)
                    NotifyPropertyChanged(ref _PulseAfterPowerTime, value, "PulseAfterPowerTime");
            }
        }

        private int _PulseOffVoltage = 1;
        public int PulseOffVoltage
        {
            get { return _PulseOffVoltage; }
            set
            {
                if (_PulseOffVoltage != value)
                    NotifyPropertyChanged(ref _PulseOffVoltage, value, "PulseOffVoltage");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private T NotifyPropertyChanged<T>(ref T setval, T newval, String info)
        {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }
    }

    /// <summary>
    /// Serialized with the root element name ServoDecoder, and contains the servo, relay and switch
    /// arrays as child elements.
    /// </summary>
    [XmlRoot(ElementName="ServoDecoder")]
    public class ServoDecoder : INotifyPropertyChanged
    {
        /// <summary>
        /// Fills every slot, so the arrays start with no null elements: 12 servos, 8 relays and 4
        /// switch configs. Deserialization assigns new arrays through the setters, so after a load
        /// the lengths follow the file rather than these counts.
        /// </summary>
        public ServoDecoder()
        {
            this.Servos = new Servo[12];
            for (int i = 0; i < 12; i++)
                this.Servos[i] = new Servo();

            this.Relays = new Relay_Device[8];
            for (int i = 0; i < 8; i++)
                this.Relays[i] = new Relay_Device();

            this.Switches = new Switch_Config[4];
            for (int i = 0; i < 4; i++)
                this.Switches[i] = new Switch_Config();
        }

        /// <summary>
        /// The auto-properties raise no event when a whole array is replaced. Edits inside an
        /// element are reported only through that element's own PropertyChanged.
        /// </summary>
        public Servo[] Servos
        {
            get;
            set;
        }

        public Relay_Device[] Relays
        {
            get;
            set;
        }

        public Switch_Config[] Switches
        {
            get;
            set;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private T NotifyPropertyChanged<T>(ref T setval, T newval, String info)
        {
            // Same bracketing as the other classes' helpers. No property of ServoDecoder shown
            // here routes through it.
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }
    }

    #endregion

    #region Control Point Map Classes

    /// <summary>
    /// Serialized under the element name Device. Besides address, output and timing settings it
    /// holds the aspect list and the dark-aspect numbers.
    /// </summary>
    [XmlType(TypeName="Device")]
    public class Switch_Device : INotifyPropertyChanged
    {
        private int _DeviceID = 1;
        public int DeviceID
        {
            get { return _DeviceID; }
            set
            {
                if (value != _DeviceID)
                    NotifyPropertyChanged(ref _DeviceID, value, "DeviceID");
            }
        }

        private int _BlinksPerMinute = 75;
        public int BlinksPerMinute
        {
            // Reads never return less than 1: a stored 0 or -5 reads back as 1, while the field
            // keeps the raw value. Both XML output and CopyFrom go through this getter, so they
            // see the clamped value.
            get { return (_BlinksPerMinute > 0) ? _BlinksPerMinute : 1; }
            set
            {
                if (value != _BlinksPerMinute)
                    NotifyPropertyChanged(ref _BlinksPerMinute, value, "BlinksPerMinute");
            }
        }

        private Image _DeviceImage = null;

        /// <summary>
        /// Runtime-only image, left out of XML. It is compared by reference, so assigning a
        /// different Image object raises the event even if the pixels match.
        /// </summary>
        [XmlIgnore]
        public Image DeviceImage
        {
            get { return _DeviceImage; }
            set
            {
                if (value != _DeviceImage)
                    NotifyPropertyChanged(ref _DeviceImage, value, "DeviceImage");
            }
        }

        /// <summary>
        /// FirstAddress, Addresses, FirstOutput and Outputs all default to 1. Nothing here limits
        /// how they relate to each other.
        /// </summary>
        private int _FirstAddress = 1;
        public int FirstAddress
        {
            get { return _FirstAddress; }
            set
            {
                if (value != _FirstAddress)
                    NotifyPropertyChanged(ref _FirstAddress, value, "FirstAddress");
            }
        }

        private int _Addresses = 1;
        public int Addresses
        {
            get { return _Addresses; }
            set
            {
                if (value != _Addresses)
                    NotifyPropertyChanged(ref _Addresses, value, "Addresses");
            }
        }

        private int _FirstOutput = 1;
        public int FirstOutput
        {
            get { return _FirstOutput; }
            set
            {
                if (value != _FirstOutput)
                    NotifyPropertyChanged(ref _FirstOutput, value, "FirstOutput");
            }
        }

        private int _Outputs = 1;
        public int Outputs
        {
            get { return _Outputs; }
            set
            {
                if (value != _Outputs)
                    NotifyPropertyChanged(ref _Outputs, value, "Outputs");
            }
        }

        private bool _Blank = true;
        public bool Blank
        {
            get { return _Blank; }
            set
            {
                if (_Blank != value)
                    NotifyPropertyChanged(ref _Blank, value, "Blank");
            }
        }

        private bool _Fade = true;
        public bool Fade
        {
            get { return _Fade; }
            set
            {
                if (_Fade != value)
                    NotifyPropertyChanged(ref _Fade, value, "Fade");
            }
        }

        private bool _Limit = false;
        public bool Limit
        {
            get { return _Limit; }
            set
            {
                if (_Limit != value)
                    NotifyPropertyChanged(ref _Limit, value, "Limit");
            }
        }

        private bool _Dark = false;
        public bool Dark
        {
            get { return _Dark; }
            set
            {
                if (_Dark != value)
                    NotifyPropertyChanged(ref _Dark, value, "Dark");
            }
        }

        /// <summary>
        /// Defaults to -1, as DefaultAspect does. This class does not check either value against
        /// the aspect list.
        /// </summary>
        private int _DarkAspect = -1;
        public int DarkAspect
        {
            get { return _DarkAspect; }
            set
            {
                if (_DarkAspect != value)
                    NotifyPropertyChanged(ref _DarkAspect, value, "DarkAspect");
            }
        }

        private bool _NoInit = false;
        public bool NoInit
        {
            get { return _NoInit; }
            set
            {
                if (_NoInit != value)
                    NotifyPropertyChanged(ref _NoInit, value, "NoInit");
            }
        }

        private bool _HasDefault = false;
        public bool HasDefault
        {
            get { return _HasDefault; }
            set
            {
                if (_HasDefault != value)
                    NotifyPropertyChanged(ref _HasDefault, value, "HasDefault");
            }
        }

        private int _DefaultAspect = -1;
        public int DefaultAspect
        {
            get { return _DefaultAspect; }
            set
            {
                if (_DefaultAspect != value)
                    NotifyPropertyChanged(ref _DefaultAspect, value, "DefaultAspect");
            }
        }

        private int _AspectMapIndex = 0;
        public int AspectMapIndex
        {
            get { return _AspectMapIndex; }
            set
            {
                if (_AspectMapIndex != value)
                    NotifyPropertyChanged(ref _AspectMapIndex, value, "AspectMapIndex");
            }
        }


        /// <summary>
        /// 42 is only the initial capacity; the list starts empty. The setter compares references,
        /// so replacing the list raises Aspects, but Add or Remove on the existing list raises
        /// nothing.
        /// </summary>
        private List<Switch_Aspect> _Aspects = new List<Switch_Aspect>(42);
        public List<Switch_Aspect> Aspects
        {
            get { return _Aspects; }
            set
            {
                if (value != _Aspects)
                    NotifyPropertyChanged(ref _Aspects, value, "Aspects");
            }
        }

        private List<int> _DarkAspects = new List<int>();
        public List<int> DarkAspects
        {
            get { return _DarkAspects; }
            set
            {
                // Same reference rule as Aspects: only assigning a different list instance raises
                // DarkAspects.
                if (value != _DarkAspects)
                    NotifyPropertyChanged(ref _DarkAspects, value, "DarkAspects");
            }
        }

        public Switch_Device()
        {
            // Writes the backing fields directly with the same values as the initializers, so
            // construction raises no PropertyChanged and makes no CommandStation call.
            _DeviceID = 1;
            _FirstAddress = 1;
            _Addresses = 1;
            _FirstOutput = 1;
            _Outputs = 1;
            _Blank = true;
        }

        /// <summary>
        /// Copies every setting and the aspects (with their image names) from other. DeviceImage
        /// is not copied: the callers set it afterwards.
        /// </summary>
        public void CopyFrom(Switch_Device other)
        {
            // Every value goes through the public setters, so each one that differs raises its own
            // event. Values already equal stay silent. A null other throws NullReferenceException
            // here.
            DeviceID = other.DeviceID;
            BlinksPerMinute = other.BlinksPerMinute;
            FirstAddress = other.FirstAddress;
            Addresses = other.Addresses;
            FirstOutput = other.FirstOutput;
            Outputs = other.Outputs;
            Blank = other.Blank;
            Fade = other.Fade;
            Limit = other.Limit;
            Dark = other.Dark;
            DarkAspect = other.DarkAspect;
            NoInit = other.NoInit;
            HasDefault = other.HasDefault;
            DefaultAspect = other.DefaultAspect;
            AspectMapIndex = other.AspectMapIndex;
            // Builds new aspect objects. The copy constructor copies only Aspect and Attributes,
            // so the initializer adds the three image names. Because the list is always new, the
            // Aspects event always fires.
            Aspects = other.Aspects.ConvertAll(a => new Switch_Aspect(a) { SteadyImage = a.SteadyImage, BlinkOffImage = a.BlinkOffImage, BlinkOnImage = a.BlinkOnImage });
            // A fresh list, so later edits to either device's dark-aspect numbers do not affect
            // the other.
            DarkAspects = new List<int>(other.DarkAspects);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private T NotifyPropertyChanged<T>(ref T setval, T newval, String info)
        {
            // CopyFrom can trigger this up to once per copied property, giving many paired
            // PropertyChange calls for one copy.
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }

    }

    // Aspect Definition
    [XmlType(TypeName = "Aspect")]
    public class Switch_Aspect : INotifyPropertyChanged
    {
        /// <summary>
        /// Aspect number, starting at 1. The Attributes list holds one AspectAttribute per
        /// position, and the mask properties read it from index 0 upward.
        /// </summary>
        private int _Aspect = 1;
        public int Aspect
        {
            get { return _Aspect; }
            set
            {
                if (_Aspect != value)
                    NotifyPropertyChanged(ref _Aspect, value, "Aspect");
            }
        }

        /// <summary>
        /// The capacity of 8 matches the length that Equals pads lists to. The list can still hold
        /// any number of entries.
        /// </summary>
        private List<AspectAttribute> _Attributes = new List<AspectAttribute>(8);
        public List<AspectAttribute> Attributes
        {
            get { return _Attributes; }
            set
            {
                if (value != _Attributes)
                    NotifyPropertyChanged(ref _Attributes, value, "Attributes");
            }
        }

        [XmlIgnore]
        public int AttribLo
        {
            get
            {
                // Bit i of the result is bit 0 of attribute i. If the attributes cast to 1, 2 and
                // 3, Lo = 1 | 0<<1 | 1<<2 = 5. C# takes int shift counts mod 32, so a 33rd
                // attribute would land on bit 0 again.
                int Lo = 0;
                int Bit = 0;
                for (int i = 0; i < Attributes.Count; i++, Bit++)
                    Lo |= (((int)Attributes[i] >> 0) & 1) << Bit;
                return Lo;
            }
        }

        [XmlIgnore]
        public int AttribHi
        {
            get
            {
                // The companion to AttribLo, using bit 1 of each attribute. For attributes cast to
                // 1, 2 and 3, Hi = 0 | 1<<1 | 1<<2 = 6. Higher bits of each attribute are ignored
                // by both masks.
                int Hi = 0;
                int Bit = 0;
                for (int i = 0; i < Attributes.Count; i++, Bit++)
                    Hi |= (((int)Attributes[i] >> 1) & 1) << Bit;
                return Hi;
            }
        }

        /// <summary>
        /// Image names are plain strings written to XML. They take no part in Equals or the change
        /// events.
        /// </summary>
        public String SteadyImage { get; set; }

        public String BlinkOffImage { get; set; }

        public String BlinkOnImage { get; set; }

        public Switch_Aspect()
        {
        }

        /// <summary>
        /// Copies the aspect number and the attribute values into this object's own new list,
        /// without raising events. Image names and event subscribers are not copied.
        /// </summary>
        public Switch_Aspect(Switch_Aspect other)
        {
            _Aspect = other._Aspect;
            _Attributes.AddRange(other.Attributes);
        }

        public override bool Equals(object obj)
        {
            Switch_Aspect other = obj as Switch_Aspect;
            // check for null
            if (other == null)
                return false;

            // Pads both lists in place with Off up to 8 entries, so calling Equals can change
            // either object's Attributes.Count without raising any event. As a result, [X] and [X,
            // Off] compare equal.
            while (Attributes.Count < 8)
                Attributes.Add(AspectAttribute.Off);
            while (other.Attributes.Count < 8)
                other.Attributes.Add(AspectAttribute.Off);
            bool Eq = true;
            if (Eq)
            {
                // The loop runs over this object's count and checks every position without
                // stopping early. The aspect numbers are compared last.
                for (int i = 0; i < Attributes.Count; i++)
                {
                    if (Attributes[i] != other.Attributes[i])
                        Eq = false;
                }
            }
            return (Eq && this.Aspect == other.Aspect);
        }

        public override int GetHashCode()
        {
            // Uses the aspect number alone, which stays consistent with Equals because equal
            // aspects always share Aspect. Aspects that differ only in attributes share a hash.
            return Aspect.GetHashCode();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private T NotifyPropertyChanged<T>(ref T setval, T newval, String info)
        {
            // Attributes changed in place, including the padding done by Equals, bypass this
            // helper and raise nothing.
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);
            return newval;
        }
    }

    #endregion
}
