// Stand-in for the outside DataGridViewNumericUpDownElements library (a DataGridView column whose
// cells are edited with a NumericUpDown). Whole numbers between the column's Minimum and Maximum.
using System;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
	public class DataGridViewNumericUpDownColumn : DataGridViewColumn
	{
		public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
		{
		}

		public decimal Maximum { get; set; } = 100;

		public decimal Minimum { get; set; } = 0;
	}

	public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
	{
		public override Type EditType { get { return typeof(DataGridViewNumericUpDownEditingControl); } }

		public override Type ValueType { get { return base.ValueType ?? typeof(decimal); } }

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			// Mono's text box cell puts a text box of its own in place of the editing control.
			if (Type.GetType("Mono.Runtime") == null)
				base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			DataGridViewNumericUpDownEditingControl ctl = DataGridView.EditingControl as DataGridViewNumericUpDownEditingControl;
			DataGridViewNumericUpDownColumn column = OwningColumn as DataGridViewNumericUpDownColumn;
			if (ctl == null || column == null)
				return;

			ctl.initializing = true;
			// Decimal places are fixed at 0 in this stub. In the library the column and cell have
			// a DecimalPlaces setting, default 0, that is passed to the editing control.
			ctl.DecimalPlaces = 0;
			ctl.Minimum = column.Minimum;
			ctl.Maximum = column.Maximum;
			decimal value;
			if (!decimal.TryParse(Convert.ToString(initialFormattedValue), out value))
				value = column.Minimum;
			ctl.Value = Math.Max(column.Minimum, Math.Min(column.Maximum, value));
			ctl.initializing = false;
		}
	}

	public class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
	{
		internal bool initializing;

		public DataGridView EditingControlDataGridView { get; set; }

		public int EditingControlRowIndex { get; set; }

		public bool EditingControlValueChanged { get; set; }

		public Cursor EditingPanelCursor { get { return base.Cursor; } }

		public bool RepositionEditingControlOnValueChange { get { return false; } }

		public object EditingControlFormattedValue
		{
			get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
			set
			{
				decimal v;
				if (decimal.TryParse(Convert.ToString(value), out v))
					Value = Math.Max(Minimum, Math.Min(Maximum, v));
			}
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			ValidateEditText();
			return Value.ToString();
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			Font = dataGridViewCellStyle.Font;
			ForeColor = dataGridViewCellStyle.ForeColor;
			BackColor = dataGridViewCellStyle.BackColor;
			TextAlign = dataGridViewCellStyle.Alignment.ToString().EndsWith("Right") ? HorizontalAlignment.Right
				: dataGridViewCellStyle.Alignment.ToString().EndsWith("Center") ? HorizontalAlignment.Center : HorizontalAlignment.Left;
		}

		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down:
				case Keys.Home: case Keys.End: case Keys.Delete: case Keys.Back:
					return true;
			}
			return !dataGridViewWantsInputKey;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			if (selectAll)
				Select(0, Text.Length);
		}

		protected override void OnValueChanged(EventArgs e)
		{
			base.OnValueChanged(e);
			NotifyChanged();
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (char.IsDigit(e.KeyChar))
				NotifyChanged();
		}

		private void NotifyChanged()
		{
			if (initializing)
				return;
			EditingControlValueChanged = true;
			if (EditingControlDataGridView != null)
				EditingControlDataGridView.NotifyCurrentCellDirty(true);
		}
	}
}
