/*
 * Models a solenoid decoder: eight outputs with pulse time, CDU bypass and invert flags, eight
 * address entries that each flag which outputs they drive, and a start-up delay, with XML element
 * names set by attributes. Solenoid_Output, Solenoid_Address and Solenoid share one setter
 * pattern: a value is stored only when it differs, and the store and PropertyChanged event run
 * between CommandStation.PropertyChange(true) and PropertyChange(false). ContactSet is a plain
 * holder of eight bus, address and polarity slots plus eight nullable bits, without change
 * notification.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo
{
    [XmlType(TypeName = "Output")]
    public class Solenoid_Output : INotifyPropertyChanged
    {
        private int _PulseTime;
        public int PulseTime
        {
            get { return _PulseTime; }
            set { if (_PulseTime != value) NotifyPropertyChanged(ref _PulseTime, value); }
        }
        private bool _BypassCDU;
        /// <summary>
        /// Left out of XML, so a deserialized output has BypassCDU false until something sets it,
        /// such as SaveToModule from the grid.
        /// </summary>
        [XmlIgnore]
        public bool BypassCDU
        {
            get { return _BypassCDU; }
            set { if (_BypassCDU != value) NotifyPropertyChanged(ref _BypassCDU, value); }
        }
        private bool _Invert;
        public bool Invert
        {
            get { return _Invert; }
            set { if (_Invert != value) NotifyPropertyChanged(ref _Invert, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// For PulseTime changing from 0 to 30, info is "PulseTime" through CallerMemberName,
        /// _PulseTime becomes 30 and listeners receive that name.
        /// </summary>
        private T NotifyPropertyChanged<T>(ref T setval, T newval, [System.Runtime.CompilerServices.CallerMemberName] string info = "")
        {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);

            return newval;
        }
    }

    [XmlType(TypeName = "Address")]
    public class Solenoid_Address : INotifyPropertyChanged
    {
        private int _Address;
        public int Address
        {
            get { return _Address; }
            set { if (_Address != value) NotifyPropertyChanged(ref _Address, value); }
        }
        private bool _Output_1;
        public bool Output_1
        {
            get { return _Output_1; }
            set { if (_Output_1 != value) NotifyPropertyChanged(ref _Output_1, value); }
        }
        private bool _Output_2;
        public bool Output_2
        {
            get { return _Output_2; }
            set { if (_Output_2 != value) NotifyPropertyChanged(ref _Output_2, value); }
        }
        private bool _Output_3;
        public bool Output_3
        {
            get { return _Output_3; }
            set { if (_Output_3 != value) NotifyPropertyChanged(ref _Output_3, value); }
        }
        private bool _Output_4;
        public bool Output_4
        {
            get { return _Output_4; }
            set { if (_Output_4 != value) NotifyPropertyChanged(ref _Output_4, value); }
        }
        private bool _Output_5;
        public bool Output_5
        {
            get { return _Output_5; }
            set { if (_Output_5 != value) NotifyPropertyChanged(ref _Output_5, value); }
        }
        private bool _Output_6;
        public bool Output_6
        {
            get { return _Output_6; }
            set { if (_Output_6 != value) NotifyPropertyChanged(ref _Output_6, value); }
        }
        private bool _Output_7;
        public bool Output_7
        {
            get { return _Output_7; }
            set { if (_Output_7 != value) NotifyPropertyChanged(ref _Output_7, value); }
        }
        private bool _Output_8;
        public bool Output_8
        {
            get { return _Output_8; }
            set { if (_Output_8 != value) NotifyPropertyChanged(ref _Output_8, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private T NotifyPropertyChanged<T>(ref T setval, T newval, [System.Runtime.CompilerServices.CallerMemberName] string info = "")
        {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);

            return newval;
        }
    }

    [XmlRoot(ElementName = "SolenoidDecoder")]
    public class Solenoid : INotifyPropertyChanged
    {

        /// <summary>
        /// Sizes Outputs and, in Output_Props, the grid rows and the number of commands
        /// SaveToModule sends.
        /// </summary>
        public const int nOutputs = 8;
        /// <summary>
        /// The constructor fills Addresses with a loop bounded by nOutputs, so nAddresses must not
        /// be smaller; with both at 8 every entry is filled, and any extra entries would stay null.
        /// </summary>
        public const int nAddresses = 8;

        private Solenoid_Output[] _Outputs;
        public Solenoid_Output[] Outputs
        {
            get { return _Outputs; }
            // Compared by reference: changing an element of the current array raises no event.
            set { if (_Outputs != value) NotifyPropertyChanged(ref _Outputs, value); }
        }
        private Solenoid_Address[] _Addresses;
        public Solenoid_Address[] Addresses
        {
            get { return _Addresses; }
            set { if (_Addresses != value) NotifyPropertyChanged(ref _Addresses, value); }
        }
        private int _StartUpDelay = 250;
        public int StartUpDelay
        {
            get { return _StartUpDelay; }
            set { if (_StartUpDelay != value) NotifyPropertyChanged(ref _StartUpDelay, value); }
        }

        public Solenoid()
        {
            // Assigning through the properties runs the change pattern, so construction already
            // calls CommandStation.PropertyChange for each array and for each value that differs
            // from its default.
            Outputs = new Solenoid_Output[nOutputs];
            Addresses = new Solenoid_Address[nAddresses];
            for (int o = 0; o < nOutputs; ++o)
            {
                Outputs[o] = new Solenoid_Output { PulseTime = 30 };
                // Entry o gets Address o + 1 and only Output_(o+1) true; for o = 2 that is Address
                // 3 with Output_3 set and the other seven false.
                Addresses[o] = new Solenoid_Address
                {
                    Address = o + 1,
                    Output_1 = o == 0,
                    Output_2 = o == 1,
                    Output_3 = o == 2,
                    Output_4 = o == 3,
                    Output_5 = o == 4,
                    Output_6 = o == 5,
                    Output_7 = o == 6,
                    Output_8 = o == 7
                };
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private T NotifyPropertyChanged<T>(ref T setval, T newval, [System.Runtime.CompilerServices.CallerMemberName] string info = "")
        {
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);

            return newval;
        }
    }

    public class ContactSet
    {
        /// <summary>
        /// none is the first member and so the default value; the constructor loop sets that same
        /// value explicitly.
        /// </summary>
        public enum BUS_t { none, s88, lnet, FB, RS, RC };
        public int Mod { get; set; }
        public BUS_t[] Bus { get; set; }
        public int[] Addr { get; set; }
        public char[] Pol { get; set; }
        public bool? Bit0 { get; set; }
        public bool? Bit1 { get; set; }
        public bool? Bit2 { get; set; }
        public bool? Bit3 { get; set; }
        public bool? Bit4 { get; set; }
        public bool? Bit5 { get; set; }
        public bool? Bit6 { get; set; }
        public bool? Bit7 { get; set; }
        /// <summary>
        /// Each array gets eight slots: Bus all none, Addr all 0 and Pol all '\0'; Mod stays 0 and
        /// Bit0 to Bit7 stay null.
        /// </summary>
        public ContactSet()
        {
            Bus = new BUS_t[8];
            Addr = new int[8];
            Pol = new char[8];
            for (int c = 0; c < 8; c++)
                Bus[c] = BUS_t.none;
        }
    }
}
