/*
 * Keeps command-station options and lists as change-notifying properties: startup power and delay,
 * the slot save/restore choice, per-address step settings and two LocoSlot lists. Every setter
 * skips equal values and otherwise writes through a helper that brackets the write and the
 * PropertyChanged event with CommandStation.PropertyChange(true) and (false). UseSavedSlots is
 * only a negated view of UseActualSlots, so one bool backs both choices. AddressStep and LocoSlot
 * are plain records ordered by Address through IComparable, and AddressStep also converts to an
 * int code from its Steps text. ConfigChanged is a separate parameterless event, raised only when
 * ConfigChange is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo
{
    #region CMD

    public class CMD : INotifyPropertyChanged
    {
        bool _SaveRestoreSlots;
        bool _PowerOnAtStartup;
        List<AddressStep> _AddressSteps;
        List<LocoSlot> _SavedSlots;
        List<LocoSlot> _ActualSlots;

        /// <summary>
        /// This public field is marked XmlIgnore, so only the UseActualSlots property carries the
        /// value into XML. Writing the field directly skips all notifications.
        /// </summary>
        [XmlIgnore]
        public bool _UseActualSlots = true;

        /// <summary>
        /// These are the defaults for StartupDelay and ButtonAction. The setters accept any int
        /// without a range check.
        /// </summary>
        int _StartupDelay = 3000;
        int _ButtonAction = 0;

        #region PropertyChanged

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

        #endregion // PropertyChanged

        /// <summary>
        /// Assigns through the property setters. Each field is still null, so every list counts as
        /// changed and each assignment calls CommandStation.PropertyChange(true) and (false),
        /// although no PropertyChanged handler can be attached yet.
        /// </summary>
        internal CMD()
        {
            AddressSteps = new List<AddressStep>();
            SavedSlots = new List<LocoSlot>();
            ActualSlots = new List<LocoSlot>();
        }

        public bool UseActualSlots
        {
            get
            {
                return _UseActualSlots;
            }
            set
            {
                if (_UseActualSlots != value)
                {
                    // Order matters. This first call sets the field and raises UseSavedSlots; the
                    // second writes the same value again and raises UseActualSlots, so both
                    // listeners read the new value.
                    NotifyPropertyChanged(ref _UseActualSlots, value, "UseSavedSlots");
                    NotifyPropertyChanged(ref _UseActualSlots, value, "UseActualSlots");
                }
            }
        }

        /// <summary>
        /// Not serialized. It reads and writes the negation of UseActualSlots, so setting
        /// UseSavedSlots = true stores false there, and both change events come from that setter.
        /// </summary>
        [XmlIgnore]
        public bool UseSavedSlots
        {
            get
            {
                return !UseActualSlots;
            }
            set
            {
                UseActualSlots = !value;
            }
        }

        public bool SaveRestoreSlots
        {
            get
            {
                return _SaveRestoreSlots;
            }
            set
            {
                if (_SaveRestoreSlots != value)
                    NotifyPropertyChanged(ref _SaveRestoreSlots, value, "SaveRestoreSlots");
            }
        }

        public bool PowerOnAtStartup
        {
            get
            {
                return _PowerOnAtStartup;
            }
            set
            {
                if (_PowerOnAtStartup != value)
                    NotifyPropertyChanged(ref _PowerOnAtStartup, value, "PowerOnAtStartup");
            }
        }

        public int StartupDelay
        {
            get
            {
                return _StartupDelay;
            }
            set
            {
                if (_StartupDelay != value)
                    NotifyPropertyChanged(ref _StartupDelay, value, "StartupDelay");
            }
        }

        /// <summary>
        /// The list setters compare references with !=. Assigning another list with equal contents
        /// still raises AddressSteps, while adding or removing items in the current list raises
        /// nothing.
        /// </summary>
        [XmlArrayAttribute]
        [XmlArrayItemAttribute(typeof(AddressStep))]
        public List<AddressStep> AddressSteps
        {
            get
            {
                return _AddressSteps;
            }
            set
            {
                if (_AddressSteps != value)
                    NotifyPropertyChanged(ref _AddressSteps, value, "AddressSteps");
            }
        }

        [XmlArrayAttribute]
        [XmlArrayItemAttribute(typeof(LocoSlot))]
        public List<LocoSlot> SavedSlots
        {
            get
            {
                return _SavedSlots;
            }
            set
            {
                if (_SavedSlots != value)
                    NotifyPropertyChanged(ref _SavedSlots, value, "SavedSlots");
            }
        }

        [XmlArrayAttribute]
        [XmlArrayItemAttribute(typeof(LocoSlot))]
        public List<LocoSlot> ActualSlots
        {
            get
            {
                return _ActualSlots;
            }
            set
            {
                if (_ActualSlots != value)
                    NotifyPropertyChanged(ref _ActualSlots, value, "ActualSlots");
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

        /// <summary>
        /// Only ConfigChange raises ConfigChanged; no setter in this class calls it.
        /// </summary>
        public delegate void ConfigChangedEventHandler();
        public event ConfigChangedEventHandler ConfigChanged;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void ConfigChange()
        {
            if (ConfigChanged != null)
                ConfigChanged();
        }
    }

    /// <summary>
    /// Pairs an address with a step-mode label. The constructor's defaults are address 0 and "Auto
    /// steps".
    /// </summary>
    public class AddressStep : IComparable
    {
        public AddressStep()
        {
            Address = 0;
            Steps = "Auto steps";
        }

        public int Address { get; set; }
        public string Steps { get; set; }

        /// <summary>
        /// Maps the Steps text to a code by exact, case-sensitive match: "Auto steps" gives 0, "14
        /// steps" gives 1, "28 steps" gives 2 and "128 steps" gives 3. Any other text, such as "28
        /// Steps", also yields 0, the same code as "Auto steps".
        /// </summary>
        public static implicit operator int(AddressStep s)
        {
            return s.Steps == "Auto steps" ? 0
                 : s.Steps == "14 steps" ? 1
                 : s.Steps == "28 steps" ? 2
                 : s.Steps == "128 steps" ? 3
                 : 0;
        }

        /// <summary>
        /// Orders by Address only, ascending. Equal addresses and a null argument both compare as
        /// 0, so List.Sort, which is unstable, leaves items with duplicate addresses in no defined
        /// order.
        /// </summary>
        public int CompareTo(object obj)
        {
            AddressStep c = obj as AddressStep;

            if (obj == null)
                return 0;
            else if (Address == c.Address)
                return 0;
            else if (Address < c.Address)
                return -1;
            else if (Address > c.Address)
                return 1;
            else
                return 0;
        }
    }

    /// <summary>
    /// Holds one slot record. The constructor leaves With, SlotNumber and SlotUsage null, and
    /// Functions starts as 29 false entries, indices 0 to 28.
    /// </summary>
    public class LocoSlot : IComparable
    {
        public LocoSlot()
        {
            Address = 0;
            Direction = Direction.Forward;
            Speed = 0;
            Consist = string.Empty;
            Functions = new bool[29];
        }

        public int Address { get; set; }
        public Direction Direction { get; set; }
        public int Speed { get; set; }
        public string Consist { get; set; }
        public int? With { get; set; }
        public int? SlotNumber { get; set; }
        public int? SlotUsage { get; set; }
        public bool[] Functions { get; set; }

        /// <summary>
        /// Uses the same Address-only ordering as AddressStep.CompareTo; for example, addresses 3
        /// and 1200 compare as -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            LocoSlot c = obj as LocoSlot;

            if (obj == null)
                return 0;
            else if (Address == c.Address)
                return 0;
            else if (Address < c.Address)
                return -1;
            else if (Address > c.Address)
                return 1;
            else
                return 0;
        }
    }

    #endregion // CMD
}
