/*
 * Stores a button panel's mode, decoder, address and aspect list; both the copy constructor and
 * the Aspects setter copy each AspectConfig, so a copied panel holds its own aspect objects.
 */
using System;
using System.Collections.Generic;

namespace SolriRo
{
    [Serializable]
    public class ButtonPanelConfig
    {
        private List<AspectConfig> _aspects = new List<AspectConfig>();

        public ButtonPanelConfig()
        {
            // Defaults are turnout mode, signal decoder, address 1 and an empty aspect list.
            Mode = Modes.Turnouts;
            Decoder = Decoders.Signal;
            Address = 1;
        }

        public ButtonPanelConfig(ButtonPanelConfig other)
        {
            Mode = other.Mode;
            Decoder = other.Decoder;
            Address = other.Address;
            // Goes through the Aspects setter, so the entries are copied, not shared.
            Aspects = other.Aspects;
        }

        public Modes Mode { get; set; }
        public Decoders Decoder { get; set; }
        public decimal Address { get; set; }
        public List<AspectConfig> Aspects
        {
            get { return _aspects; }
            set
            {
                // Without this snapshot, p.Aspects = p.Aspects would Clear the list before the
                // loop reads it, leaving it empty.
                if (value == _aspects) value = new List<AspectConfig>(value);
                _aspects.Clear();
                // A null value just empties the list, so the getter never returns null.
                if (value != null)
                {
                    foreach (AspectConfig a in value) _aspects.Add(new AspectConfig(a));
                }
            }
        }
    }
}
