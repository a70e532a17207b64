// Stand-in for the outside DataGridView column library DataGridViewNumericUpDownElements, which no package
// registry serves. Written from the program's callers (the designers of AddTemplates, WorkEditTemplate,
// WorkInventory, WorkKontract, WorkPrihod): only the members they use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    /// <summary>A column of decimal numbers edited with a NumericUpDown within Minimum and Maximum.</summary>
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn()
            : base(new DataGridViewNumericUpDownCell())
        {
            Maximum = 100;
        }

        public int DecimalPlaces { get; set; }
        public decimal Maximum { get; set; }
        public decimal Minimum { get; set; }

        public override object Clone()
        {
            DataGridViewNumericUpDownColumn column = (DataGridViewNumericUpDownColumn)base.Clone();
            column.DecimalPlaces = DecimalPlaces;
            column.Maximum = Maximum;
            column.Minimum = Minimum;
            return column;
        }
    }

    /// <summary>
    /// Shows its value with the column's DecimalPlaces (unless the cell style has a Format). Derived from
    /// DataGridViewCell, not DataGridViewTextBoxCell, because Mono's text box cell puts its own TextBox in
    /// place of the editing control.
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewCell
    {
        DataGridViewNumericUpDownColumn Column { get { return (DataGridViewNumericUpDownColumn)OwningColumn; } }

        public override Type EditType { get { return typeof(NumericUpDownEditingControl); } }

        public override Type FormattedValueType { get { return typeof(string); } }

        public override Type ValueType { get { return base.ValueType ?? typeof(decimal); } }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value != null && value != DBNull.Value && string.IsNullOrEmpty(cellStyle.Format) && Column != null)
                return Convert.ToDecimal(value).ToString("F" + Column.DecimalPlaces, cellStyle.FormatProvider);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string text = formattedValue as string;
            if (string.IsNullOrEmpty(text))
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            decimal number = decimal.Parse(text, NumberStyles.Number, cellStyle.FormatProvider);
            return Convert.ChangeType(number, Nullable.GetUnderlyingType(ValueType) ?? ValueType, CultureInfo.InvariantCulture);
        }

        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            // Only digit keys pressed without Ctrl or Alt start an edit here, so Shift with a
            // digit also starts one. The library's cell also starts an edit on the minus key and
            // refuses any key pressed with Shift.
            return !e.Control && !e.Alt && (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            object value = GetValue(rowIndex);
            decimal number = value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
            NumericUpDownEditingControl control = (NumericUpDownEditingControl)DataGridView.EditingControl;
            control.EditingControlDataGridView = DataGridView;
            control.Load(Column, number);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            if ((paintParts & DataGridViewPaintParts.Background) != 0)
                using (SolidBrush back = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
                    graphics.FillRectangle(back, cellBounds);
            if ((paintParts & DataGridViewPaintParts.Border) != 0)
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                TextRenderer.DrawText(graphics, Convert.ToString(formattedValue), cellStyle.Font, cellBounds,
                    selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The NumericUpDown that edits a DataGridViewNumericUpDownCell.</summary>
    public class NumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        bool loading;

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set
            {
                loading = true;
                Text = Convert.ToString(value);
                // Mono's grid sets the value after preparing the edit: the text is selected again, as a typed key replaces it.
                Select(0, Text.Length);
                loading = false;
            }
        }

        // Takes the column's bounds and the cell's value (kept within them) without marking the cell dirty.
        internal void Load(DataGridViewNumericUpDownColumn column, decimal value)
        {
            loading = true;
            DecimalPlaces = column.DecimalPlaces;
            Minimum = column.Minimum;
            Maximum = column.Maximum;
            Value = Math.Min(column.Maximum, Math.Max(column.Minimum, value));
            loading = false;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            ValidateEditText();
            return Value.ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture);
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Here the arrow, Home, End and Delete keys always stay with the control. The
            // library's control keeps them only while the caret, the selection or the value can
            // still move that way, and otherwise lets the grid use them to move to another cell.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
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

        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            base.OnTextBoxTextChanged(source, e);
            NotifyChanged();
        }

        // Marks the cell dirty so that the grid takes the new value when the edit ends.
        void NotifyChanged()
        {
            if (loading || EditingControlDataGridView == null || EditingControlValueChanged)
                return;
            EditingControlValueChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
