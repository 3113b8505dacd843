/*
 * Edits the switch decoder's device list in a grid bound to CommandStation.Instance.swdec.Devices,
 * showing each device's first address, address count, first output and a picture of its current
 * aspect. Buttons, a row-header context menu and double clicks add, insert, delete, move or edit
 * devices. Each structural change marks the form dirty, recomputes every FirstOutput in list order
 * and refreshes the Add, Delete, Up and Down buttons. New and edited devices go through a
 * Device_Props dialog on a fresh or copied Switch_Device, so the list changes only when that
 * dialog returns OK. Clicking a selected picture opens a picker that sends the chosen aspect to
 * the command station, and the command station's AspectChanged events update the pictures in the
 * other direction.
 */
using System;
using System.Windows.Forms;

namespace SolriRo
{
    public class Address_Props : PropertyForm
    {
        /// <summary>
        /// Normal button images; the matching gray copies below are built once in the constructor
        /// and swapped in by EnableUpDownButtons whenever a button is disabled.
        /// </summary>
        private System.Drawing.Image addImage;
        private System.Drawing.Image deleteImage;
        private System.Drawing.Image upImage;
        private System.Drawing.Image downImage;
        private System.Drawing.Image addGrayImage;
        private System.Drawing.Image deleteGrayImage;
        private System.Drawing.Image upGrayImage;
        private System.Drawing.Image downGrayImage;
        private System.Windows.Forms.DataGridView devicesDataGridView;
        private System.Windows.Forms.BindingSource switchDecoderBindingSource;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn firstAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.ContextMenuStrip rowContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        private System.Windows.Forms.BindingSource devicesBindingSource;
        /// <summary>
        /// Grid and form sizes captured right after InitializeComponent, before any data is bound;
        /// DataBindingComplete uses them as the baseline for resizing the form to the row count.
        /// </summary>
        private System.Drawing.Size orgGridSize;
        private System.Drawing.Size orgFormSize;
        private System.Windows.Forms.Button autoAddressButton;
        private System.Windows.Forms.Button DownButton;
        private System.Windows.Forms.Button UpButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button AddButton;

        private System.Windows.Forms.ContextMenuStrip deviceContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDeviceToolStripMenuItem;
        /// <summary>
        /// Popup of aspect pictures, rebuilt on each qualifying click in the picture column; its
        /// items carry the Switch_Aspect in Tag for AspectPicker_ItemClicked.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDown AspectPicker = new System.Windows.Forms.ToolStripDropDown();
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn firstAddressDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstOutputDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn AspectPicture;
        private System.Windows.Forms.DataGridViewTextBoxColumn endFiller;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Address_Props() : base()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();
            // Must run before the binding sources are filled below, or the saved sizes would
            // already include rows.
            orgGridSize = devicesDataGridView.Size;
            orgFormSize = this.Size;

            addImage = AddButton.BackgroundImage;
            deleteImage = DeleteButton.BackgroundImage;
            upImage = UpButton.BackgroundImage;
            downImage = DownButton.BackgroundImage;
            // The gray variants are derived from the designer images, so changing a button's
            // BackgroundImage in the designer also changes its disabled look.
            addGrayImage = Utils.ConvertToGrayscale(AddButton.BackgroundImage as System.Drawing.Bitmap);
            deleteGrayImage = Utils.ConvertToGrayscale(DeleteButton.BackgroundImage as System.Drawing.Bitmap);
            upGrayImage = Utils.ConvertToGrayscale(UpButton.BackgroundImage as System.Drawing.Bitmap);
            downGrayImage = Utils.ConvertToGrayscale(DownButton.BackgroundImage as System.Drawing.Bitmap);
            AspectPicker.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            // Each picker item is shown at 33 by 85 pixels, and the table layout lets
            // DataGridView-style columns of these be set per click.
            AspectPicker.ImageScalingSize = new System.Drawing.Size(33, 85);
            AspectPicker.ItemClicked += AspectPicker_ItemClicked;

            // The decoder binding source holds this single decoder object; ResetBindings on it
            // refreshes the decoder-level bindings.
            switchDecoderBindingSource.Add(CommandStation.Instance.swdec);
            // Mono does not resolve the DataMember "Devices" through the chained binding source.
            devicesBindingSource.DataSource = CommandStation.Instance.swdec.Devices;
            // Both handlers stay subscribed to the shared CommandStation instance for the life of
            // the form.
            CommandStation.Instance.AspectChanged += Instance_AspectChanged;
            CommandStation.Instance.swdec.ConfigCompleted += Swdec_ConfigCompleted;
        }


