/*
 * Holds a saved address, direction, speed, consist and set of function flags, and orders slots by
 * address alone.
 */
using System;

namespace SolriRo
{
    public class SavedSlot : IComparable
    {
        public SavedSlot()
        {
            Address = 0;
            Direction = Direction.Forward;
            Speed = 0;
            Consist = string.Empty;
            // Creates 29 function flags, indexed 0 to 28, all false.
            Functions = new bool[29];
        }

        public int Address { get; set; }
        public Direction Direction { get; set; }
        public int Speed { get; set; }
        public string Consist { get; set; }
        public bool[] Functions { get; set; }

        public int CompareTo(object obj)
        {
            SavedSlot ss = obj as SavedSlot;
            // A null or non-SavedSlot argument compares as equal instead of throwing, so sorting
            // never fails on it; otherwise addresses 3 and 7 give -1.
            if (ss == null) return 0;
            if (this.Address == ss.Address) return 0;
            if (this.Address < ss.Address) return -1;
            if (this.Address > ss.Address) return 1;
            return 0;
        }
    }
}
