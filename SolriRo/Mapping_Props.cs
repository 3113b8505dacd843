/*
 * Edits the solenoid address mapping in a grid with one row per address, an address column at
 * index 0 and eight output checkboxes at indices 1 to 8. UpdateDataGrid copies
 * CommandStation.Instance.sol.Addresses into the grid, and SaveToModule copies the grid back and
 * sends one command per row over the COM port. The grid is refreshed on the command station's
 * ConfigChanged event, on every visibility change and after ApplyForm reloads from the module.
 * Cell edits and the auto-address button set IsDirty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace SolriRo
{
    public partial class Mapping_Props : PropertyForm
    {

        public Mapping_Props()
        {
            InitializeComponent();
            // Drops the last two characters of Out_1's tooltip so the rest can be reused with " 5"
            // to " 8" for the added columns. A tooltip shorter than two characters makes Substring
            // throw.
            string header = Out_1.ToolTipText.Substring(0, Out_1.ToolTipText.Length - 2);
            coilFrogAddresses.ScrollBars = ScrollBars.Horizontal;
            // These columns land at indices 5 to 8, after Address and Out_1 to Out_4. SaveToModule
            // and UpdateDataGrid address cells by these fixed indices, so the column order must
            // not change.
            coilFrogAddresses.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewCheckBoxColumn
                {
                    HeaderText = "Sol 5", Name = "Out_5", ToolTipText = header + " 5",
                    Width = 60, AutoSizeMode = DataGridViewAutoSizeColumnMode.None
                },
                new DataGridViewCheckBoxColumn
                {
                    HeaderText = "Sol 6", Name = "Out_6", ToolTipText = header + " 6",
                    Width = 60, AutoSizeMode = DataGridViewAutoSizeColumnMode.None
                },
                new DataGridViewCheckBoxColumn
                {
                    HeaderText = "Sol 7", Name = "Out_7", ToolTipText = header + " 7",
                    Width = 60, AutoSizeMode = DataGridViewAutoSizeColumnMode.None
                },
                new DataGridViewCheckBoxColumn
                {
                    HeaderText = "Sol 8", Name = "Out_8", ToolTipText = header + " 8",
                    Width = 60, AutoSizeMode = DataGridViewAutoSizeColumnMode.None
                },
            });
            Size = MaximumSize;
            // There is one row per address, as in the loops. User row adding is disabled, so there
            // is no extra new-row entry.
            coilFrogAddresses.Rows.Add(Solenoid.nAddresses);
            //install UpdateEvents
            CommandStation.Instance.ConfigChanged += new CommandStation.ConfigEventHandler(Instance_ConfigChanged);
        }

        #region EventHandler for final CommandStation settings
        /// <summary>
        /// Reloads every row from the shared command station data whenever it reports a
        /// configuration change.
        /// </summary>
        void Instance_ConfigChanged()
        {
            UpdateDataGrid();
        }
        #endregion

        public override void SaveToModule()
        {
            // An empty or non-numeric address cell keeps the previously stored address. The bool casts throw
            // on a null cell, because NullValue only affects display.
            for (int i = 0; i != Solenoid.nAddresses; ++i)
            {
                int address;
                if (int.TryParse((string)coilFrogAddresses.Rows[i].Cells[0].Value, out address))
                    CommandStation.Instance.sol.Addresses[i].Address = address;
                CommandStation.Instance.sol.Addresses[i].Output_1 = (bool)coilFrogAddresses.Rows[i].Cells[1].Value;
                CommandStation.Instance.sol.Addresses[i].Output_2 = (bool)coilFrogAddresses.Rows[i].Cells[2].Value;
                CommandStation.Instance.sol.Addresses[i].Output_3 = (bool)coilFrogAddresses.Rows[i].Cells[3].Value;
                CommandStation.Instance.sol.Addresses[i].Output_4 = (bool)coilFrogAddresses.Rows[i].Cells[4].Value;
                CommandStation.Instance.sol.Addresses[i].Output_5 = (bool)coilFrogAddresses.Rows[i].Cells[5].Value;
                CommandStation.Instance.sol.Addresses[i].Output_6 = (bool)coilFrogAddresses.Rows[i].Cells[6].Value;
                CommandStation.Instance.sol.Addresses[i].Output_7 = (bool)coilFrogAddresses.Rows[i].Cells[7].Value;
                CommandStation.Instance.sol.Addresses[i].Output_8 = (bool)coilFrogAddresses.Rows[i].Cells[8].Value;
                // Packs the eight outputs into a bit mask with Output_1 as bit 0. For example,
                // outputs 1, 3 and 8 set give 1 | 4 | 128 = 133.
                int outputs = (CommandStation.Instance.sol.Addresses[i].Output_1 ? 1 : 0) | (CommandStation.Instance.sol.Addresses[i].Output_2 ? 2 : 0) |
                    (CommandStation.Instance.sol.Addresses[i].Output_3 ? 4 : 0) | (CommandStation.Instance.sol.Addresses[i].Output_4 ? 8 : 0) |
                    (CommandStation.Instance.sol.Addresses[i].Output_5 ? 16 : 0) | (CommandStation.Instance.sol.Addresses[i].Output_6 ? 32 : 0) |
                    (CommandStation.Instance.sol.Addresses[i].Output_7 ? 64 : 0) | (CommandStation.Instance.sol.Addresses[i].Output_8 ? 128 : 0);
                // The slot number is the 1-based row index. For row 0 with address 12 and mask
                // 133, the command is "YD.C:SOL TA:1 12.133". The 100 ms pause between rows and
                // the 250 ms pause afterwards space out the writes.
                CommandStation.Instance.WriteCOMPort("YD.C:SOL TA:" + (i + 1) + " " + CommandStation.Instance.sol.Addresses[i].Address.ToString() + "." + outputs, "[DEM]");
                CommandStation.Delay(100);
            }
            CommandStation.Delay(250);
        }

        public override void SaveToDR5000ForImport()
        {
            UpdateDataGrid();
        }

        /// <summary>
        /// Reloads from the module before refreshing, so the grid is filled from whatever the
        /// command station data holds after the query.
        /// </summary>
        protected override void ApplyForm()
        {
            base.ApplyForm();
            LoadFromModule();
            UpdateDataGrid();
        }

        /// <summary>
        /// Sends only the query and waits 250 ms. The grid itself is filled by the ConfigChanged
        /// handler or by the caller.
        /// </summary>
        public override void LoadFromModule()
        {
            base.LoadFromModule();
            CommandStation.Instance.WriteCOMPort("YD.Q:C", "[DEM]");
            CommandStation.Delay(250);
        }

        /// <summary>
        /// Runs on both showing and hiding, so the grid is rebuilt from the stored data each time
        /// the form appears.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            UpdateDataGrid();
        }

        #region utilties
        /// <summary>
        /// The address is stored as a string so that the (string) casts on read succeed.
        /// </summary>
        private void UpdateDataGrid()
        {
            // Row headers show the 1-based slot number. UpdateCellValue makes each changed cell
            // redraw with its new value.
            for (int row = 0; row != Solenoid.nAddresses; ++row)
            {
                coilFrogAddresses.Rows[row].HeaderCell.Value = (row + 1).ToString();
                coilFrogAddresses.Rows[row].Cells[0].Value = CommandStation.Instance.sol.Addresses[row].Address.ToString();
                coilFrogAddresses.UpdateCellValue(0, row);
                coilFrogAddresses.Rows[row].Cells[1].Value = CommandStation.Instance.sol.Addresses[row].Output_1;
                coilFrogAddresses.UpdateCellValue(1, row);
                coilFrogAddresses.Rows[row].Cells[2].Value = CommandStation.Instance.sol.Addresses[row].Output_2;
                coilFrogAddresses.UpdateCellValue(2, row);
                coilFrogAddresses.Rows[row].Cells[3].Value = CommandStation.Instance.sol.Addresses[row].Output_3;
                coilFrogAddresses.UpdateCellValue(3, row);
                coilFrogAddresses.Rows[row].Cells[4].Value = CommandStation.Instance.sol.Addresses[row].Output_4;
                coilFrogAddresses.UpdateCellValue(4, row);
                coilFrogAddresses.Rows[row].Cells[5].Value = CommandStation.Instance.sol.Addresses[row].Output_5;
                coilFrogAddresses.UpdateCellValue(5, row);
                coilFrogAddresses.Rows[row].Cells[6].Value = CommandStation.Instance.sol.Addresses[row].Output_6;
                coilFrogAddresses.UpdateCellValue(6, row);
                coilFrogAddresses.Rows[row].Cells[7].Value = CommandStation.Instance.sol.Addresses[row].Output_7;
                coilFrogAddresses.UpdateCellValue(7, row);
                coilFrogAddresses.Rows[row].Cells[8].Value = CommandStation.Instance.sol.Addresses[row].Output_8;
                coilFrogAddresses.UpdateCellValue(8, row);
            }
            SelectDatagrid(coilFrogAddresses);
        }
        #endregion

        #region DataGrid management
        /// <summary>
        /// Entering edit mode alone marks the form dirty, even when the value is left unchanged.
        /// </summary>
        private void coilFrogAddresses_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            IsDirty = true;
        }

        private void coilFrogAddresses_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            IsDirty = true;
        }

        private void coilFrogAddresses_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // EditMode is EditProgrammatically, so this call is the only way a cell becomes
            // editable. The Visible check stops editors from opening while the form is hidden.
            if (Visible) coilFrogAddresses.BeginEdit(true); //start edit mode with first click
        }

        private void coilFrogAddresses_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Committing first pushes the editor's pending value into the cell, so SaveToModule
            // reads what the user typed rather than the old value.
            coilFrogAddresses.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);
            coilFrogAddresses.EndEdit(DataGridViewDataErrorContexts.LeaveControl);
        }
        #endregion

        #region AutoButtons
        /// <summary>
        /// Wired to the allPulseTime button. It numbers all rows consecutively from the address in
        /// row 0; for example, "10" in row 0 gives 10, 11, 12 and so on. Parsing throws if row 0 is
        /// not numeric. Nothing is sent to the module here.
        /// </summary>
        private void autoAddress_Click(object sender, EventArgs e)
        {
            int address = int.Parse((string)coilFrogAddresses.Rows[0].Cells[0].Value);
            for (int i = 0; i != Solenoid.nAddresses; ++i)
            {
                coilFrogAddresses.Rows[i].Cells[0].Value = (address++).ToString();
                coilFrogAddresses.UpdateCellValue(0, i);
            }
            IsDirty = true;
        }
        #endregion
    }
}
