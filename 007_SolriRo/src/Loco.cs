/*
 * Holds the state of one locomotive (address, direction, speed, a 64-entry function array, consist
 * mode and consist partner) and raises PropertyChanged whenever a setter receives a different
 * value. Every setter goes through NotifyPropertyChanged, which brackets the field assignment and
 * event with CommandStation.PropertyChange(true) and CommandStation.PropertyChange(false).
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace SolriRo
{
  // class that stores Locomotive Data
  public class Loco : INotifyPropertyChanged
  {
    private int _Address = 0;
    public int Address
    {
      get { return _Address; }
      set
      {
        if (_Address != value)
          NotifyPropertyChanged(ref _Address, value, "Address");
      }
    }
    private Direction _Direction;
    public Direction Direction
    {
      get { return _Direction; }
      set
      {
        if (_Direction != value)
          NotifyPropertyChanged(ref _Direction, value, "Direction");
      }
    }
    private int _Speed = 0;
    public int Speed
    {
      get { return _Speed; }
      set
      {
        if (_Speed != value)
          NotifyPropertyChanged(ref _Speed, value, "Speed");
      }
    }
    /// <summary>
    /// Sixty-four function flags, all false at construction; the setter compares array references,
    /// so changing one element in place raises no notification.
    /// </summary>
    private bool[] _Functions = new bool[64];
    public bool[] Functions
    {
      get { return _Functions; }
      set
      {
        if (_Functions != value)
          NotifyPropertyChanged(ref _Functions, value, "Functions");
      }
    }
    private bool _HasFunctions = true;
    public bool HasFunctions
    {
      get { return _HasFunctions; }
      set
      {
        if (_HasFunctions != value)
          NotifyPropertyChanged(ref _HasFunctions, value, "HasFunctions");
      }
    }
    private string _ConsistMode = String.Empty;
    public string ConsistMode
    {
      get { return _ConsistMode; }
      set
      {
        if (_ConsistMode != value)
          NotifyPropertyChanged(ref _ConsistMode, value, "ConsistMode");
      }
    }
    private int _ConsistedWith = 0;
    public int ConsistedWith
    {
      get { return _ConsistedWith; }
      set
      {
        if (_ConsistedWith != value)
          NotifyPropertyChanged(ref _ConsistedWith, value, "ConsistedWith");
      }
    }
    
    public Loco() { }
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Notifies all channels that there is an change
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
