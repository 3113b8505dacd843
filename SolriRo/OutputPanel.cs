/*
 * Shows one numbered output of the switch decoder held in CommandStation.Instance.swdec and lets
 * the user configure the device driving it through a hosted TurnoutButtons control. SetDevice
 * loads a Switch_Device into the buttons, or a placeholder when none is given, and picks the
 * button mode, turnout number and aspect list from it. The save, delete and cancel events raised
 * by the buttons then write back into that shared decoder. On save the edited device is copied
 * back, added to the decoder's list if new, and the static SaveToModule sends the whole decoder
 * configuration over the COM port. The device, prevDevice and newDev fields carry state from
 * SetDevice to those handlers, so SetDevice must run before any configuration event; the int
 * constructor does this.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolriRo.YD8116.Resources;

namespace SolriRo
{
    public partial class OutputPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Built with the designer's components container, so it is disposed together with this
        /// control.
        /// </summary>
        private ToolTip TheToolTip;
        public TurnoutButtons turnoutButtons;

        // constructor
        public OutputPanel()
        {
            // Must run first: it creates components, ConfigButton and turnoutButtons, which the
            // tooltip lines below use.
            InitializeComponent();

            // Create ToolTip
            TheToolTip = new System.Windows.Forms.ToolTip(this.components);
            TheToolTip.SetToolTip(this.ConfigButton, Resources.OUTPUT_PANEL_CONFIGURE_TOOLTIP);
            TheToolTip.SetToolTip(this.turnoutButtons,
                Resources.OUTPUT_PANEL_BUTTONS_TOOLTIP
                );
        }

        /// <summary>
        /// The output number is 1-based while TurnoutButtons.Turnout is 0-based, so output 3 gives
        /// Turnout 2. SetDevice(null, null) then installs a placeholder device for this output.
        /// </summary>
        public OutputPanel(int output)
            : this()
        {
            this.output = output;
            turnoutButtons.Turnout = output - 1;
            SetDevice(null, null);
        }

        /// <summary>
        /// 1-based output number this panel stands for.
        /// </summary>
        private int output = 1;
        /// <summary>
        /// The device being edited. It is only updated from the buttons' copy when a save event
        /// arrives.
        /// </summary>
        private Switch_Device device = null;
        private Switch_Device prevDevice = null;
        /// <summary>
        /// True while device is a placeholder that has not yet been added to swdec.Devices.
        /// </summary>
        private bool newDev = false;

        /// <summary>
        /// Opens the same configuration as the panel's own button.
        /// </summary>
        public void ShowConfig()
        {
            turnoutButtons.DoConfig();
        }

        /// <summary>
        /// Writes the whole decoder to the module: the module settings and counts first, then each
        /// device, mapping and aspect. Every command is also logged unless in demo mode, with a
        /// pause after each write. SelfParse is cleared for the duration and set again at the end.
        /// </summary>
        public static void SaveToModule()
        {
            CommandStation.Instance.SelfParse = false;
            SwitchDecoder swdec = CommandStation.Instance.swdec;

            // Brings swdec's values up to date before they are read into the commands below.
            swdec.CollectDecoder();
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:MOD DM " + swdec.DecodeModeInt.ToString() + " FS " + swdec.FadeSpeed.ToString(), "[DEM]");
            if (!CommandStation.Instance.IsDemo) CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "C:MOD DM " + swdec.DecodeModeInt.ToString() + " FS " + swdec.FadeSpeed.ToString());
            CommandStation.Delay(50);
            // The time limit is sent divided by five using integer division, so 23 is sent as 4.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:MOD NA " + swdec.NightAddress.ToString() + " NP " + swdec.NightPWM.ToString() + " TL " + (swdec.OutputTimeLimit / 5).ToString(), "[DEM]");
            if (!CommandStation.Instance.IsDemo) CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "C:MOD NA " + swdec.NightAddress.ToString() + " NP " + swdec.NightPWM.ToString() + " TL " + (swdec.OutputTimeLimit / 5).ToString());
            CommandStation.Delay(50);
            // Counts go out before the entries they describe. With 2 devices, 3 mappings and 4
            // aspects the command is "...C:MOD DC 2 MC 3 AC 4".
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:MOD DC " + swdec.Devices.Count.ToString() + " MC " + swdec.Mappings.Length.ToString() + " AC " + swdec.Aspects.Count.ToString(), "[DEM]");
            if (!CommandStation.Instance.IsDemo) CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "C:MOD DC " + swdec.Devices.Count.ToString() + " MC " + swdec.Mappings.Length.ToString() + " AC " + swdec.Aspects.Count.ToString());
            CommandStation.Delay(100);
            // Each device sends three commands addressed by its 1-based position, "C:DEV:1" for
            // the first.
            for (int i = 0; i < swdec.Devices.Count; i++)
            {
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:DEV:" + (i + 1).ToString() +
                    " ID " + swdec.Devices[i].DeviceID.ToString() + " BM " + swdec.Devices[i].BlinksPerMinute.ToString() + " MI " + swdec.Devices[i].AspectMapIndex.ToString(), "[DEM]");
                if (!CommandStation.Instance.IsDemo) CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "C:DEV:" + (i + 1).ToString() +
                    " ID " + swdec.Devices[i].DeviceID.ToString() + " BM " + swdec.Devices[i].BlinksPerMinute.ToString() + " MI " + swdec.Devices[i].AspectMapIndex.ToString());
                CommandStation.Delay(50);
                // In Aspect decode mode the address count is always sent as 1. FirstAddress 10
                // with 4 addresses gives "FA 10.4", or "FA 10.1" in Aspect mode.
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:DEV:" + (i + 1).ToString() +
                    " FA " + swdec.Devices[i].FirstAddress.ToString() + "." + (swdec.DecodeMode == DecodeMode.Aspect ? 1 : swdec.Devices[i].Addresses).ToString(), "[DEM]");
                if (!CommandStation.Instance.IsDemo) CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "C:DEV:" + (i + 1).ToString() +
                    " FA " + swdec.Devices[i].FirstAddress.ToString() + "." + (swdec.DecodeMode == DecodeMode.Aspect ? 1 : swdec.Devices[i].Addresses).ToString());
                CommandStation.Delay(50);
                // FirstOutput is sent 0-based, followed by the output count and six flags as 0 or
                // 1 in fixed order. FirstOutput 5, 2 outputs and only Fade set gives "FO
                // 4.2.0.1.0.0.0.0".
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:DEV:" + (i + 1).ToString() +
                    " FO " + (swdec.Devices[i].FirstOutput - 1).ToString() +
                    "." + swdec.Devices[i].Outputs.ToString() +
                    "." + (swdec.Devices[i].Blank ? "1" : "0") +
                    "." + (swdec.Devices[i].Fade ? "1" : "0") +
                    "." + (swdec.Devices[i].Limit ? "1" : "0") +
                    "." + (swdec.Devices[i].Dark ? "1" : "0") +
                    "." + (swdec.Devices[i].NoInit ? "1" : "0") +
                    "." + (swdec.Devices[i].HasDefault ? "1" : "0"), "[DEM]");
                if (!CommandStation.Instance.IsDemo) CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "C:DEV:" + (i + 1).ToString() +
                    " FO " + (swdec.Devices[i].FirstOutput - 1).ToString() +
                    "." + swdec.Devices[i].Outputs.ToString() +
                    "." + (swdec.Devices[i].Blank ? "1" : "0") +
                    "." + (swdec.Devices[i].Fade ? "1" : "0") +
                    "." + (swdec.Devices[i].Limit ? "1" : "0") +
                    "." + (swdec.Devices[i].Dark ? "1" : "0") +
                    "." + (swdec.Devices[i].NoInit ? "1" : "0") +
                    "." + (swdec.Devices[i].HasDefault ? "1" : "0"));
                CommandStation.Delay(50);
            }
            // Mapping entries are numbered from 1, as in "C:MAP:1 AI ...".
            for (int i = 0; i < swdec.Mappings.Length; i++)
            {
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:MAP:" + (i + 1).ToString() +
                    " AI " + swdec.Mappings[i].ToString(), "[DEM]");
                if (!CommandStation.Instance.IsDemo) CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "C:MAP:" + (i + 1).ToString() +
                    " AI " + swdec.Mappings[i].ToString());
                CommandStation.Delay(50);
            }
            // Each aspect is sent as its value and low and high attributes, joined by dots.
            for (int i = 0; i < swdec.Aspects.Count; i++)
            {
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:ASP:" + (i + 1).ToString() +
                    " AN " + swdec.Aspects[i].Aspect.ToString() + "." + swdec.Aspects[i].AttribLo.ToString() + "." + swdec.Aspects[i].AttribHi.ToString(), "[DEM]");
                if (!CommandStation.Instance.IsDemo) CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "C:ASP:" + (i + 1).ToString() +
                    " AN " + swdec.Aspects[i].Aspect.ToString() + "." + swdec.Aspects[i].AttribLo.ToString() + "." + swdec.Aspects[i].AttribHi.ToString());
                CommandStation.Delay(50);
            }
            CommandStation.Instance.SelfParse = true;
        }

        public void SetDevice(Switch_Device dev, Switch_Device prevDev)
        {
            // Decide this before dev is replaced below. A panel given no device gets a placeholder
            // that only joins the decoder's device list on save, and a delete removes it from
            // that list only once it has joined.
            newDev = dev == null;

            // The placeholder has DeviceID 0 and uses this panel's output number as both its first
            // address and first output.
            if (dev == null)
            {
                dev = new Switch_Device();
                dev.DeviceID = 0;
                dev.FirstAddress = output;
                dev.FirstOutput = output;
            }
            device = dev;
            prevDevice = prevDev;
            // When a definition exists for the ID, images are copied only for the aspects both
            // lists share, up to the shorter count.
            Switch_Device def = Device_Props.DefinitionFromID(dev.DeviceID);
            if (def != null)
                for (int i = 0; i < Math.Min(dev.Aspects.Count, def.Aspects.Count); i++)
                {
                    dev.Aspects[i].SteadyImage = def.Aspects[i].SteadyImage;
                    dev.Aspects[i].BlinkOffImage = def.Aspects[i].BlinkOffImage;
                    dev.Aspects[i].BlinkOnImage = def.Aspects[i].BlinkOnImage;
                }
            // The buttons edit their own copy, so changes made in configuration reach device only
            // through the save handler.
            turnoutButtons.Device.CopyFrom(dev);

            turnoutButtons.PrevDevice = prevDevice;

            // More than two aspects means Images mode. Exactly two means Images only if both have
            // a steady image, otherwise ClosedThrown. Zero or one aspect means Turnouts mode.
            if (dev.Aspects.Count > 2) turnoutButtons.Mode = Modes.Images;
            else if (dev.Aspects.Count == 2) turnoutButtons.Mode = (!string.IsNullOrEmpty(dev.Aspects[0].SteadyImage) && !string.IsNullOrEmpty(dev.Aspects[1].SteadyImage)) ? Modes.Images : Modes.ClosedThrown;
            else turnoutButtons.Mode = Modes.Turnouts;

            // The address for this output, capped at the device's last address, then made 0-based.
            // FirstAddress 10, FirstOutput 5, 2 addresses and output 7: min(12, 11) - 1 = 10.
            turnoutButtons.Turnout = Math.Min(dev.FirstAddress + (output - dev.FirstOutput), dev.FirstAddress + dev.Addresses - 1) - 1;

            // Grows or shrinks the buttons' aspect list to the device's count, so that index asp
            // is valid in the loop below.
            while (turnoutButtons.Aspects.Count < dev.Aspects.Count)
                turnoutButtons.Aspects.Add(new AspectConfig());
            while (turnoutButtons.Aspects.Count > dev.Aspects.Count)
                turnoutButtons.Aspects.RemoveAt(turnoutButtons.Aspects.Count - 1);
            for (int asp = 0; asp < dev.Aspects.Count; asp++)
            {
                turnoutButtons.Aspects[asp].Aspect = dev.Aspects[asp].Aspect;
                turnoutButtons.Aspects[asp].Attributes.Clear();
                turnoutButtons.Aspects[asp].Attributes.AddRange(dev.Aspects[asp].Attributes);
                // Images are copied only when non-null, so a device without them leaves the
                // buttons' current images in place.
                if (dev.Aspects[asp].SteadyImage != null) turnoutButtons.Aspects[asp].SteadyImage = dev.Aspects[asp].SteadyImage;
                if (dev.Aspects[asp].BlinkOnImage != null) turnoutButtons.Aspects[asp].BlinkOnImage = dev.Aspects[asp].BlinkOnImage;
                if (dev.Aspects[asp].BlinkOffImage != null) turnoutButtons.Aspects[asp].BlinkOffImage = dev.Aspects[asp].BlinkOffImage;
            }
        }

        private void ConfigButton_Click(object sender, EventArgs e)
        {
            turnoutButtons.DoConfig();
        }

        /// <summary>
        /// Copies the edits into device and also sets its DeviceImage. A placeholder is added to
        /// the decoder list once, and clearing newDev stops a later save from adding it again. The
        /// decoder is then refreshed and sent to the module.
        /// </summary>
        private void turnoutButtons_ConfigSaved(object sender, EventArgs e)
        {
            device.CopyFrom(turnoutButtons.Device);
            device.DeviceImage = turnoutButtons.Device.DeviceImage;
            if (newDev) { CommandStation.Instance.swdec.Devices.Add(device); newDev = false; }
            CommandStation.Instance.swdec.RefreshConfig();
            SaveToModule();
        }

        /// <summary>
        /// Removes the device only if it is in the list, then returns the buttons to plain turnout
        /// mode with no aspects.
        /// </summary>
        private void turnoutButtons_ConfigDeleted(object sender, EventArgs e)
        {
            if (!newDev) CommandStation.Instance.swdec.Devices.Remove(device);
            turnoutButtons.Mode = Modes.Turnouts;
            turnoutButtons.Aspects.Clear();
            turnoutButtons.Aspect = 0;
            CommandStation.Instance.swdec.RefreshConfig();
        }

        /// <summary>
        /// Only refreshes the decoder; device and newDev are left as they are.
        /// </summary>
        private void turnoutButtons_ConfigCanceled(object sender, EventArgs e)
        {
            CommandStation.Instance.swdec.RefreshConfig();
        }
    }
}
