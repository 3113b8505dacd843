/*
 * Edits each solenoid output's pulse time, CDU bypass and invert flags in a three-column grid with
 * one row per output. UpdateDataGrid copies CommandStation.Instance.sol.Outputs into the rows when
 * the form's visibility or the configuration changes, and after ApplyForm re-queries the module.
 * SaveToModule copies the rows back into that model and sends one serial command per output. Cell
 * edits and the three fill-all controls mark the form dirty.
 */
using System;
using System.Windows.Forms;

namespace SolriRo
{
    public partial class Output_Props : PropertyForm
    {
        public Output_Props()
            : base()
        {
            InitializeComponent();
            // The grid gets one row per output. UpdateDataGrid and SaveToModule index the rows
            // without checking the count.
            coilFrogOutputs.Rows.Add(Solenoid.nOutputs);
            CommandStation.Instance.ConfigChanged += Instance_ConfigChanged;
        }
        private void Instance_ConfigChanged()
        {
            UpdateDataGrid();
        }
        public override void SaveToModule()
        {
            for (int o = 0; o < Solenoid.nOutputs; ++o)
            {
                Solenoid_Output output = CommandStation.Instance.sol.Outputs[o];
                // UpdateDataGrid writes pulse times as strings, so the cast holds. A cell that
                // doesn't parse as an int keeps the previously stored pulse time.
                int pulseTime;
                if (int.TryParse((string)coilFrogOutputs.Rows[o].Cells[0].Value, out pulseTime))
                    output.PulseTime = pulseTime;
                // These casts need bool cell values, which UpdateDataGrid and the check-box click
                // handlers put there.
                output.BypassCDU = (bool)coilFrogOutputs.Rows[o].Cells[1].Value;
                output.Invert = (bool)coilFrogOutputs.Rows[o].Cells[2].Value;
                // For output index 2 with pulse time 30, invert on and bypass off, the text is
                // "YD.C:SOL OC:3 30.1.0": the output number is one-based, followed by pulse time,
                // invert and bypass joined by dots.
                CommandStation.Instance.WriteCOMPort("YD.C:SOL OC:" + (o + 1) + " " + (output.PulseTime / 1) + "." + (output.Invert ? "1" : "0") + "." + (output.BypassCDU ? "1" : "0"), "[DEM]");
                CommandStation.Delay(100);
            }
            CommandStation.Delay(250);
        }
        public override void SaveToDR5000ForImport()
        {
            UpdateDataGrid();
        }
        /// <summary>
        /// Runs the base apply, then re-queries the module and redraws the grid from the model.
        /// </summary>
        protected override void ApplyForm()
        {
            base.ApplyForm();
            LoadFromModule();
            UpdateDataGrid();
        }
        public override void LoadFromModule()
        {
            base.LoadFromModule();
            CommandStation.Instance.WriteCOMPort("YD.Q:C", "[DEM]");
            CommandStation.Delay(250);
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Refreshing on every visibility change replaces any grid values not yet saved with
            // the model's values.
            UpdateDataGrid();
        }
        private void UpdateDataGrid()
        {
            for (int o = 0; o < Solenoid.nOutputs; ++o)
            {
                coilFrogOutputs.Rows[o].HeaderCell.Value = (o + 1).ToString();
                // Stored as a string because SaveToModule and allPulseTime_Click cast this cell's
                // value to string.
                coilFrogOutputs.Rows[o].Cells[0].Value = CommandStation.Instance.sol.Outputs[o].PulseTime.ToString();
                coilFrogOutputs.UpdateCellValue(0, o);
                coilFrogOutputs.Rows[o].Cells[1].Value = CommandStation.Instance.sol.Outputs[o].BypassCDU;
                coilFrogOutputs.UpdateCellValue(1, o);
                coilFrogOutputs.Rows[o].Cells[2].Value = CommandStation.Instance.sol.Outputs[o].Invert;
                coilFrogOutputs.UpdateCellValue(2, o);
            }
            SelectDatagrid(coilFrogOutputs);
        }
        private void coilFrogOutputs_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.IsDirty = true;
        }
        private void coilFrogOutputs_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.IsDirty = true;
        }
        private void coilFrogOutputs_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The designer sets EditMode to EditProgrammatically, so this call is what opens a
            // cell for typing; it is skipped while the form is hidden.
            if (this.Visible)
                coilFrogOutputs.BeginEdit(true);
        }
        private void coilFrogOutputs_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Commits and ends the edit on leaving a cell, so the typed value is in the cell when
            // SaveToModule reads it.
            coilFrogOutputs.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);
            coilFrogOutputs.EndEdit(DataGridViewDataErrorContexts.LeaveControl);
        }
        private void allPulseTime_Click(object sender, EventArgs e)
        {
            // Copies row 0's pulse time to every row; unlike SaveToModule this uses int.Parse,
            // which throws if that cell isn't an integer.
            int pulseTime = int.Parse((string)coilFrogOutputs.Rows[0].Cells[0].Value);
            for (int o = 0; o < Solenoid.nOutputs; ++o)
            {
                coilFrogOutputs.Rows[o].Cells[0].Value = pulseTime.ToString();
                coilFrogOutputs.UpdateCellValue(0, o);
            }
            this.IsDirty = true;
        }
        private void bypassCheck_Click(object sender, EventArgs e)
        {
            for (int o = 0; o < Solenoid.nOutputs; ++o)
            {
                coilFrogOutputs.Rows[o].Cells[1].Value = bypassCheck.Checked;
                coilFrogOutputs.UpdateCellValue(1, o);
            }
            this.IsDirty = true;
        }

        private void invertCheck_Click(object sender, EventArgs e)
        {
            for (int o = 0; o < Solenoid.nOutputs; ++o)
            {
                coilFrogOutputs.Rows[o].Cells[2].Value = invertCheck.Checked;
                coilFrogOutputs.UpdateCellValue(2, o);
            }
            this.IsDirty = true;
        }
    }
}
