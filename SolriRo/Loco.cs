/*
 * Holds one locomotive's address, direction, speed, 64 function flags and consist fields. Each
 * setter compares the old and new value, and only on a difference calls NotifyPropertyChanged,
 * which stores the value and raises PropertyChanged between CommandStation.PropertyChange(true)
 * and PropertyChange(false).
 */
using System.ComponentModel;

namespace SolriRo
{
    public class Loco : INotifyPropertyChanged
    {
        private int _Address;
        public int Address
        {
            get { return _Address; }
            set { if (_Address != value) NotifyPropertyChanged(ref _Address, value); }
        }
        private Direction _Direction;
        public Direction Direction
        {
            get { return _Direction; }
            set { if (_Direction != value) NotifyPropertyChanged(ref _Direction, value); }
        }
        private int _Speed;
        public int Speed
        {
            get { return _Speed; }
            set { if (_Speed != value) NotifyPropertyChanged(ref _Speed, value); }
        }
        /// <summary>
        /// Functions is compared by reference, so setting an element of the current array, such as
        /// Functions[3] = true, raises no event; only assigning a different array does.
        /// </summary>
        private bool[] _Functions = new bool[64];
        public bool[] Functions
        {
            get { return _Functions; }
            set { if (_Functions != value) NotifyPropertyChanged(ref _Functions, value); }
        }
        private bool _HasFunctions = true;
        public bool HasFunctions
        {
            get { return _HasFunctions; }
            set { if (_HasFunctions != value) NotifyPropertyChanged(ref _HasFunctions, value); }
        }
        private string _ConsistMode = string.Empty;
        public string ConsistMode
        {
            get { return _ConsistMode; }
            set { if (_ConsistMode != value) NotifyPropertyChanged(ref _ConsistMode, value); }
        }
        private int _ConsistedWith = 0;
        public int ConsistedWith
        {
            get { return _ConsistedWith; }
            set { if (_ConsistedWith != value) NotifyPropertyChanged(ref _ConsistedWith, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills info with the calling property's name, so a set from Speed
        /// reports "Speed"; every setter discards the returned value.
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
}
