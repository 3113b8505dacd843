/*
 * Keeps one locomotive's address, direction, speed, function flags and consist settings for data
 * binding; each setter that sees a changed value goes through one helper that stores it and raises
 * PropertyChanged between calls to CommandStation.PropertyChange(true) and PropertyChange(false).
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo
{
	public class Loco : INotifyPropertyChanged
	{
		int _Address;
		Direction _Direction;
		int _Speed;
		bool[] _Functions = new bool[64];
		public event PropertyChangedEventHandler PropertyChanged;

		bool _HasFunctions = true;
		string _ConsistMode = string.Empty;
		int _ConsistedWith = 0;

		public int Address
		{
			get { return _Address; }
			set { if (_Address != value) NotifyPropertyChanged(ref this._Address, value, "Address"); }
		}

		public Direction Direction
		{
			get { return _Direction; }
			set { if (_Direction != value) NotifyPropertyChanged(ref this._Direction, value, "Direction"); }
		}

		public int Speed
		{
			get { return _Speed; }
			set { if (_Speed != value) NotifyPropertyChanged(ref this._Speed, value, "Speed"); }
		}

		public bool[] Functions
		{
			get { return _Functions; }
			// Compares array references, so changing an element of the existing array raises no
			// event; only assigning a different array does.
			set { if (_Functions != value) NotifyPropertyChanged(ref this._Functions, value, "Functions"); }
		}

		public bool HasFunctions
		{
			get { return _HasFunctions; }
			set { if (_HasFunctions != value) NotifyPropertyChanged<bool>(ref this._HasFunctions, value, "HasFunctions"); }
		}

		public string ConsistMode
		{
			get { return _ConsistMode; }
			set { if (_ConsistMode != value) NotifyPropertyChanged(ref this._ConsistMode, value, "ConsistMode"); }
		}

		public int ConsistedWith
		{
			get { return _ConsistedWith; }
			set { if (_ConsistedWith != value) NotifyPropertyChanged(ref this._ConsistedWith, value, "ConsistedWith"); }
		}

		/// <summary>
		/// PropertyChange(true) runs before the field is written and PropertyChange(false) after
		/// the handlers return, so the notification happens inside that bracket; the new value is
		/// returned unchanged.
		/// </summary>
		private T NotifyPropertyChanged<T>(ref T setval, T newval, string info)
		{
			CommandStation.PropertyChange(true);
			setval = newval;
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(info));
			CommandStation.PropertyChange(false);
			return newval;
		}
	}
}
