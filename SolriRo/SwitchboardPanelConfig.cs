//==============================================================================

namespace SolriRo
{
	//==============================================================================

	public class SwitchboardPanelConfig
	{
		/// <summary>
		/// Fills every setting with a default, so a new instance is usable without further setup.
		/// </summary>
		public SwitchboardPanelConfig()
		{
			TurnoutAddress = 1;

			// Each panel's Address is its array index plus one, so SwitchPanels[0] has Address 1
			// and SwitchPanels[15] has Address 16.
			SwitchPanels = new ButtonPanelConfig[16] {
				new ButtonPanelConfig() { Address = 1 },
				new ButtonPanelConfig() { Address = 2 },
				new ButtonPanelConfig() { Address = 3 },
				new ButtonPanelConfig() { Address = 4 },
				new ButtonPanelConfig() { Address = 5 },
				new ButtonPanelConfig() { Address = 6 },
				new ButtonPanelConfig() { Address = 7 },
				new ButtonPanelConfig() { Address = 8 },
				new ButtonPanelConfig() { Address = 9 },
				new ButtonPanelConfig() { Address = 10 },
				new ButtonPanelConfig() { Address = 11 },
				new ButtonPanelConfig() { Address = 12 },
				new ButtonPanelConfig() { Address = 13 },
				new ButtonPanelConfig() { Address = 14 },
				new ButtonPanelConfig() { Address = 15 },
				new ButtonPanelConfig() { Address = 16 }
			};
		}

		/// <summary>
		/// Any int is accepted; only the constructor sets the default of 1.
		/// </summary>
		public int TurnoutAddress { get; set; }

		/// <summary>
		/// The setter can replace the array with one of any length or with null, which drops the
		/// sixteen defaults.
		/// </summary>
		public ButtonPanelConfig[] SwitchPanels { get; set; }
	}
}