        private void Address_Props_VisibleChanged(object sender, EventArgs e)
        {
            // Work is done only when the form becomes visible; hiding it does nothing.
            if (this.Visible)
            {
                foreach (Switch_Device device in CommandStation.Instance.swdec.Devices)
                {
                    try
                    {
                        // Only devices with no picture yet get one, taken from their first
                        // aspect's steady image; if there are no aspects or the image fails to
                        // load, the catch gives MissingAspect.
                        if (device.DeviceImage == null)
                            device.DeviceImage = SolriRo.Device_Props.LoadBitmap(device.Aspects[0].SteadyImage);
                    }
                    catch (Exception)
                    {
                        device.DeviceImage = SolriRo.SolriRo_Properties.Resources.MissingAspect;
                    }
                }
                // Passing false refreshes the row values without rebuilding the column layout.
                this.devicesBindingSource.ResetBindings(false);
            }
        }

        private void Swdec_ConfigCompleted()
        {
            // Reuses the visibility handler, so after a decoder configuration completes the
            // pictures are filled in only if the form is currently visible.
            Address_Props_VisibleChanged(this, EventArgs.Empty);
        }

        protected override void ApplyForm()
        {
            // Order is base apply, then the output panel writes to the module, then the decoder
            // configuration is refreshed.
            base.ApplyForm();
            OutputPanel.SaveToModule();
            CommandStation.Instance.swdec.RefreshConfig();
        }

        protected override void CancelForm()
        {
            base.CancelForm();
            // Sends the command-set prefix followed by a fixed command string after the base
            // cancel has run.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C", "[DEM]");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnableUpDownButtons();
        }

        /// <summary>
        /// Lays the devices' outputs end to end in list order. The seeds 0 and 1 make the first
        /// device start at output 1; for Outputs 2, 3 and 1 the FirstOutput values become 1, 3 and
        /// 6.
        /// </summary>
        private void ReorderDeviceOutputs()
        {
            int prevFirstOutput = 0;
            int prevOutputs = 1;

            foreach (Switch_Device device in CommandStation.Instance.swdec.Devices)
            {
                device.FirstOutput = prevFirstOutput + prevOutputs;
                prevFirstOutput = device.FirstOutput;
                prevOutputs = device.Outputs;
            }

            // Both sources are reset so the grid shows the new FirstOutput values at once.
            switchDecoderBindingSource.ResetBindings(false);
            devicesBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Button state follows the first selected cell, or row 0 if nothing is selected. With 3
        /// rows and row 2 selected, Add, Delete and Up are enabled and Down is not; with 8 rows Add
        /// is disabled, which is how the 8-device limit is kept in the UI.
        /// </summary>
        private void EnableUpDownButtons()
        {
            try
            {
                int selRow = devicesDataGridView.SelectedCells.Count > 0 ? devicesDataGridView.SelectedCells[0].RowIndex : 0;

                AddButton.Enabled = devicesDataGridView.Rows.Count < 8;
                DeleteButton.Enabled = devicesDataGridView.Rows.Count > 0;
                UpButton.Enabled = selRow > 0;
                DownButton.Enabled = selRow < devicesDataGridView.Rows.Count - 1;
            }
            catch (Exception) { } // Probably have deleted everything in the last iteration, just discard these exceptions
            // Runs even if the try block threw, so each image always matches the button's current
            // Enabled state.
            AddButton.BackgroundImage = AddButton.Enabled ? addImage : addGrayImage;
            DeleteButton.BackgroundImage = DeleteButton.Enabled ? deleteImage : deleteGrayImage;
            UpButton.BackgroundImage = UpButton.Enabled ? upImage : upGrayImage;
            DownButton.BackgroundImage = DownButton.Enabled ? downImage : downGrayImage;
        }

        private void devicesDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Repaints the whole grid on every scroll step rather than only the scrolled area.
            devicesDataGridView.Invalidate();
        }

