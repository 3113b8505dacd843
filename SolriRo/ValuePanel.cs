using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// A value display on the module picture that Module_Main scales on double-click.
    /// </summary>
    public class ValuePanel : Control
    {
        /// <summary>
        /// Position and size as placed by the designer; recorded when the panel is first added
        /// to its parent.
        /// </summary>
        public Point? orgLocation;
        public Size? orgSize;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null && !orgLocation.HasValue)
            {
                orgLocation = Location;
                orgSize = Size;
            }
        }
    }
}
