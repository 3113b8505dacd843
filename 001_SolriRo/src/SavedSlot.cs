/*
 * Holds a saved slot's address, direction, speed, consist text and function flags, and orders
 * slots by address alone so collections of them can be sorted.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Management;

namespace SolriRo
{
    public class SavedSlot : System.IComparable
    {
        public SavedSlot()
        {
            Address = 0;
            Direction = SolriRo.Direction.Forward;
            Speed = 0;
            Consist = string.Empty;
            // Starts with 29 flags, all false.
            Functions = new bool[29];
        }

        public int Address { get; set; }
        public Direction Direction { get; set; }
        public int Speed { get; set; }
        public string Consist { get; set; }
        public bool[] Functions { get; set; }

        /// <summary>
        /// Compares by Address only, so two slots with the same address rank as equal whatever
        /// their other fields; for example, address 3 sorts before address 7.
        /// </summary>
        public int CompareTo(object obj)
        {
            SavedSlot c = obj as SavedSlot;
            if (obj == null) return 0;
            else if (this.Address == c.Address) return 0;
            else if (this.Address < c.Address) return -1;
            else if (this.Address > c.Address) return 1;

            return 0;
        }
    }
}
