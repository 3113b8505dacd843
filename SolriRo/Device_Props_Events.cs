/*
 * Event handlers and helpers for a device property form built around an aspects grid bound through
 * aspectsBindingSource to Config.Aspects. In the grid, columns 1–8 hold per-output attributes,
 * column 9 a computed label, and columns 10–12 images whose paths sit four columns to the right
 * (cell + 4, so columns 14–16). Edits set IsDirty and IsAspectsDirty, and DataBindingComplete
 * rebuilds the cell text, styles, images and row-header icons after each rebind. Export, import,
 * merge and clipboard copy all move an AspectsXML (Device plus Config.Aspects) through
 * XmlSerializer. Attribute lists are padded to outputs.Value before display and trimmed to it
 * before serializing. Predefined definitions come from menu items whose Name keys
 * definitionStreams.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;
using SolriRo.YD8116.Resources;

namespace SolriRo {
  public partial class Device_Props : PropertyForm {
    // Copies the layout table into the device's aspects list.
    private void SyncDevice2Aspects() {
      // Clearing first makes the device list mirror the table exactly, so a removed layout row
      // leaves no stale aspect behind.
      Device.Aspects.Clear();
      for (int aspectIndex = 0; aspectIndex != Config.Aspects.Count; ++aspectIndex)
        Device.Aspects.Add(new Switch_Aspect{ Aspect = (int)Config.Aspects[aspectIndex].Aspect, Attributes = Config.Aspects[aspectIndex].Attributes, SteadyImage = Config.Aspects[aspectIndex].SteadyImage, BlinkOffImage = Config.Aspects[aspectIndex].BlinkOffImage, BlinkOnImage = Config.Aspects[aspectIndex].BlinkOnImage });
    }

    /// <summary>
    /// Starting an edit is enough to flag the aspects as changed; the end-edit handler below then
    /// only needs to set IsDirty.
    /// </summary>
    private void aspectsGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) => IsAspectsDirty = IsDirty = true;

    private void aspectsGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e) => IsDirty = true;

    /// <summary>
    /// A new row gets defaults: attribute cells 1–8 show the off label, and each image cell 10–12
    /// gets the placeholder image with its path cell 14–16 set to empty.
    /// </summary>
    private void aspectsGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e) {
      for (int cell = 0; cell != 8; ++cell)
        e.Row.Cells[cell + 1].Value = offLabel.Text;
      e.Row.Cells[14].Value = string.Empty;
      e.Row.Cells[10].Value = SolriRo_Properties.Resources.EmptyAspect;
      e.Row.Cells[15].Value = string.Empty;
      e.Row.Cells[11].Value = SolriRo_Properties.Resources.EmptyAspect;
      e.Row.Cells[16].Value = string.Empty;
      e.Row.Cells[12].Value = SolriRo_Properties.Resources.EmptyAspect;
      IsAspectsDirty = IsDirty = true;
    }

    private void aspectsGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e) => IsAspectsDirty = IsDirty = true;

    /// <summary>
    /// Because this handler exists, the grid does not show its default dialog when a cell value
    /// cannot be formatted or parsed.
    /// </summary>
    private void aspectsGrid_DataError(object sender, DataGridViewDataErrorEventArgs e) {
      // Do nothing - as set to avoid error
    }

    /// <summary>
    /// The file dialog starts on the path stored four columns to the right of the image cell. A
    /// file under the executable's directory is stored relative to it; for example, with the
    /// assembly in C:\App, C:\App\img\a.png becomes img\a.png, because the +1 also skips the
    /// separator.
    /// </summary>
    private void PickImage(int row, int cell) {
      openImageFileDialog.FileName = aspectsGrid.Rows[row].Cells[cell + 4].Value as string;
      if (openImageFileDialog.ShowDialog(this) == DialogResult.OK)
      {
        var imagePath = openImageFileDialog.FileName;
        var execPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase.Substring("file:///".Length));
        if (imagePath.StartsWith(execPath))
          imagePath = imagePath.Substring(execPath.Length + 1);
        // The dirty flags are set only if LoadBitmap succeeds; if it throws, a message names the
        // path and the dirty flags are left as they were.
        try
        {
          aspectsGrid.Rows[row].Cells[cell + 4].Value = imagePath;
          aspectsGrid.Rows[row].Cells[cell].Value = LoadBitmap(imagePath);
          IsAspectsDirty = IsDirty = true;
        }
        catch (Exception e)
        {
          MessageBox.Show(this, "Cannot load: " + imagePath + "\n\n" + e.Message, this.Text);
        }
      }
    }

    /// <summary>
    /// Only the three image columns react to a double-click, and only while the grid is editable.
    /// </summary>
    private void aspectsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      if (!aspectsGrid.ReadOnly) {
        switch (e.ColumnIndex) {
          case 10:
          case 11:
          case 12:
            PickImage(e.RowIndex, e.ColumnIndex);
            break;
        }
      }
    }

    /// <summary>
    /// A click on any of the eight attribute columns pops up the attribute menu at the mouse
    /// position.
    /// </summary>
    private void aspectsGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
      if (!aspectsGrid.ReadOnly && e.ColumnIndex >= 1 && e.ColumnIndex <= 8)
        attributeContextMenuStrip.Show(Control.MousePosition);
    }

    /// <summary>
    /// Resource paths are stored as "#" plus the item text, so the first character is dropped to
    /// look up the matching menu item by key and highlight it.
    /// </summary>
    private void choosePictureResourceToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      var colIndex = aspectsGrid.SelectedCells[0].ColumnIndex;
      var currImagePath = aspectsGrid.Rows[rowIndex].Cells[colIndex + 4].Value as string;
      if (!string.IsNullOrEmpty(currImagePath) && choosePictureResourceToolStripMenuItem.DropDownItems.ContainsKey(currImagePath.Substring(1)))
        choosePictureResourceToolStripMenuItem.DropDownItems[currImagePath.Substring(1)].Select();
    }

    /// <summary>
    /// The "#" prefix marks the path as a built-in resource instead of a file; the image itself is
    /// taken from the clicked item's Tag.
    /// </summary>
    private void chooseResoureceToolStripMenuItem_Click(object sender, EventArgs e) {
      try
      {
        var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
        var colIndex = aspectsGrid.SelectedCells[0].ColumnIndex;
        aspectsGrid.Rows[rowIndex].Cells[colIndex + 4].Value = "#" + (sender as ToolStripMenuItem).Text;
        aspectsGrid.Rows[rowIndex].Cells[colIndex].Value = (sender as ToolStripMenuItem).Tag as Image;
        IsAspectsDirty = IsDirty = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, "Cannot load: #" + choosePictureResourceToolStripMenuItem.Text + "\n\n" + ex.Message, this.Text);
      }
    }

    /// <summary>
    /// This does the same as double-clicking the selected image cell.
    /// </summary>
    private void choosePictureToolStripMenuItem_Click(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      var colIndex = aspectsGrid.SelectedCells[0].ColumnIndex;
      PickImage(rowIndex, colIndex);
    }

    /// <summary>
    /// Clearing resets the path cell and the image cell together, just as a new row starts.
    /// </summary>
    private void clearPictureToolStripMenuItem_Click(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      var colIndex = aspectsGrid.SelectedCells[0].ColumnIndex;
      aspectsGrid.Rows[rowIndex].Cells[colIndex + 4].Value = string.Empty;
      aspectsGrid.Rows[rowIndex].Cells[colIndex].Value = SolriRo_Properties.Resources.EmptyAspect;
      IsAspectsDirty = IsDirty = true;
    }

    /// <summary>
    /// Up is disabled on the first row. Down is disabled on the last data row, at Count - 2 because
    /// the grid's final row is the new-row placeholder; for example, with 5 grid rows, data rows
    /// are 0–3 and Down is off at row 3.
    /// </summary>
    private void aspectsGrid_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
      if (e.Button == MouseButtons.Right && !aspectsGrid.Rows[e.RowIndex].IsNewRow) {
        deleteRowToolStripMenuItem.Visible = true;
        insertRowToolStripMenuItem.Visible = true;
        upRowToolStripMenuItem.Visible = true;
        downRowToolStripMenuItem.Visible = true;
        this.darkAspectToolStripMenuItem.Enabled = e.RowIndex >= 0;
        this.upRowToolStripMenuItem.Enabled = e.RowIndex != 0;
        this.downRowToolStripMenuItem.Enabled = e.RowIndex != aspectsGrid.Rows.Count - 2;
        rowContextMenuStrip.Show(Control.MousePosition);
      }
    }

    /// <summary>
    /// Column 0 holds the aspect number, and -1 means no dark aspect. The rebind and repaint let
    /// the row header icons show the change.
    /// </summary>
    private void darkAspectToolStripMenuItem_Click(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      Device.DarkAspect = darkAspectToolStripMenuItem.Checked ? int.Parse(aspectsGrid.Rows[rowIndex].Cells[0].Value.ToString()) : -1;
      ResetAspectBindings();
      aspectsGrid.Refresh(); // repaint
      IsDirty = true;
    }

    private void defaultAspectToolStripMenuItem_Click(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      // The inner assignment sets DefaultAspect, and HasDefault becomes true exactly when that
      // value is not -1.
      Device.HasDefault = (Device.DefaultAspect = defaultAspectToolStripMenuItem.Checked ? int.Parse(aspectsGrid.Rows[rowIndex].Cells[0].Value.ToString()) : -1) != -1;
      ResetAspectBindings();
      aspectsGrid.Refresh(); // repaint
      IsDirty = true;
    }

    /// <summary>
    /// After removal the same index holds the row that followed, so that row becomes selected at
    /// the same column.
    /// </summary>
    private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      var colIndex = aspectsGrid.SelectedCells[0].ColumnIndex;
      aspectsBindingSource.RemoveAt(aspectsGrid.SelectedCells[0].RowIndex);
      aspectsGrid.Rows[rowIndex].Selected = true;
      aspectsGrid.Rows[rowIndex].Cells[colIndex].Selected = true;
      IsAspectsDirty = IsDirty = true;
    }

    /// <summary>
    /// The blank AspectConfig goes in above the selected row, and selection moves to it.
    /// </summary>
    private void insertRowToolStripMenuItem_Click(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      aspectsBindingSource.Insert(rowIndex, new AspectConfig());
      ResetAspectBindings(); // Mono's grid appends an inserted item and leaves its unbound cells empty
      aspectsGrid.Rows[rowIndex].Selected = true;
      aspectsGrid.Rows[rowIndex].Cells[0].Selected = true;
      IsAspectsDirty = IsDirty = true;
    }

    /// <summary>
    /// Removing the item above and reinserting it at rowIndex swaps the two rows. For A,B,C with C
    /// selected at 2: removing index 1 gives A,C, inserting B at 2 gives A,C,B, and selection
    /// follows C to row 1.
    /// </summary>
    private void upRowToolStripMenuItem_Click(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      var aspConf = aspectsBindingSource[rowIndex - 1];
      aspectsBindingSource.RemoveAt(rowIndex - 1);
      aspectsBindingSource.Insert(rowIndex, aspConf);
      ResetAspectBindings(); // Mono's grid appends an inserted item and leaves its unbound cells empty
      aspectsGrid.Rows[rowIndex - 1].Selected = true;
      aspectsGrid.Rows[rowIndex - 1].Cells[0].Selected = true;
      IsAspectsDirty = IsDirty = true;
    }

    /// <summary>
    /// Moves the selected item one place down. For A,B,C with A selected: removing index 0 gives
    /// B,C, inserting A at 1 gives B,A,C, and selection follows A to row 1.
    /// </summary>
    private void downRowToolStripMenuItem_Click(object sender, EventArgs e) {
      var rowIndex = aspectsGrid.SelectedCells[0].RowIndex;
      var aspConf = aspectsBindingSource[rowIndex];
      aspectsBindingSource.RemoveAt(rowIndex);
      aspectsBindingSource.Insert(rowIndex + 1, aspConf);
      ResetAspectBindings(); // Mono's grid appends an inserted item and leaves its unbound cells empty
      aspectsGrid.Rows[rowIndex + 1].Selected = true;
      aspectsGrid.Rows[rowIndex + 1].Cells[0].Selected = true;
      IsAspectsDirty = IsDirty = true;
    }

    private void aspectsGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
      // A second press on the already selected attribute cell opens that column's own menu; any
      // other press just moves the single selected cell.
      if (aspectsGrid.SelectedCells.Count != 0 && e.ColumnIndex > 0 && e.ColumnIndex < 9 && e.ColumnIndex == aspectsGrid.SelectedCells[0].ColumnIndex && e.RowIndex == aspectsGrid.SelectedCells[0].RowIndex) {
        aspectsGrid.Columns[e.ColumnIndex].ContextMenuStrip.Show(Control.MousePosition);
      }
      else {
        aspectsGrid.ClearSelection();
        // Header clicks report index -1, so indices are clamped to 0. No row selection: Mono would
        // select every cell of the row, and the menus act on the first selected cell.
        aspectsGrid.Rows[Math.Max(0, e.RowIndex)].Cells[Math.Max(0, e.ColumnIndex)].Selected = true;
      }
    }

    /// <summary>
    /// Padding first guarantees that every bound aspect has at least outputs.Value attributes for
    /// the indexing below.
    /// </summary>
    private void aspectsGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
      EnsureAttributes();
      for (int row = 0; row != aspectsGrid.Rows.Count; ++row) {
        for (int attribute = 1; attribute != outputs.Value + 1; ++attribute) {
          // Rows beyond the binding source, such as the new-row placeholder, take their values
          // from a fresh AspectConfig sized to the output count.
          AspectConfig aspect = aspectsBindingSource.Count > row ? aspectsBindingSource[row] as AspectConfig : new AspectConfig(this.outputs.Value);
          // The attribute's enum value indexes the column's menu, so the cell shows that item's
          // text. Any value other than off is drawn bold in DodgerBlue, and off is drawn regular
          // in RoyalBlue.
          aspectsGrid.Rows[row].Cells[attribute].Value = aspectsGrid.Columns[attribute].ContextMenuStrip.Items[(int)aspect.Attributes[attribute - 1]].Text;
          aspectsGrid.Rows[row].Cells[attribute].Style.Font = new Font(this.Font, aspectsGrid.Columns[attribute].ContextMenuStrip.Items[(int)aspect.Attributes[attribute - 1]].Text != this.offLabel.Text ? FontStyle.Bold : FontStyle.Regular);
          aspectsGrid.Rows[row].Cells[attribute].Style.ForeColor = aspectsGrid.Columns[attribute].ContextMenuStrip.Items[(int)aspect.Attributes[attribute - 1]].Text != this.offLabel.Text ? Color.DodgerBlue : Color.RoyalBlue;
        }

        // Builds the column 9 label from the row index. With at most 9 grid rows, rows 0–4 give
        // 1R, 1G, 2G, 2R, 3R. With more rows, row 0 gives "1R 3R" and row 5 gives "1G 3G".
        if (aspectsGrid.Rows.Count <= 9)
          aspectsGrid.Rows[row].Cells[9].Value = string.Format("{0}{1}", row / 2 + 1, (row / 2 & 1) == 0 ? (row & 1) == 0 ? 'R' : 'G' : (row & 1) == 0 ? 'G' : 'R');
        else
          aspectsGrid.Rows[row].Cells[9].Value = string.Format("{0}{1} {2}{3}", row / 2 % 2 + 1, (row / 2 % 2 & 1) == 0 ? (row & 1) == 0 ? 'R' : 'G' : (row & 1) == 0 ? 'G' : 'R', row / 2 / 4 + 3, (row / 4 & 1) == 0 ? 'R' : 'G');
        // Each image cell is reloaded from its path cell; if LoadBitmap throws, the placeholder
        // image is shown instead.
        try
        {
          aspectsGrid.Rows[row].Cells[10].Value = LoadBitmap(aspectsGrid.Rows[row].Cells[14].Value as string);
        }
        catch (Exception)
        {
          aspectsGrid.Rows[row].Cells[10].Value = SolriRo_Properties.Resources.EmptyAspect;
        }
        try
        {
          aspectsGrid.Rows[row].Cells[11].Value = LoadBitmap(aspectsGrid.Rows[row].Cells[15].Value as string);
        }
        catch (Exception)
        {
          aspectsGrid.Rows[row].Cells[11].Value = SolriRo_Properties.Resources.EmptyAspect;
        }
        try
        {
          aspectsGrid.Rows[row].Cells[12].Value = LoadBitmap(aspectsGrid.Rows[row].Cells[16].Value as string);
        }
        catch (Exception)
        {
          aspectsGrid.Rows[row].Cells[12].Value = SolriRo_Properties.Resources.EmptyAspect;
        }
        // A new header cell that holds an Image carries the icon. The aspect number in column 0 is
        // compared with DarkAspect and DefaultAspect: a match on both gets the combined icon, a
        // match on one gets that icon, and no match clears the icon and tooltip.
        aspectsGrid.Rows[row].HeaderCell = new MyDataGridViewRowHeaderCell();
        aspectsGrid.Rows[row].HeaderCell.ValueType = typeof(Image);
        if (aspectsGrid.Rows[row].Cells[0].Value != null && int.Parse(aspectsGrid.Rows[row].Cells[0].Value.ToString()) == Device.DarkAspect && int.Parse(aspectsGrid.Rows[row].Cells[0].Value.ToString()) == Device.DefaultAspect) {
          aspectsGrid.Rows[row].HeaderCell.Value = SolriRo_Properties.Resources.power_bulb;
          aspectsGrid.Rows[row].HeaderCell.ToolTipText = YD8116.Resources.Resources.IS_DARK_AND_DEFAULT_ASPECT;
        }
        else if (aspectsGrid.Rows[row].Cells[0].Value != null && int.Parse(aspectsGrid.Rows[row].Cells[0].Value.ToString()) == Device.DarkAspect) {
          aspectsGrid.Rows[row].HeaderCell.Value = SolriRo_Properties.Resources.Bulb_off;
          aspectsGrid.Rows[row].HeaderCell.ToolTipText = YD8116.Resources.Resources.IS_DARK_ASPECT;
        }
        else if (aspectsGrid.Rows[row].Cells[0].Value != null && int.Parse(aspectsGrid.Rows[row].Cells[0].Value.ToString()) == Device.DefaultAspect) {
          aspectsGrid.Rows[row].HeaderCell.Value = SolriRo_Properties.Resources.power;
          aspectsGrid.Rows[row].HeaderCell.ToolTipText = YD8116.Resources.Resources.IS_DEFAULT_ASPECT;
        }
        else
        {
          aspectsGrid.Rows[row].HeaderCell.Value = null;
          aspectsGrid.Rows[row].HeaderCell.ToolTipText = null;
        }
      }
      // Only as many attribute columns as there are outputs stay visible.
      for (int col = 1; col != 9; ++col)
        aspectsGrid.Columns[col].Visible = col <= outputs.Value;
    }

    private void attributeContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
      // The clicked item's position in attributeContextMenuStrip is stored as the AspectAttribute,
      // so the menu order must match the enum order. The attribute list index is the column index
      // minus 1.
      aspectsGrid.SelectedCells[0].Value = e.ClickedItem.Text;
      (aspectsBindingSource[aspectsGrid.SelectedCells[0].RowIndex] as AspectConfig).Attributes[aspectsGrid.SelectedCells[0].ColumnIndex - 1] = (AspectAttribute)attributeContextMenuStrip.Items.IndexOf(e.ClickedItem);
      aspectsGrid.SelectedCells[0].Style.Font = new Font(this.Font, e.ClickedItem.Text != this.offLabel.Text ? FontStyle.Bold : FontStyle.Regular);
      IsDirty = true;
    }

    private void ExportButton_Click(object sender, EventArgs e) {
      // Holding Ctrl+Shift+Alt runs GeneratePreDefs instead of a normal export.
      if (ModifierKeys == (Keys.Shift | Keys.Control | Keys.Alt))
        GeneratePreDefs();
      else {
        SyncDevice2Aspects();
        if (saveExportFileDialog.ShowDialog(this) == DialogResult.OK)
        {
          try
          {
            var dir = Path.GetDirectoryName(saveExportFileDialog.FileName);
            var name = Path.GetFileName(saveExportFileDialog.FileName);
            // The file name is forced to start with "Device", ignoring case; for example,
            // signal.xml becomes Device-signal.xml.
            if (!name.StartsWith("Device", StringComparison.OrdinalIgnoreCase))
              name = "Device-" + name;
            saveExportFileDialog.FileName = dir + Path.DirectorySeparatorChar + name;

            var stream = File.Create(saveExportFileDialog.FileName);
            // Trimming drops attributes beyond the current output count, so the file holds only
            // visible outputs. Only IsAspectsDirty is cleared afterwards, and IsDirty is left as
            // it was.
            TrimAttributes();
            new XmlSerializer(typeof(AspectsXML)).Serialize(stream, new AspectsXML { Device = Device, Aspects = Config.Aspects });
            stream.Close();
            IsAspectsDirty = false;
          }
          catch (Exception ex)
          {
            MessageBox.Show(this, "Cannot export to: " + saveExportFileDialog.FileName + "\n\n" + ex.Message, this.Text);
          }
        }
      }
    }

    private void ImportButton_Click(object sender, EventArgs e) {
      if (openImportFileDialog.ShowDialog(this) == DialogResult.OK)
      {
        try
        {
          var stream = File.OpenRead(openImportFileDialog.FileName);
          // newDev is true here, so blink rate, fade, limit and no-init come from the file rather
          // than the current device.
          LoadFromStream(stream, true);
          stream.Close();
          IsAspectsDirty = false;
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, "Cannot import from: " + openImportFileDialog.FileName + "\n\n" + ex.Message, this.Text);
        }
      }
    }

    private void MergeButton_Click(object sender, EventArgs e) {
      var title = openImportFileDialog.Title;
      // The dialog title is changed only for this call and restored after it, whether the merge
      // succeeds or not.
      openImportFileDialog.Title = openImportFileDialog.Title.Replace("Import", "Import & Merge");
      if (openImportFileDialog.ShowDialog(this) == DialogResult.OK)
      {
        try
        {
          var stream = File.OpenRead(openImportFileDialog.FileName);
          var impAspects = new XmlSerializer(typeof(AspectsXML)).Deserialize(stream) as AspectsXML;
          stream.Close();
          // Merging touches only the aspect number and the three image paths at each imported
          // index. Attributes, the Device and any extra layout rows stay as they are; for example,
          // with 6 rows and 4 imported, rows 4–5 are unchanged.
          while (Config.Aspects.Count < impAspects.Aspects.Count) // make sure there are enough rows in Layout table
            Config.Aspects.Add(new AspectConfig());
          for (int aspectIndex = 0; aspectIndex != impAspects.Aspects.Count; ++aspectIndex) { // copy appropriate resources from import into Layout
            Config.Aspects[aspectIndex].Aspect = impAspects.Aspects[aspectIndex].Aspect;
            Config.Aspects[aspectIndex].SteadyImage = impAspects.Aspects[aspectIndex].SteadyImage;
            Config.Aspects[aspectIndex].BlinkOnImage = impAspects.Aspects[aspectIndex].BlinkOnImage;
            Config.Aspects[aspectIndex].BlinkOffImage = impAspects.Aspects[aspectIndex].BlinkOffImage;
          }
          ResetAspectBindings();
          IsAspectsDirty = IsDirty = true;
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, "Cannot merge from: " + openImportFileDialog.FileName + "\n\n" + ex.Message, this.Text);
        }
      }
      openImportFileDialog.Title = title;
    }

    /// <summary>
    /// Pads each aspect with Off up to the output count and does nothing when there is no
    /// configuration.
    /// </summary>
    private void EnsureAttributes() {
      if (Config == null || Config.Aspects == null) return;
      foreach (AspectConfig ac in Config.Aspects)
        while (ac.Attributes.Count < outputs.Value)
          ac.Attributes.Add(AspectAttribute.Off);
    }

    /// <summary>
    /// Removes attributes from the end down to the output count. Because this runs only before
    /// serializing, lowering and then raising the output count while editing keeps the earlier
    /// values.
    /// </summary>
    private void TrimAttributes() {
      if (Config == null || Config.Aspects == null) return;
      foreach (AspectConfig ac in Config.Aspects)
        while (ac.Attributes.Count > outputs.Value)
          ac.Attributes.RemoveAt(ac.Attributes.Count - 1);
    }

    private void outputs_ValueChanged(object sender, EventArgs e) {
      // The attribute lists are padded before the rebind so the display loop can index every
      // visible output.
      EnsureAttributes();
      for (int col = 1; col != 9; ++col) {
        aspectsGrid.Columns[col].Visible = col <= outputs.Value;
        // The headers are numbered from firstOutput; for example, a first output of 5 labels
        // column 1 "Out 5".
        aspectsGrid.Columns[col].HeaderText = "Out " + (firstOutput.Value + col - 1);
      }
      ResetAspectBindings();
      int width;
      // Up to 4 outputs keep the initial width, and each further output adds 50; for example, 8
      // outputs give initialWidth + 200. Minimum and maximum are both set to lock the width.
      if (this.outputs.Value <= 4)
        width = this.initialWidth;
      else
        width = this.initialWidth + (int)((this.outputs.Value - 4) * 50);
      if (width != this.Width) {
        this.MaximumSize = this.MinimumSize = new Size(width, this.MinimumSize.Height);
        this.Width = width;
      }
    }

    private void aspectsGrid_RowCountChanged() {
      // Nothing happens before initialisation, so layout during construction does not resize the
      // form.
      if (!this.initialised) return;
      int height;
      // Each row beyond 6 adds one row height, corrected by the grid's offset inside its group
      // box. The height is capped at the screen height minus 64, and only the maximum height is
      // raised.
      if (aspectsGrid.RowCount <= 6)
        height = this.initialHeight;
      else
        height = this.initialHeight + (aspectsGrid.RowCount - 6) * aspectsGrid.Rows[0].Height - aspectsGrid.ColumnHeadersHeight + aspectsGrid.Location.Y - aspectsGroupBox.Location.Y;
      if (height > Screen.FromControl(this).Bounds.Height - 64) height = Screen.FromControl(this).Bounds.Height - 64;
      if (height != this.Height) {
        this.MaximumSize = new Size(this.MinimumSize.Width, height);
        this.Height = height;
      }
    }

    /// <summary>
    /// Renumbers the output headers from the new first output without touching visibility.
    /// </summary>
    private void firstOutput_ValueChanged(object sender, EventArgs e) {
      for (int col = 1; col != 9; ++col)
        aspectsGrid.Columns[col].HeaderText = "Out " + (firstOutput.Value + col - 1);
    }

    /// <summary>
    /// Serializes the trimmed configuration into a memory stream and puts it on the clipboard under
    /// CLIPBOARD_FORMAT. It returns false after showing a message if this fails.
    /// </summary>
    private bool CopyToClipboard() {
      try {
        MemoryStream memStream = new MemoryStream();
        TrimAttributes();
        new XmlSerializer(typeof(AspectsXML)).Serialize(memStream, new AspectsXML { Device = Device, Aspects = Config.Aspects });
        Clipboard.SetData(CLIPBOARD_FORMAT, memStream);
        return true;
      }
      catch (Exception ex) {
        MessageBox.Show(this, "Cannot copy to ClipBoard\n\n" + ex.Message, this.Text);
      }
      return false;
    }

    /// <summary>
    /// Device-specific settings are saved, the whole device is copied from the import, and then
    /// address, output, dark and default settings and the image are put back. Blink rate, fade,
    /// no-init and limit are put back only when newDev is false.
    /// </summary>
    private void CopyFromAspectXML(AspectsXML impAspects, bool newDev = false) {
      // keep device specific data (on copy paste)
      int address = Device.FirstAddress;
      int output = Device.FirstOutput;
      int blinksperminute = Device.BlinksPerMinute;
      bool fade = Device.Fade;
      bool limit = Device.Limit;
      bool dark = Device.Dark;
      int darkAspect = Device.DarkAspect;
      List<int> darkAspects = Device.DarkAspects;
      bool hasDefault = Device.HasDefault;
      int defaultAspect = Device.DefaultAspect;
      bool noinit = Device.NoInit;
      Image image = Device.DeviceImage;
      Device.CopyFrom(impAspects.Device);
      Device.FirstAddress = address;
      Device.FirstOutput = output;
      Device.Dark = dark;
      Device.DarkAspect = darkAspect;
      Device.DarkAspects = darkAspects;
      Device.HasDefault = hasDefault;
      Device.DefaultAspect = defaultAspect;
      Device.DeviceImage = image;
      if (!newDev) {
        Device.BlinksPerMinute = blinksperminute;
        Device.Fade = fade;
        Device.NoInit = noinit;
        Device.Limit = limit;
      }
      switchDeviceBindingSource.ResetBindings(false);
      // The imported aspect list replaces the layout list itself, not its contents.
      Config.Aspects = impAspects.Aspects;
      ResetAspectBindings();
      IsDirty = true; // set Apply button on
    }

    private void LoadFromStream(Stream stream, bool newDev = false) {
      AspectsXML impAspects = new XmlSerializer(typeof(AspectsXML)).Deserialize(stream) as AspectsXML;
      // Rewinding lets the same stream, such as a cached definition in definitionStreams, be read
      // again later.
      stream.Position = 0;
      CopyFromAspectXML(impAspects, newDev);
    }

    private bool PasteFromClipboard() {
      try {
        // A paste counts as a new device, so timing and fade settings come from the clipboard
        // data.
        LoadFromStream(Clipboard.GetData(CLIPBOARD_FORMAT) as MemoryStream, true);
        return true;
      }
      catch (Exception ex) {
        MessageBox.Show(this, "Cannot paste from ClipBoard\n\n" + ex.Message, this.Text);
      }
      return false;
    }

    private void CutButton_Click(object sender, EventArgs e) {
      // The device's aspects are synced before the copy, and the form then closes with
      // DialogResult.No and Applied false. Paste is enabled only if the copy succeeded.
      SyncDevice2Aspects();
      if (CopyToClipboard())
        PasteButton.Enabled = true;
      this.DialogResult = DialogResult.No;
      this.Applied = false;
      this.Close();
      IsDirty = false;
    }

    private void CopyButton_Click(object sender, EventArgs e) {
      if (CopyToClipboard())
        PasteButton.Enabled = true;
    }

    private void PasteButton_Click(object sender, EventArgs e) {
      PasteFromClipboard();
    }

    //
    // resizes an input image and gives back a new image with the respective dimensions.
    // solves problems that occur when using Graphics.DrawImageUnscaled
    //
    public static Image ResizeImage(Image image, int width, int height) {
      // A null image gives null. Otherwise the whole source is stretched into a new width by
      // height bitmap with the source's resolution, ignoring aspect ratio. The mirrored wrap mode
      // makes the high-quality filter sample mirrored edge pixels at the border.
      if (image == null) return null;
      var destRect = new Rectangle(0, 0, width, height);
      var destImage = new Bitmap(width, height);
      destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

      using (var graphics = Graphics.FromImage(destImage)) {
        graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
        graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

        using (var wrapMode = new ImageAttributes()) {
          wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
          graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
        }
      }
      return destImage;
    }

    /// <summary>
    /// Toggles the editing controls together. When editing is enabled, every column from 1 on is
    /// still set read-only, so those cells change only through the menus and dialogs above, while
    /// column 0 stays open for typing.
    /// </summary>
    private void EnableControls(bool enable) {
      deviceID.Enabled = enable;
      addresses.Enabled = enable;
      addresses_Label.Enabled = enable;
      outputs.Enabled = enable;
      outputs_Label.Enabled = enable;
      blank.Enabled = enable;
      PasteButton.Enabled = enable;
      MergeButton.Enabled = enable;
      ImportButton.Enabled = enable;
      aspectsGrid.ReadOnly = !enable;
      if (enable) {
        for (int cell = 1; cell != aspectsGrid.ColumnCount; ++cell)
          aspectsGrid.Columns[cell].ReadOnly = true;
      }
      aspectsGrid.ClearSelection();
    }

    private void DoPreDefinedItemClick(object sender, EventArgs e, bool newDev) {
      // Only leaf items act; a click on a submenu parent is ignored.
      if ((sender as ToolStripMenuItem).DropDownItems.Count == 0) {
        string oldText = DefinitionButton.Text;
        // The button shows a 28 by 72 copy of the image, while Tag keeps the full-size image.
        DefinitionButton.Image = ResizeImage((sender as ToolStripMenuItem).Tag as Image, 28, 72);
        DefinitionButton.Tag = (sender as ToolStripMenuItem).Tag as Image;
        DefinitionButton.Text = (sender as ToolStripMenuItem).Text;
        if (definitionStreams.ContainsKey((sender as ToolStripMenuItem).Name))
          LoadFromStream(definitionStreams[(sender as ToolStripMenuItem).Name], newDev);
        Device.DeviceImage = (sender as ToolStripMenuItem).Tag as Image;
        // Only the custom item unlocks editing, and predefined definitions leave the grid
        // read-only.
        EnableControls((sender as ToolStripMenuItem).Name == customToolStripMenuItem.Name);
        // Switching to custom from a different definition with an ID of 1000 or less adds 1000,
        // marking the aspects changed; for example, 42 becomes 1042. Every other case clears
        // IsAspectsDirty.
        if (deviceID.Value <= 1000 && oldText != DefinitionButton.Text && (sender as ToolStripMenuItem).Name == customToolStripMenuItem.Name) {
          deviceID.Value += 1000;
          IsAspectsDirty = true;
        }
        else IsAspectsDirty = false;
      }
    }

    private void PreDefinedItem_Click(object sender, EventArgs e) {
      // A user's pick is treated as a new device, unlike SearchID, which keeps the device's own
      // timing settings.
      DoPreDefinedItemClick(sender, e, true);
    }

    /// <summary>
    /// Walks the menu tree recursively. Removing the handler before adding it keeps repeated calls
    /// from subscribing it twice. The original image is saved in Tag only when Tag is empty, so
    /// later calls do not replace it with the resized copy. Nested leaves (level above 0) get 25 by
    /// 64 images in fixed 64-pixel rows.
    /// </summary>
    private void AttachPreDefinedMenuItemClickHandler(ToolStripMenuItem item, int level) {
      if (item == null) return;
      if (item.DropDownItems.Count == 0) {
        item.Click -= PreDefinedItem_Click;
        item.Click += PreDefinedItem_Click;
        if (item.Tag == null)
          item.Tag = item.Image;
        if (item.Image != null && level > 0) {
          item.Image = ResizeImage(item.Image, 25, 64);
          item.ImageScaling = ToolStripItemImageScaling.None;
          item.ImageAlign = ContentAlignment.MiddleLeft;
          item.AutoSize = false;
          item.Height = 64;
          item.TextAlign = ContentAlignment.MiddleLeft;
        }
      }
      else
        foreach (ToolStripItem tsubitem in item.DropDownItems)
          AttachPreDefinedMenuItemClickHandler(tsubitem as ToolStripMenuItem, level + 1);
    }

    /// <summary>
    /// A depth-first search stops at the first leaf whose definition has the current DeviceID and
    /// selects it with newDev false. Each stream is rewound after reading, and the search returns
    /// false when nothing matches.
    /// </summary>
    private bool SearchID(ToolStripMenuItem item) {
      if (item == null) return false;
      if (item.DropDownItems.Count == 0) {
        if (definitionStreams.ContainsKey(item.Name)) {
          Stream stream = definitionStreams[item.Name];
          AspectsXML impAspects = new XmlSerializer(typeof(AspectsXML)).Deserialize(stream) as AspectsXML;
          stream.Position = 0;
          if (impAspects.Device.DeviceID == Device.DeviceID) {
            DoPreDefinedItemClick(item, EventArgs.Empty, false);
            return true;
          }
        }
      } else
        foreach (ToolStripItem tsubitem in item.DropDownItems)
          if (SearchID(tsubitem as ToolStripMenuItem))
            return true;
      return false;
    }
  }
}
