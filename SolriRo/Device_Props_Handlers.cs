using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SolriRo {
  public partial class Device_Props : PropertyForm {
    /// <summary>
    /// The image shown by the owner-drawn ImageToolTip, chosen in its Popup event.
    /// </summary>
    private Image toolTipImage;

    /// <summary>
    /// Searches the whole definition menu for the device's ID and applies the first match.
    /// </summary>
    private bool SearchID() {
      foreach (ToolStripItem item in definitionContextMenuStrip.Items)
        if (SearchID(item as ToolStripMenuItem))
          return true;
      return false;
    }

    /// <summary>
    /// Writes every predefined definition as Device_*.xml (AspectsXML, as exported) into the
    /// folder picked in the export dialog.
    /// </summary>
    private void GeneratePreDefs() {
      if (saveExportFileDialog.ShowDialog(this) == DialogResult.OK)
      {
        var dir = Path.GetDirectoryName(saveExportFileDialog.FileName);
        try
        {
          foreach (var definition in definitionStreams)
            File.WriteAllBytes(Path.Combine(dir, definition.Key + ".xml"), (definition.Value as MemoryStream).ToArray());
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, "Cannot export to: " + dir + "\n\n" + ex.Message, this.Text);
        }
      }
    }

    // blank, noinit, limit and fade are bound to the device, and PropertyForm marks user changes
    // dirty; only the image follows here.
    private void Checks_CheckedChanged(object sender, EventArgs e) {
      CheckBox_CheckedChanged(sender, e);
    }

    // DeviceID is bound to the device; a change only enables Apply.
    private void deviceID_ValueChanged(object sender, EventArgs e) => IsDirty = true;

    private Image GridSnapshot() {
      var bitmap = new Bitmap(aspectsGrid.Width, aspectsGrid.Height);
      aspectsGrid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
      return bitmap;
    }

    // Saves a picture of the aspects table.
    private void snapshotButton_Click(object sender, EventArgs e) {
      if (saveImageFileDialog.ShowDialog(this) == DialogResult.OK)
      {
        try
        {
          using (var snapshot = GridSnapshot())
            snapshot.Save(saveImageFileDialog.FileName, ImageFormat.Png);
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, "Cannot save: " + saveImageFileDialog.FileName + "\n\n" + ex.Message, this.Text);
        }
      }
    }

    // The menu handlers act on the selected cell; the grid selects it on mouse down.
    private DataGridViewCell EditableCell(int firstColumn, int lastColumn) {
      if (aspectsGrid.ReadOnly || aspectsGrid.SelectedCells.Count == 0) return null;
      var cell = aspectsGrid.SelectedCells[0];
      return cell.ColumnIndex >= firstColumn && cell.ColumnIndex <= lastColumn && !cell.OwningRow.IsNewRow ? cell : null;
    }

    private void imageCellContextMenu_Opening(object sender, CancelEventArgs e) {
      var cell = EditableCell(10, 12);
      if (cell == null) {
        e.Cancel = true;
        return;
      }
      // The image path sits four columns to the right; resource images are stored as "#name".
      var currImagePath = cell.OwningRow.Cells[cell.ColumnIndex + 4].Value as string;
      foreach (ToolStripItem item in choosePictureResourceToolStripMenuItem.DropDownItems)
        (item as ToolStripMenuItem).Checked = "#" + item.Name == currImagePath;
      clearPictureToolStripMenuItem.Enabled = !string.IsNullOrEmpty(currImagePath);
    }

    private void attributeContextMenuStrip_Opening(object sender, CancelEventArgs e) {
      var cell = EditableCell(1, 8);
      if (cell == null) {
        e.Cancel = true;
        return;
      }
      foreach (ToolStripItem item in attributeContextMenuStrip.Items)
        (item as ToolStripMenuItem).Checked = item.Text == cell.Value as string;
    }

    // Dark and default are device settings, so they stay available for a predefined definition;
    // the row edits do not.
    private void contextMenuStrip_Opening(object sender, CancelEventArgs e) {
      if (aspectsGrid.SelectedCells.Count == 0 || aspectsGrid.SelectedCells[0].OwningRow.IsNewRow) {
        e.Cancel = true;
        return;
      }
      var row = aspectsGrid.SelectedCells[0].RowIndex;
      var value = aspectsGrid.Rows[row].Cells[0].Value;
      int aspect = value == null ? -1 : int.Parse(value.ToString());
      darkAspectToolStripMenuItem.Enabled = PrevDevice != null;
      darkAspectToolStripMenuItem.Checked = aspect != -1 && aspect == Device.DarkAspect;
      defaultAspectToolStripMenuItem.Checked = aspect != -1 && aspect == Device.DefaultAspect;
      deleteRowToolStripMenuItem.Enabled = insertRowToolStripMenuItem.Enabled = !aspectsGrid.ReadOnly;
      upRowToolStripMenuItem.Enabled = !aspectsGrid.ReadOnly && row != 0;
      downRowToolStripMenuItem.Enabled = !aspectsGrid.ReadOnly && row != aspectsGrid.Rows.Count - 2;
    }

    /// <summary>
    /// One item per aspect of the preceding device, checked when that aspect darkens this one.
    /// </summary>
    private void darkAspectsContextMenuStrip_Opening(object sender, CancelEventArgs e) {
      darkAspectsContextMenuStrip.Items.Clear();
      if (PrevDevice == null || PrevDevice.Aspects.Count == 0) {
        e.Cancel = true;
        return;
      }
      foreach (Switch_Aspect aspect in PrevDevice.Aspects) {
        Image image = null;
        try { image = ResizeImage(LoadBitmap(aspect.SteadyImage), 19, 48); } catch (Exception) { }
        darkAspectsContextMenuStrip.Items.Add(new ToolStripMenuItem(aspect.Aspect.ToString(), image, darkAspectsItem_Click) { CheckOnClick = true, Checked = Device.DarkAspects.Contains(aspect.Aspect), Tag = aspect.Aspect, ImageScaling = ToolStripItemImageScaling.None });
      }
    }

    private void darkAspectsItem_Click(object sender, EventArgs e) {
      var item = sender as ToolStripMenuItem;
      Device.DarkAspects.Remove((int)item.Tag);
      if (item.Checked)
        Device.DarkAspects.Add((int)item.Tag);
      Device.DarkAspects.Sort();
      Device.Dark = Device.DarkAspects.Count > 0;
      SetDarkAspectsButtonText();
      IsDirty = true;
    }

    private void aspectsGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) => aspectsGrid_RowCountChanged();

    private void aspectsGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) => aspectsGrid_RowCountChanged();

    // Repaints the row header icons, which are drawn by their own cells.
    private void aspectsGrid_Scroll(object sender, ScrollEventArgs e) => aspectsGrid.Invalidate();

    /// <summary>
    /// DefinitionButton shows the full definition picture, snapshotButton the picture it saves.
    /// Other controls show nothing.
    /// </summary>
    private void ImageToolTip_Popup(object sender, PopupEventArgs e) {
      if (e.AssociatedControl == DefinitionButton)
        toolTipImage = DefinitionButton.Tag as Image ?? Device.DeviceImage;
      else
        toolTipImage = e.AssociatedControl == snapshotButton ? GridSnapshot() : null;
      if (toolTipImage == null)
        e.Cancel = true;
      else
        e.ToolTipSize = toolTipImage.Size;
    }

    /// <summary>
    /// The aspects list is changed in place and the grid rebuilt. Mono's grid takes its new-row
    /// line for a row the user added while it rebuilds, so that line is off meanwhile.
    /// </summary>
    private void ResetAspectBindings() {
      aspectsGrid.AllowUserToAddRows = false;
      aspectsBindingSource.ResetBindings(false);
      aspectsGrid.AllowUserToAddRows = true;
      // Mono's grid raises DataBindingComplete only when it binds, not when its list is reset.
      aspectsGrid_DataBindingComplete(aspectsGrid, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
    }

    private void ImageToolTip_Draw(object sender, DrawToolTipEventArgs e) {
      e.DrawBackground();
      if (toolTipImage != null)
        e.Graphics.DrawImage(toolTipImage, e.Bounds);
      e.DrawBorder();
    }
  }
}
