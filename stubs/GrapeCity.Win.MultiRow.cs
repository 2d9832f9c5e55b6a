// Stand-in for GrapeCity.Win.MultiRow, a commercial grid that no registry serves.
// GcMultiRow is a DataGridView with the members this program calls: cells named by their column,
// MultiRow-style events, selection actions and a numeric cell edited in a NumericUpDown.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(int rowIndex, string cellName) { RowIndex = rowIndex; CellName = cellName; }
        public int RowIndex { get; private set; }
        public string CellName { get; private set; }
    }

    public class CellValidatingEventArgs : CancelEventArgs
    {
        public CellValidatingEventArgs(int rowIndex, string cellName, object formattedValue)
        {
            RowIndex = rowIndex; CellName = cellName; FormattedValue = formattedValue;
        }
        public int RowIndex { get; private set; }
        public string CellName { get; private set; }
        public object FormattedValue { get; private set; }
    }

    public struct CellPosition
    {
        public CellPosition(int rowIndex, string cellName) { RowIndex = rowIndex; CellName = cellName; }
        public int RowIndex;
        public string CellName;
    }

    /// <summary>明細の1セル（Enabled / Selectable は編集可否）</summary>
    public class Cell
    {
        private readonly DataGridViewCell mCell;
        public Cell(DataGridViewCell cell) { mCell = cell; }
        public string Name { get { return mCell.OwningColumn.Name; } }
        public object Value { get { return mCell.Value; } set { mCell.Value = value; } }
        public bool Enabled { get { return !mCell.ReadOnly; } set { mCell.ReadOnly = !value; } }
        public bool Selectable { get { return !mCell.ReadOnly; } set { mCell.ReadOnly = !value; } }
    }

    public class GcMultiRow : DataGridView
    {
        private bool mblnValidating;

        public GcMultiRow()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            EditMode = DataGridViewEditMode.EditOnEnter;
        }

        public new event EventHandler<CellEventArgs> CellEnter;
        public new event EventHandler<CellEventArgs> CellContentClick;
        public new event EventHandler<CellValidatingEventArgs> CellValidating;

        public Cell this[int rowIndex, string cellName]
        {
            get { return new Cell(Rows[rowIndex].Cells[cellName]); }
        }

        public new Cell CurrentCell
        {
            get { return base.CurrentCell == null ? null : new Cell(base.CurrentCell); }
        }

        public CellPosition CurrentCellPosition
        {
            set
            {
                DataGridViewCell cell = Rows[value.RowIndex].Cells[value.CellName];
                try { base.CurrentCell = cell; }
                catch (InvalidOperationException) { BeginInvoke((MethodInvoker)(() => base.CurrentCell = cell)); }
            }
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                foreach (DataGridViewColumn col in Columns)
                {
                    NumericUpDownCell template = col.CellTemplate as NumericUpDownCell;
                    if (template == null) continue;
                    Rows[i].Cells[col.Index].ReadOnly = !template.Selectable;
                    Rows[i].Cells[col.Index].Value = template.DefaultValue;
                }
            }
        }

        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellEnter(e);
            if (CellEnter != null) CellEnter(this, new CellEventArgs(e.RowIndex, Columns[e.ColumnIndex].Name));
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (CellContentClick != null && e.RowIndex >= 0) CellContentClick(this, new CellEventArgs(e.RowIndex, Columns[e.ColumnIndex].Name));
        }

        /// <summary>Enter は値を確定して次のセルへ（確定できなければそのセルのまま）</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.Enter) return base.ProcessCmdKey(ref msg, keyData);
            if (EndEdit()) SelectionActions.MoveToNextCell.Execute(this);
            return true;
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (CellValidating == null || mblnValidating || Columns[e.ColumnIndex].ReadOnly) return;
            var args = new CellValidatingEventArgs(e.RowIndex, Columns[e.ColumnIndex].Name, e.FormattedValue);
            mblnValidating = true;
            try { CellValidating(this, args); }
            finally { mblnValidating = false; }
            e.Cancel = args.Cancel;
        }
    }

    public class SelectionAction
    {
        private readonly int mintRowStep;
        private readonly int mintColStep;
        public SelectionAction(int rowStep, int colStep) { mintRowStep = rowStep; mintColStep = colStep; }

        /// <summary>現在セルを前の行・次の編集可能セルへ移す</summary>
        public void Execute(GcMultiRow target)
        {
            DataGridViewCell cell = ((DataGridView)target).CurrentCell;
            if (cell == null) return;
            int row = cell.RowIndex + mintRowStep, col = cell.ColumnIndex;
            if (mintColStep != 0)
            {
                do
                {
                    col++;
                    if (col >= target.ColumnCount) { col = 0; row++; }
                } while (row < target.RowCount && (target.Rows[row].Cells[col].ReadOnly || !target.Columns[col].Visible));
            }
            if (row < 0 || row >= target.RowCount) return;
            target.CurrentCellPosition = new CellPosition(row, target.Columns[col].Name);
        }
    }

    public static class SelectionActions
    {
        public static readonly SelectionAction MoveToPreviousRow = new SelectionAction(-1, 0);
        public static readonly SelectionAction MoveToNextCell = new SelectionAction(0, 1);
    }

    /// <summary>数値セル（列のテンプレートとして Selectable と新規行の値を持つ）</summary>
    public class NumericUpDownCell : DataGridViewTextBoxCell
    {
        public bool Selectable = true;
        public object DefaultValue;

        public override Type EditType { get { return typeof(NumericUpDownEditingControl); } }
        public override Type ValueType { get { return typeof(decimal); } }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            NumericUpDownEditingControl ctl = (NumericUpDownEditingControl)DataGridView.EditingControl;
            string strText = Convert.ToString(initialFormattedValue);
            decimal dec;
            ctl.Value = decimal.TryParse(strText, out dec) ? Math.Max(ctl.Minimum, Math.Min(ctl.Maximum, dec)) : 0m;
            ctl.Text = strText;
        }
    }

    public class NumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        public NumericUpDownEditingControl()
        {
            Maximum = 9999999999999m;
            Minimum = -9999999999999m;
            InterceptArrowKeys = false;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); Select(0, Text.Length); }   //表示した値は選択（入力で置き換える）
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return Text; }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { Font = dataGridViewCellStyle.Font; }
        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) Select(0, Text.Length); }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Home: case Keys.End: case Keys.Left: case Keys.Right:
                case Keys.Back: case Keys.Delete:
                    return true;
                case Keys.F1: case Keys.F2: case Keys.F3: case Keys.F4: case Keys.F5: case Keys.F6:
                case Keys.F7: case Keys.F8: case Keys.F9: case Keys.F10: case Keys.F11: case Keys.F12:
                    return false;   //ファンクションキーはフォームへ
            }
            return !dataGridViewWantsInputKey;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