        private void devicesDataGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu items follow the clicked row (e.RowIndex), while the buttons below
                // follow the selected cell; the same 8-row cap and first/last-row rules apply.
                insertRowToolStripMenuItem.Enabled = devicesDataGridView.Rows.Count < 8 ? true : false;
                deleteRowToolStripMenuItem.Enabled = devicesDataGridView.Rows.Count > 0 ? true : false;
                upRowToolStripMenuItem.Enabled = e.RowIndex == 0 ? false : true;
                downRowToolStripMenuItem.Enabled = (e.RowIndex == devicesDataGridView.Rows.Count - 1) ? false : true;
                this.rowContextMenuStrip.Show(Cursor.Position);
            }
            this.EnableUpDownButtons();
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (devicesDataGridView.SelectedCells.Count == 0) return;
            // Row and column are remembered before removal so the same position can be reselected
            // afterwards.
            int currRow = Math.Max(0, this.devicesDataGridView.SelectedCells[0].RowIndex);
            int currCol = Math.Max(0, this.devicesDataGridView.SelectedCells[0].ColumnIndex);
            this.devicesBindingSource.RemoveAt(this.devicesDataGridView.SelectedCells[0].RowIndex);
            if (this.devicesBindingSource.Count > 0)
            {
                try
                {
                    // After deleting the bottom row the saved index no longer exists; the empty
                    // catch then leaves the selection as the grid set it.
                    devicesDataGridView.Rows[currRow].Selected = true;
                    devicesDataGridView.Rows[currRow].Cells[currCol].Selected = true;
                }
                catch (Exception) { }
            }
            IsDirty = true;
            // Deleting a device shifts every later device's FirstOutput down, so outputs are
            // recomputed.
            ReorderDeviceOutputs();
            EnableUpDownButtons();
        }

        private void insertRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (devicesDataGridView.SelectedCells.Count == 0) return;
            int currRow = devicesDataGridView.SelectedCells[0].RowIndex;
            Switch_Device newDevice = new Switch_Device() { DeviceID = 0 };

            // The dialog is given the device above the insertion point, or null when inserting at
            // the top, and the new device takes the selected row's place only on OK.
            if (new Device_Props(newDevice, new ButtonPanelConfig(), (currRow > 0 ? devicesBindingSource[currRow - 1] as Switch_Device : null), false).ShowDialog(this) == DialogResult.OK)
            {
                this.devicesBindingSource.Insert(currRow, newDevice);
                devicesDataGridView.Rows[currRow].Selected = true;
                devicesDataGridView.Rows[currRow].Cells[0].Selected = true;
                this.IsDirty = true;
                ReorderDeviceOutputs();
                EnableUpDownButtons();
            }
        }

        private void upRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (devicesDataGridView.SelectedCells.Count == 0) return;
            int currRow = devicesDataGridView.SelectedCells[0].RowIndex;
            // Moving up is done by moving the device above down one slot: with A, B, C and B
            // selected, A is removed and reinserted at index 1, giving B, A, C with B reselected
            // at row 0.
            object olddevice = devicesBindingSource[currRow - 1];
            this.devicesBindingSource.RemoveAt(currRow - 1);
            this.devicesBindingSource.Insert(currRow, olddevice);
            devicesDataGridView.Rows[currRow - 1].Selected = true;
            devicesDataGridView.Rows[currRow - 1].Cells[0].Selected = true;
            this.IsDirty = true;
            ReorderDeviceOutputs();
            EnableUpDownButtons();
        }

        private void downRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (devicesDataGridView.SelectedCells.Count == 0) return;
            int currRow = devicesDataGridView.SelectedCells[0].RowIndex;
            // With A, B, C and B selected, B is removed and reinserted at index 2, giving A, C, B
            // with B reselected at row 2.
            object olddevice = devicesBindingSource[currRow];
            this.devicesBindingSource.RemoveAt(currRow);
            this.devicesBindingSource.Insert(currRow + 1, olddevice);
            devicesDataGridView.Rows[currRow + 1].Selected = true;
            devicesDataGridView.Rows[currRow + 1].Cells[0].Selected = true;
            this.IsDirty = true;
            ReorderDeviceOutputs();
            EnableUpDownButtons();
        }

        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty list adds the first device with no predecessor; otherwise the new device
            // goes directly below the selected row and the dialog receives the selected device as
            // its predecessor.
            if (this.devicesBindingSource.Count == 0)
            {
                Switch_Device newDevice = new Switch_Device() { DeviceID = 0 };

                if (new Device_Props(newDevice, new ButtonPanelConfig(), null, false).ShowDialog(this) == DialogResult.OK)
                {
                    this.devicesBindingSource.Add(newDevice);
                    devicesDataGridView.Rows[0].Selected = true;
                    devicesDataGridView.Rows[0].Cells[0].Selected = true;
                    this.IsDirty = true;
                    ReorderDeviceOutputs();
                }
            }
            else
            {
                if (devicesDataGridView.SelectedCells.Count == 0) return;
                int currRow = devicesDataGridView.SelectedCells[0].RowIndex;
                Switch_Device newDevice = new Switch_Device() { DeviceID = 0 };
                if (new Device_Props(newDevice, new ButtonPanelConfig(), this.devicesBindingSource[currRow] as Switch_Device, false).ShowDialog(this) == DialogResult.OK)
                {
                    this.devicesBindingSource.Insert(currRow + 1, newDevice);
                    devicesDataGridView.Rows[currRow + 1].Selected = true;
                    devicesDataGridView.Rows[currRow + 1].Cells[0].Selected = true;
                    this.IsDirty = true;
                    ReorderDeviceOutputs();
                }
                EnableUpDownButtons();
            }
        }

        private void Instance_AspectChanged(string sender, int turnout, int aspect)
        {
            // The event's turnout number is one below the FirstAddress numbering used in the grid,
            // the same offset AspectPicker_ItemClicked subtracts when sending. Turnout 4 becomes
            // 5, which matches a device with FirstAddress 5 and Addresses 2 (covering 5 and 6).
            turnout++;
            foreach (System.Windows.Forms.DataGridViewRow row in this.devicesDataGridView.Rows)
            {
                Switch_Device zeile = this.devicesBindingSource[Math.Max(0, row.Index)] as Switch_Device;
                if (turnout >= zeile.FirstAddress && turnout < zeile.FirstAddress + zeile.Addresses)
                {
                    foreach (Switch_Aspect asp in zeile.Aspects)
                    {
                        if (asp.Aspect == aspect)
                        {
                            zeile.DeviceImage = Device_Props.LoadBitmap(asp.SteadyImage);
                            this.devicesDataGridView.Refresh();
                            this.devicesDataGridView.ClearSelection();
                            // The break leaves only the aspect loop, so later rows whose range
                            // also contains the turnout are updated as well.
                            break;
                        }
                    }
                }
            }
        }

        private void AspectPicker_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (devicesDataGridView.SelectedCells.Count == 0) return;
            // The picker acts on the device in the selected row, not on the row that was clicked
            // when the picker opened.
            Switch_Device zeile = this.devicesBindingSource[Math.Max(0, this.devicesDataGridView.SelectedCells[0].RowIndex)] as Switch_Device;
            Switch_Aspect asp = e.ClickedItem.Tag as Switch_Aspect;
            // The command carries FirstAddress minus one and the aspect number, after the
            // command-set prefix.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: " + (zeile.FirstAddress - 1).ToString() + " " + asp.Aspect.ToString(), "[DEM]");
            CommandStation.Delay(50);
            // The picture is updated locally after the short delay rather than waiting for an
            // AspectChanged event.
            zeile.DeviceImage = Device_Props.LoadBitmap(asp.SteadyImage);
            this.devicesDataGridView.Refresh();
        }

        private void devicesDataGridView_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (this.devicesDataGridView.Rows.Count == 0) return;
            // Column 3 is the aspect picture. The picker opens only for a single left click on a
            // picture cell that is already selected; any other click selects that row and its
            // first cell instead. Math.Max clamps header clicks (row -1) to row 0.
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && e.ColumnIndex == 3 &&
                this.devicesDataGridView.Rows[Math.Max(0, e.RowIndex)].Cells[Math.Max(0, e.ColumnIndex)].Selected == true)
            {
                this.AspectPicker.Items.Clear();
                System.Collections.Generic.List<Switch_Aspect> Aspects = (devicesBindingSource[Math.Max(0, e.RowIndex)] as Switch_Device).Aspects;
                // Column count grows with the number of aspects: up to 12 gives 4 columns, 13 to
                // 18 gives 6, more than 18 gives 8, and extra aspects add rows.
                if (Aspects.Count <= 12)
                    (this.AspectPicker.LayoutSettings as System.Windows.Forms.TableLayoutSettings).ColumnCount = 4;
                else if (Aspects.Count <= 18)
                    (this.AspectPicker.LayoutSettings as System.Windows.Forms.TableLayoutSettings).ColumnCount = 6;
                else if (Aspects.Count > 18)
                    (this.AspectPicker.LayoutSettings as System.Windows.Forms.TableLayoutSettings).ColumnCount = 8;
                (this.AspectPicker.LayoutSettings as System.Windows.Forms.TableLayoutSettings).GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;

                foreach (Switch_Aspect asp in Aspects)
                {
                    try
                    {
                        this.AspectPicker.Items.Add(new System.Windows.Forms.ToolStripMenuItem
                        {
                            DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image,
                            Image = string.IsNullOrEmpty(asp.SteadyImage) ? SolriRo.SolriRo_Properties.Resources.MissingAspect : Device_Props.LoadBitmap(asp.SteadyImage),
                            Tag = asp
                        });
                    }
                    catch (Exception exp)
                    {
                        // A failing image is reported and skipped, so the picker still opens with
                        // the remaining aspects.
                        MessageBox.Show(this, "Cannot load: " + asp.SteadyImage + "\n\n" + exp.Message, "YD8248");
                    }
                }
                this.AspectPicker.Show(Cursor.Position);
            }
            else
            {
                this.devicesDataGridView.ClearSelection();
                this.devicesDataGridView.Rows[Math.Max(0, e.RowIndex)].Selected = true;
                this.devicesDataGridView.Rows[Math.Max(0, e.RowIndex)].Cells[0].Selected = true;
            }
            this.EnableUpDownButtons();
        }

        private void autoAddressButton_Click(object sender, EventArgs e)
        {
            if (devicesDataGridView.SelectedCells.Count == 0) return;
            // Renumbers only the rows after the selected one, starting from the selected device's
            // address. With FirstAddress 10 and Addresses 2 selected, the next device gets 12, or
            // 11 in Aspect decode mode, where each device advances by exactly 1.
            int nextFirstAddr = CommandStation.Instance.swdec.Devices[devicesDataGridView.SelectedCells[0].RowIndex].FirstAddress;
            int nextAddr = CommandStation.Instance.swdec.Devices[devicesDataGridView.SelectedCells[0].RowIndex].Addresses;
            for (int i = devicesDataGridView.SelectedCells[0].RowIndex + 1; i != CommandStation.Instance.swdec.Devices.Count; i++)
            {
                Switch_Device device = CommandStation.Instance.swdec.Devices[i];
                device.FirstAddress = nextFirstAddr + (CommandStation.Instance.swdec.DecodeMode == DecodeMode.Aspect ? 1 : nextAddr);
                nextFirstAddr = device.FirstAddress;
                nextAddr = device.Addresses;
            }
            this.switchDecoderBindingSource.ResetBindings(false);
            this.devicesBindingSource.ResetBindings(false);
            this.IsDirty = true;
        }

        private void devicesDataGridView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Navigation keys update the buttons before the grid moves the selection; KeyUp below
            // repeats the update once the new row is selected.
            if (e.KeyCode == Keys.Up    || e.KeyCode == Keys.Down ||
                e.KeyCode == Keys.Home  || e.KeyCode == Keys.End  ||
                e.KeyCode == Keys.Prior || e.KeyCode == Keys.Next)
                this.EnableUpDownButtons();
        }

        private void devicesDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up    || e.KeyCode == Keys.Down  ||
                e.KeyCode == Keys.Home  || e.KeyCode == Keys.End   || 
                e.KeyCode == Keys.Prior || e.KeyCode == Keys.Next)
                this.EnableUpDownButtons();
        }

        private void devicesDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in column 0, the first address, mark the form dirty here; CellEndEdit
            // marks it dirty after any edit.
            if (e.ColumnIndex == 0)
                this.IsDirty = true;
        }

        private void devicesDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.IsDirty = true;
        }

        /// <summary>
        /// The dialog edits a copy, so Cancel leaves the listed device untouched; on OK the copy's
        /// values are copied back into the same object, keeping its position in the list.
        /// </summary>
        private void DoEditDevice(int row)
        {
            Switch_Device newDevice = new Switch_Device();
            newDevice.CopyFrom(devicesBindingSource[row] as Switch_Device);
            if (new Device_Props(newDevice, new ButtonPanelConfig(), (row > 0 ? devicesBindingSource[row - 1] as Switch_Device : null), false).ShowDialog(this) == DialogResult.OK)
            {
                (devicesBindingSource[row] as Switch_Device).CopyFrom(newDevice);
                Switch_Device mydevice = devicesBindingSource[row] as Switch_Device;
                try
                {
                    // The picture is reloaded from the first aspect because the edit may have
                    // changed the aspects; a missing aspect or load failure falls back to
                    // MissingAspect.
                    mydevice.DeviceImage = SolriRo.Device_Props.LoadBitmap(mydevice.Aspects[0].SteadyImage);
                }
                catch (Exception)
                {
                    mydevice.DeviceImage = SolriRo.SolriRo_Properties.Resources.MissingAspect;
                }
                IsDirty = true;
                devicesBindingSource.ResetBindings(false);
                ReorderDeviceOutputs();
                EnableUpDownButtons();
            }
        }

        private void devicesDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only double clicks on the picture column open the editor; RowIndex -1 is a header
            // click and is ignored.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0)
                DoEditDevice(e.RowIndex);
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (devicesDataGridView.SelectedCells.Count == 0) return;
            DoEditDevice(devicesDataGridView.SelectedCells[0].RowIndex);
        }

        private void editDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (devicesDataGridView.SelectedCells.Count == 0) return;
            DoEditDevice(devicesDataGridView.SelectedCells[0].RowIndex);
        }

        private void devicesDataGridView_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
                DoEditDevice(e.RowIndex);
        }

        private void devicesDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Resizes the form so the grid shows every row. With an original form height of 400,
            // grid height 200, header height 30 and three 64-pixel rows, the new height is 400 +
            // 30 + 192 - 200 = 422; with no rows the height is left unchanged.
            if (devicesDataGridView.Rows.Count > 0)
                this.Height = orgFormSize.Height + (devicesDataGridView.ColumnHeadersHeight + (devicesDataGridView.Rows.Count * devicesDataGridView.Rows[0].Height) - orgGridSize.Height);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components held in the container are disposed here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Address_Props));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.devicesDataGridView = new System.Windows.Forms.DataGridView();
            this.firstAddressDataGridViewTextBoxColumn1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.addressesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstOutputDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AspectPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.deviceContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endFiller = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.switchDecoderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rowContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoAddressButton = new System.Windows.Forms.Button();
            this.UpButton = new System.Windows.Forms.Button();
            this.DownButton = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstAddressDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devicesDataGridView)).BeginInit();
            this.deviceContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDecoderBindingSource)).BeginInit();
            this.rowContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.Add(this.devicesDataGridView);
            // 
            // Button_Panel
            // 
            this.Button_Panel.Controls.Add(this.DeleteButton);
            this.Button_Panel.Controls.Add(this.AddButton);
            this.Button_Panel.Controls.Add(this.DownButton);
            this.Button_Panel.Controls.Add(this.UpButton);
            this.Button_Panel.Controls.Add(this.autoAddressButton);
            resources.ApplyResources(this.Button_Panel, "Button_Panel");
            this.Button_Panel.Controls.SetChildIndex(this.Cancel_Button, 0);
            this.Button_Panel.Controls.SetChildIndex(this.Apply_Button, 0);
            this.Button_Panel.Controls.SetChildIndex(this.autoAddressButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.UpButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.DownButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.AddButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.DeleteButton, 0);
            // 
            // Apply_Button
            // 
            this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Apply_Button.FlatAppearance.BorderSize = 0;
            this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.Apply_Button, "Apply_Button");
            this.TheTooltip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip"));
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            // 
            // Property_Image
            // 
            resources.ApplyResources(this.Property_Image, "Property_Image");
            // 
            // Content_Panel
            // 
            resources.ApplyResources(this.Content_Panel, "Content_Panel");
            // 
            // CheckBoxImageList
            // 
            this.CheckBoxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CheckBoxImageList.ImageStream")));
            this.CheckBoxImageList.Images.SetKeyName(0, "switch3_off.png");
            this.CheckBoxImageList.Images.SetKeyName(1, "switch3_on.png");
            this.CheckBoxImageList.Images.SetKeyName(2, "switch4_off.png");
            this.CheckBoxImageList.Images.SetKeyName(3, "switch4_on.png");
            // 
            // RadioImageList
            // 
            this.RadioImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RadioImageList.ImageStream")));
            this.RadioImageList.Images.SetKeyName(0, "switch4_off.png");
            this.RadioImageList.Images.SetKeyName(1, "switch4_on.png");
            // 
            // devicesDataGridView
            // 
            this.devicesDataGridView.AllowUserToAddRows = false;
            this.devicesDataGridView.AllowUserToDeleteRows = false;
            this.devicesDataGridView.AllowUserToResizeColumns = false;
            this.devicesDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PowderBlue;
            this.devicesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.devicesDataGridView.AutoGenerateColumns = false;
            this.devicesDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.devicesDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.devicesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.devicesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.devicesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firstAddressDataGridViewTextBoxColumn1,
            this.addressesDataGridViewTextBoxColumn,
            this.firstOutputDataGridViewTextBoxColumn,
            this.AspectPicture,
            this.endFiller});
            this.devicesDataGridView.DataSource = this.devicesBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.devicesDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.devicesDataGridView, "devicesDataGridView");
            this.devicesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.devicesDataGridView.MultiSelect = false;
            this.devicesDataGridView.Name = "devicesDataGridView";
            this.devicesDataGridView.RowTemplate.Height = 64;
            this.devicesDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.devicesDataGridView_CellDoubleClick);
            this.devicesDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.devicesDataGridView_CellEndEdit);
            this.devicesDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.devicesDataGridView_CellMouseDown);
            this.devicesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.devicesDataGridView_CellValueChanged);
            this.devicesDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.devicesDataGridView_DataBindingComplete);
            this.devicesDataGridView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.devicesDataGridView_RowHeaderMouseClick);
            this.devicesDataGridView.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.devicesDataGridView_RowHeaderMouseDoubleClick);
            this.devicesDataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.devicesDataGridView_Scroll);
            this.devicesDataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.devicesDataGridView_KeyUp);
            this.devicesDataGridView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.devicesDataGridView_PreviewKeyDown);
            // 
            // firstAddressDataGridViewTextBoxColumn1
            // 
            this.firstAddressDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.firstAddressDataGridViewTextBoxColumn1.DataPropertyName = "FirstAddress";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.firstAddressDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.firstAddressDataGridViewTextBoxColumn1, "firstAddressDataGridViewTextBoxColumn1");
            this.firstAddressDataGridViewTextBoxColumn1.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.firstAddressDataGridViewTextBoxColumn1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.firstAddressDataGridViewTextBoxColumn1.Name = "firstAddressDataGridViewTextBoxColumn1";
            this.firstAddressDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.firstAddressDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // addressesDataGridViewTextBoxColumn
            // 
            this.addressesDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.addressesDataGridViewTextBoxColumn.DataPropertyName = "Addresses";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.addressesDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.addressesDataGridViewTextBoxColumn, "addressesDataGridViewTextBoxColumn");
            this.addressesDataGridViewTextBoxColumn.Name = "addressesDataGridViewTextBoxColumn";
            this.addressesDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressesDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // firstOutputDataGridViewTextBoxColumn
            // 
            this.firstOutputDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.firstOutputDataGridViewTextBoxColumn.DataPropertyName = "FirstOutput";
            resources.ApplyResources(this.firstOutputDataGridViewTextBoxColumn, "firstOutputDataGridViewTextBoxColumn");
            this.firstOutputDataGridViewTextBoxColumn.Name = "firstOutputDataGridViewTextBoxColumn";
            this.firstOutputDataGridViewTextBoxColumn.ReadOnly = true;
            this.firstOutputDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // AspectPicture
            // 
            this.AspectPicture.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AspectPicture.ContextMenuStrip = this.deviceContextMenuStrip;
            this.AspectPicture.DataPropertyName = "DeviceImage";
            resources.ApplyResources(this.AspectPicture, "AspectPicture");
            this.AspectPicture.Image = global::SolriRo.SolriRo_Properties.Resources.EmptyAspect;
            this.AspectPicture.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.AspectPicture.Name = "AspectPicture";
            this.AspectPicture.ReadOnly = true;
            this.AspectPicture.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // deviceContextMenuStrip
            // 
            this.deviceContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.deviceContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem});
            this.deviceContextMenuStrip.Name = "deviceContextMenuStrip";
            this.deviceContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.deviceContextMenuStrip, "deviceContextMenuStrip");
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // endFiller
            // 
            this.endFiller.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.endFiller, "endFiller");
            this.endFiller.Name = "endFiller";
            this.endFiller.ReadOnly = true;
            // 
            // devicesBindingSource
            // 
            this.devicesBindingSource.DataMember = "Devices";
            this.devicesBindingSource.DataSource = this.switchDecoderBindingSource;
            // 
            // switchDecoderBindingSource
            // 
            this.switchDecoderBindingSource.DataSource = typeof(SolriRo.SwitchDecoder);
            // 
            // rowContextMenuStrip
            // 
            this.rowContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.rowContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editDeviceToolStripMenuItem,
            this.deleteRowToolStripMenuItem,
            this.insertRowToolStripMenuItem,
            this.upRowToolStripMenuItem,
            this.downRowToolStripMenuItem,
            this.addRowToolStripMenuItem});
            this.rowContextMenuStrip.Name = "rowContextMenuStrip";
            resources.ApplyResources(this.rowContextMenuStrip, "rowContextMenuStrip");
            // 
            // editDeviceToolStripMenuItem
            // 
            resources.ApplyResources(this.editDeviceToolStripMenuItem, "editDeviceToolStripMenuItem");
            this.editDeviceToolStripMenuItem.Name = "editDeviceToolStripMenuItem";
            this.editDeviceToolStripMenuItem.Click += new System.EventHandler(this.editDeviceToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteRowToolStripMenuItem, "deleteRowToolStripMenuItem");
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // insertRowToolStripMenuItem
            // 
            resources.ApplyResources(this.insertRowToolStripMenuItem, "insertRowToolStripMenuItem");
            this.insertRowToolStripMenuItem.Name = "insertRowToolStripMenuItem";
            this.insertRowToolStripMenuItem.Click += new System.EventHandler(this.insertRowToolStripMenuItem_Click);
            // 
            // upRowToolStripMenuItem
            // 
            this.upRowToolStripMenuItem.Image = global::SolriRo.SolriRo_Properties.Resources.arrow_up_blue;
            this.upRowToolStripMenuItem.Name = "upRowToolStripMenuItem";
            resources.ApplyResources(this.upRowToolStripMenuItem, "upRowToolStripMenuItem");
            this.upRowToolStripMenuItem.Click += new System.EventHandler(this.upRowToolStripMenuItem_Click);
            // 
            // downRowToolStripMenuItem
            // 
            this.downRowToolStripMenuItem.Image = global::SolriRo.SolriRo_Properties.Resources.arrow_down_blue;
            this.downRowToolStripMenuItem.Name = "downRowToolStripMenuItem";
            resources.ApplyResources(this.downRowToolStripMenuItem, "downRowToolStripMenuItem");
            this.downRowToolStripMenuItem.Click += new System.EventHandler(this.downRowToolStripMenuItem_Click);
            // 
            // addRowToolStripMenuItem
            // 
            resources.ApplyResources(this.addRowToolStripMenuItem, "addRowToolStripMenuItem");
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // autoAddressButton
            // 
            resources.ApplyResources(this.autoAddressButton, "autoAddressButton");
            this.autoAddressButton.Name = "autoAddressButton";
            this.TheTooltip.SetToolTip(this.autoAddressButton, resources.GetString("autoAddressButton.ToolTip"));
            this.autoAddressButton.UseVisualStyleBackColor = true;
            this.autoAddressButton.Click += new System.EventHandler(this.autoAddressButton_Click);
            // 
            // UpButton
            // 
            resources.ApplyResources(this.UpButton, "UpButton");
            this.UpButton.FlatAppearance.BorderSize = 0;
            this.UpButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.UpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.UpButton.ForeColor = System.Drawing.Color.Black;
            this.UpButton.Name = "UpButton";
            this.TheTooltip.SetToolTip(this.UpButton, resources.GetString("UpButton.ToolTip"));
            this.UpButton.UseVisualStyleBackColor = true;
            this.UpButton.Click += new System.EventHandler(this.upRowToolStripMenuItem_Click);
            // 
            // DownButton
            // 
            resources.ApplyResources(this.DownButton, "DownButton");
            this.DownButton.FlatAppearance.BorderSize = 0;
            this.DownButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.DownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.DownButton.ForeColor = System.Drawing.Color.Black;
            this.DownButton.Name = "DownButton";
            this.TheTooltip.SetToolTip(this.DownButton, resources.GetString("DownButton.ToolTip"));
            this.DownButton.UseVisualStyleBackColor = true;
            this.DownButton.Click += new System.EventHandler(this.downRowToolStripMenuItem_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Addresses";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // firstAddressDataGridViewTextBoxColumn
            // 
            this.firstAddressDataGridViewTextBoxColumn.DataPropertyName = "FirstAddress";
            resources.ApplyResources(this.firstAddressDataGridViewTextBoxColumn, "firstAddressDataGridViewTextBoxColumn");
            this.firstAddressDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.firstAddressDataGridViewTextBoxColumn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.firstAddressDataGridViewTextBoxColumn.Name = "firstAddressDataGridViewTextBoxColumn";
            this.firstAddressDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.firstAddressDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FirstOutput";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // AddButton
            // 
            resources.ApplyResources(this.AddButton, "AddButton");
            this.AddButton.FlatAppearance.BorderSize = 0;
            this.AddButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.AddButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.AddButton.ForeColor = System.Drawing.Color.Black;
            this.AddButton.Name = "AddButton";
            this.TheTooltip.SetToolTip(this.AddButton, resources.GetString("AddButton.ToolTip"));
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // DeleteButton
            // 
            resources.ApplyResources(this.DeleteButton, "DeleteButton");
            this.DeleteButton.FlatAppearance.BorderSize = 0;
            this.DeleteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.DeleteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.DeleteButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteButton.Name = "DeleteButton";
            this.TheTooltip.SetToolTip(this.DeleteButton, resources.GetString("DeleteButton.ToolTip"));
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.ContextMenuStrip = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Address_Props";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.VisibleChanged += new System.EventHandler(this.Address_Props_VisibleChanged);
            this.Controls.SetChildIndex(this.Button_Panel, 0);
            this.Controls.SetChildIndex(this.Content_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devicesDataGridView)).EndInit();
            this.deviceContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDecoderBindingSource)).EndInit();
            this.rowContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
