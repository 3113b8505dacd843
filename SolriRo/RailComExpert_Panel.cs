using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolriRo {
    public partial class RailComExpert_Panel : UserControl {
        // This allows us to use the RailComBindingSource BindingSource component even though it's declared
        // in Designer... otherwise we have to manually bind in the constructor and lose WYSIWYG
        public RailComExpert_Panel() {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the binding source; edits then write
            // straight into the shared rc settings.
            RailComBindingSource.Add(CommandStation.Instance.rc);
            LogDetection.Visible = MuxTimeLabel.Visible = MuxTimeMSLabel.Visible = MuxTime.Visible = DetectCountLabel.Visible = DetectCount.Visible = false;   // keep the code but hide all the unused detector options
        }

        #region Interface Commands

        public void SaveToModule() {
            // With channel 2 on, polarity count 7 and delay 100, the text after the command set
            // prefix is "C:RC C2 1 PC 7 PD 100".
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:RC " +        // send the configuration command
                "C2 " + (CommandStation.Instance.rc.UseChannel2 ? '1' : '0') +
                " PC " + CommandStation.Instance.rc.PolarityCount +
                " PD " + CommandStation.Instance.rc.PolarityDelay, "[DEM]");
        }

        public void LoadFromModule() {
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C:RC", "[DEM]");   // query the prog command station for config value
        }

        /// <summary>
        /// This event is called for ANY control's ValueChanged event on this form and is used 
        /// to determine if the system state should be marked dirty so the user is prompted to save on unload.
        /// BUT before we mark anything dirty, we make sure it's REALLY dirty by making sure the 
        /// sender which raised it's Changed event sits in a visible container and has the focus.
        /// </summary>
        void PropertyForm_ControlValueChanged(object sender, EventArgs e) {
            // Binding refreshes and device replies change values without focus, so only a focused
            // control in a visible parent marks the settings dirty. The hosting form must be a
            // PropertyForm.
            if ((sender is Control) && ((sender as Control).Parent.Visible) && ((sender as Control).Focused))
                (FindForm() as PropertyForm).IsDirty = true;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            Utils.HookupControlValueChanged(this, PropertyForm_ControlValueChanged, TheTooltip);
        }
        #endregion

        // here is a handler for all the CHECKBOXES we'll use to draw the images...
        private void Checks_CheckedChanged(object sender, EventArgs e) {
            PropertyForm.CheckBox_CheckedChanged(sender, e);
        }

    }
}
