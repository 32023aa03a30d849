// Stand-in for DevExpress XtraGrid grouping and incremental search: part of the small replacement built on Windows Forms
// (DataGridView), holding only the members the program uses. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private GridColumn m_objGroupColumn;
        // Display row i shows handle m_objDisplayRows[i] (group g has handle -1 - g); null when not grouped: display row i is handle i.
        private List<int> m_objDisplayRows;
        private int[] m_aintDisplayRowOfHandle;
        private readonly List<int> m_objGroupDisplayRows = new List<int>();
        private readonly List<string> m_objGroupTexts = new List<string>();
        private GridColumn m_objDragColumn;
        private Point m_objDragStart;
        private bool m_blnHeaderDragged;
        private string m_strIncrementalText = string.Empty;
        private bool m_blnIncrementalMoving;

        #region Grouping

        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && -1 - rowHandle < m_objGroupTexts.Count;

        public int GetVisibleRowHandle(int rowVisibleIndex) => HandleOfDisplayRow(rowVisibleIndex);

        public string GetGroupRowDisplayText(int rowHandle) => IsGroupRow(rowHandle) ? m_objGroupTexts[-1 - rowHandle] : string.Empty;

        private int HandleOfDisplayRow(int displayRow)
        {
            if (m_objDisplayRows != null) return displayRow >= 0 && displayRow < m_objDisplayRows.Count ? m_objDisplayRows[displayRow] : InvalidRowHandle;
            return displayRow >= 0 && displayRow < RowCount ? displayRow : InvalidRowHandle;
        }

        private int DisplayRowOfHandle(int rowHandle)
        {
            if (IsGroupRow(rowHandle)) return m_objGroupDisplayRows[-1 - rowHandle];
            if (m_aintDisplayRowOfHandle == null) return rowHandle;
            return rowHandle >= 0 && rowHandle < m_aintDisplayRowOfHandle.Length ? m_aintDisplayRowOfHandle[rowHandle] : -1;
        }

        /// <summary>Grouping by a column ungroups the one before: one grouping column at a time.</summary>
        internal void OnGroupIndexChanged(GridColumn column)
        {
            if (column.GroupIndex >= 0)
            {
                // Only one grouping column is kept here, because grouping by a column clears every
                // other column's group index; DevExpress lets several columns be grouped at once,
                // nesting the groups in GroupIndex order.
                foreach (GridColumn objColumn in Columns) if (objColumn != column) objColumn.m_intGroupIndex = -1;
                m_objGroupColumn = column;
            }
            else if (column == m_objGroupColumn) m_objGroupColumn = null;
            else return;
            if (m_objDataView != null && !Suspended) ChangeView(() => m_objDataView.Sort = SortText());
            ApplyGridOptions();
        }

        /// <summary>When grouped, puts a group row before each run of rows with the same value (the DataView is sorted on it).</summary>
        private void BuildDisplayRows()
        {
            // Every data row is always placed in the display list under its group row, so groups
            // here are always shown expanded and cannot be collapsed, unlike DevExpress group
            // rows, which can be collapsed and expanded.
            m_objDisplayRows = null;
            m_aintDisplayRowOfHandle = null;
            m_objGroupDisplayRows.Clear();
            m_objGroupTexts.Clear();
            if (m_objGroupColumn == null || m_objDataView == null || !HasField(m_objGroupColumn)) return;
            m_objDisplayRows = new List<int>(RowCount);
            m_aintDisplayRowOfHandle = new int[RowCount];
            object objGroupValue = null;
            int intGroupStart = 0;
            for (int i = 0; i < RowCount; i++)
            {
                object objValue = m_objDataView[i][m_objGroupColumn.FieldName];
                if (i == 0 || !SameGroupValue(objValue, objGroupValue))
                {
                    if (i > 0) m_objGroupTexts.Add(GroupText(objGroupValue, intGroupStart, i));
                    objGroupValue = objValue;
                    intGroupStart = i;
                    m_objGroupDisplayRows.Add(m_objDisplayRows.Count);
                    m_objDisplayRows.Add(-m_objGroupDisplayRows.Count);
                }
                m_aintDisplayRowOfHandle[i] = m_objDisplayRows.Count;
                m_objDisplayRows.Add(i);
            }
            if (RowCount > 0) m_objGroupTexts.Add(GroupText(objGroupValue, intGroupStart, RowCount));
        }

        /// <summary>Values in one group, as the DataView's sort sees them (text by the table's case rule).</summary>
        private bool SameGroupValue(object value, object groupValue) =>
            value is string && groupValue is string ? string.Compare((string)value, (string)groupValue, !m_objTable.CaseSensitive, m_objTable.Locale) == 0 : Equals(value, groupValue);

        /// <summary>A group row's line: the column's caption and the group's value, then the group summaries in their display formats.</summary>
        private string GroupText(object value, int firstHandle, int endHandle)
        {
            List<string> objSummaries = new List<string>();
            foreach (GridSummaryItem objItem in GroupSummary)
            {
                object objResult;
                // Only Count and Sum group summaries are worked out here, and Sum only for a field
                // in the table; any other summary type, such as Min, Max or Average, is skipped
                // and not shown, although DevExpress computes those too.
                if (objItem.SummaryType == SummaryItemType.Count) objResult = endHandle - firstHandle;
                else if (objItem.SummaryType == SummaryItemType.Sum && m_objTable.Columns.Contains(objItem.FieldName))
                {
                    decimal decSum = 0;
                    for (int i = firstHandle; i < endHandle; i++)
                    {
                        object objValue = m_objDataView[i][objItem.FieldName];
                        if (!(objValue is DBNull)) decSum += Convert.ToDecimal(objValue, CultureInfo.InvariantCulture);
                    }
                    objResult = decSum;
                }
                else continue;
                objSummaries.Add(string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(objItem.DisplayFormat) ? "{0}" : objItem.DisplayFormat, objResult));
            }
            string strText = ColumnText(m_objGroupColumn) + ": " + CellText(m_objGroupColumn, value);
            return objSummaries.Count == 0 ? strText : strText + " (" + string.Join(", ", objSummaries) + ")";
        }

        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int intHandle = HandleOfDisplayRow(e.RowIndex);
            if (!IsGroupRow(intHandle)) return;
            GridDataGridView dgv = Grid;
            Rectangle objBounds = e.RowBounds;
            bool blnSelected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush objBack = new SolidBrush(blnSelected ? dgv.DefaultCellStyle.SelectionBackColor : SystemColors.ControlLight))
                e.Graphics.FillRectangle(objBack, objBounds);
            e.Graphics.DrawLine(SystemPens.ControlDark, objBounds.Left, objBounds.Bottom - 1, objBounds.Right, objBounds.Bottom - 1);
            using (Font objFont = new Font(dgv.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, GetGroupRowDisplayText(intHandle), objFont, new Rectangle(objBounds.X + 4, objBounds.Y, objBounds.Width - 8, objBounds.Height),
                    blnSelected ? dgv.DefaultCellStyle.SelectionForeColor : SystemColors.ControlText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        private bool CanGroupBy(GridColumn column) => OptionsCustomization.AllowGroup && OptionsView.ShowGroupPanel && HasField(column) && !IsImageColumn(column);

        private bool OverGroupPanel()
        {
            Label objPanel = GridControl.m_objGroupPanel;
            return objPanel.Visible && objPanel.RectangleToScreen(objPanel.ClientRectangle).Contains(Control.MousePosition);
        }

        // A column header dragged onto the group panel groups by that column (a press by the header's edge resizes instead).
        private void Grid_HeaderMouseDown(object sender, MouseEventArgs e)
        {
            m_blnHeaderDragged = false;
            DataGridView.HitTestInfo objTest = Grid.HitTest(e.X, e.Y);
            Rectangle objHeader = objTest.ColumnIndex >= 0 ? Grid.GetColumnDisplayRectangle(objTest.ColumnIndex, false) : Rectangle.Empty;
            bool blnOnHeader = e.Button == MouseButtons.Left && objTest.Type == DataGridViewHitTestType.ColumnHeader && e.X > objHeader.Left + 5 && e.X < objHeader.Right - 5;
            m_objDragColumn = blnOnHeader ? Grid.Columns[objTest.ColumnIndex].Tag as GridColumn : null;
            m_objDragStart = Control.MousePosition;
        }

        private void Grid_HeaderDragMove(object sender, MouseEventArgs e)
        {
            if (m_objDragColumn == null || (Control.MouseButtons & MouseButtons.Left) == 0) return;
            Size objDragSize = SystemInformation.DragSize;
            if (!m_blnHeaderDragged && Math.Abs(Control.MousePosition.X - m_objDragStart.X) <= objDragSize.Width && Math.Abs(Control.MousePosition.Y - m_objDragStart.Y) <= objDragSize.Height) return;
            m_blnHeaderDragged = true;
            Grid.Cursor = OverGroupPanel() && CanGroupBy(m_objDragColumn) ? Cursors.Hand : Cursors.No;
        }

        private void Grid_HeaderDragEnd(object sender, MouseEventArgs e)
        {
            GridColumn objColumn = m_objDragColumn;
            m_objDragColumn = null;
            if (objColumn == null || !m_blnHeaderDragged) return;
            Grid.Cursor = Cursors.Default;
            if (OverGroupPanel() && CanGroupBy(objColumn)) objColumn.GroupIndex = 0;
        }

        // The grouping column's box dragged out of the group panel ungroups.
        private void GroupBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && m_objGroupColumn != null && !OverGroupPanel()) m_objGroupColumn.GroupIndex = -1;
        }

        #endregion

        #region Incremental search

        private void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!OptionsBehavior.AllowIncrementalSearch || IsEditing || char.IsControl(e.KeyChar)) return;
            e.Handled = true;
            IncrementalSearch(m_strIncrementalText + e.KeyChar);
        }

        private void Grid_IncrementalKeyDown(object sender, KeyEventArgs e)
        {
            if (m_strIncrementalText.Length == 0 || IsEditing) return;
            if (e.KeyCode == Keys.Back)
            {
                IncrementalSearch(m_strIncrementalText.Substring(0, m_strIncrementalText.Length - 1));
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape) m_strIncrementalText = string.Empty;
        }

        /// <summary>Focuses the first data row, from the focused one on, whose text in the focused column starts with text; the search goes on with text when one does.</summary>
        private void IncrementalSearch(string text)
        {
            GridDataGridView dgv = Grid;
            GridColumn objColumn = dgv.CurrentCell?.OwningColumn.Tag as GridColumn;
            if (objColumn == null || !HasField(objColumn) || IsImageColumn(objColumn)) return;
            for (int i = dgv.CurrentCell.RowIndex; i < dgv.RowCount; i++)
            {
                int intHandle = HandleOfDisplayRow(i);
                if (intHandle < 0 || !CellText(objColumn, m_objDataView[intHandle][objColumn.FieldName]).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) continue;
                m_blnIncrementalMoving = true;
                FocusRow(intHandle, dgv.CurrentCell.OwningColumn);
                m_blnIncrementalMoving = false;
                m_strIncrementalText = text;
                return;
            }
        }

        #endregion
    }
}
