/*
 * Holds one Mod number, eight bit flags that may stay unset (null), and three parallel eight-slot
 * arrays of bus type, address and polarity; the constructor sizes the arrays and sets every bus to
 * none.
 */
using System.Windows;

namespace SolriRo
{
	public class ContactSet
	{
		public enum BUS_t { none=0, s88=1, lnet=2, FB=3, RS=4, RC=5 }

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

		public ContactSet()
		{
			Bus = new BUS_t[8];
			Addr = new int[8];
			Pol = new char[8];
			for (int x = 0; x < 8; x++)
				Bus[x] = BUS_t.none;
		}
	}
}
