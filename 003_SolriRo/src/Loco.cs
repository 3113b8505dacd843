/*
 * Holds one record's address, direction, speed, 64 function flags and consist settings, and raises
 * PropertyChanged when a value changes. Each setter skips the call when the value is unchanged.
 * Otherwise it routes through NotifyPropertyChanged, which wraps the write and the event in a pair
 * of CommandStation.PropertyChange calls.
 */
using System.ComponentModel;

namespace SolriRo
{
	public class Loco : INotifyPropertyChanged
	{
		private int _Address;

		public int Address
		{
			get
			{
				return _Address;
			}
			set
			{
				if (_Address != value)
					NotifyPropertyChanged(ref _Address, value, "Address");
			}
		}

		private Direction _Direction;

		public Direction Direction
		{
			get
			{
				return _Direction;
			}
			set
			{
				if (_Direction != value)
					NotifyPropertyChanged(ref _Direction, value, "Direction");
			}
		}

		private int _Speed;

		public int Speed
		{
			get
			{
				return _Speed;
			}
			set
			{
				if (_Speed != value)
					NotifyPropertyChanged(ref _Speed, value, "Speed");
			}
		}

		/// <summary>
		/// The setter compares array references, so writing an element in place, such as
		/// Functions[3] = true, raises no event; only assigning a different array does.
		/// </summary>
		private bool[] _Functions = new bool[64];

		public bool[] Functions
		{
			get
			{
				return _Functions;
			}
			set
			{
				if (_Functions != value)
					NotifyPropertyChanged(ref _Functions, value, "Functions");
			}
		}

		private bool _HasFunctions = true;

		public bool HasFunctions
		{
			get
			{
				return _HasFunctions;
			}
			set
			{
				if (_HasFunctions != value)
					NotifyPropertyChanged(ref _HasFunctions, value, "HasFunctions");
			}
		}

		private string _ConsistMode = string.Empty;

		public string ConsistMode
		{
			get
			{
				return _ConsistMode;
			}
			set
			{
				if (_ConsistMode != value)
					NotifyPropertyChanged(ref _ConsistMode, value, "ConsistMode");
			}
		}

		private int _ConsistedWith = 0;

		public int ConsistedWith
		{
			get
			{
				return _ConsistedWith;
			}
			set
			{
				if (_ConsistedWith != value)
					NotifyPropertyChanged(ref _ConsistedWith, value, "ConsistedWith");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Calls PropertyChange(true) before writing the field and PropertyChange(false) after
		/// handlers run, so handlers execute between the two calls; setters discard the returned
		/// value.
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
