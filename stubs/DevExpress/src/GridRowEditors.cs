// Part of the DevExpress stand-in (see Grid.cs): a cell's own in-place editor. The editor of a cell is its column's
// ColumnEdit or the one the view's CustomRowCellEdit gives that row; it shows the cell's text, and a look-up given to a
// cell of a text column takes what is typed only when a row of its list shows that text, and opens its list from the
// cell's button. A click on a cell is a click on its editor (the repository item's Click).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>RowClick for a row picked in a look-up's popup (this view being the popup's).</summary>
        internal void RaiseRowClick(int rowHandle)
        {
            RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), rowHandle) { HitInfo = new HitInfo() });
        }

        /// <summary>The editor of a row's cell: the column's, or the one CustomRowCellEdit gives.</summary>
        internal RepositoryItem EditorOf(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column == null ? null : column.ColumnEdit;
            if (_customRowCellEdit == null || column == null) return item;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, item) { CellValue = GetRowCellValue(rowHandle, column) };
            _customRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        /// <summary>Text typed in a cell whose editor is a look-up: the value of the list's row showing it; false when none does.</summary>
        bool ValueOfLookUpText(int rowHandle, GridColumn column, ref object value)
        {
            var look = EditorOf(rowHandle, column) as RepositoryItemLookUpEditBase;
            if (look == null) return true;
            string text = Convert.ToString(value).Trim();
            object row = look.GetRows().Cast<object>().FirstOrDefault(r => string.Equals(Convert.ToString(ListHelper.GetValue(r, look.DisplayMember)), text, StringComparison.OrdinalIgnoreCase));
            if (row == null) return false;
            value = ListHelper.GetValue(row, look.ValueMember);
            return true;
        }

        /// <summary>
        /// A look-up cell's list opens on the cell's own row, on none for an empty cell. Mono's combo editor, bound to the
        /// column's list, opens on that list's position: the row picked last, in any row. That row showed as chosen, a pick
        /// of it changed nothing, and a cell left without a pick took it. The editor gets the list's texts as its items
        /// instead, which hold no position.
        /// </summary>
        void StartLookUpAtCellValue(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            GridControl g = Grid;
            var list = e.Control as ComboBox;
            var pares = g == null || list == null ? null : (g.CurrentCell.OwningColumn as DataGridViewComboBoxColumn)?.DataSource as List<KeyValuePair<object, string>>;
            if (pares == null) return;
            object value = GetRowCellValue(HandleOf(g.CurrentCell.RowIndex), ColumnOf(g.CurrentCell.OwningColumn));
            list.DataSource = null;
            list.DisplayMember = list.ValueMember = "";
            list.Items.Clear();
            foreach (var kv in pares) list.Items.Add(kv.Value);
            list.SelectedIndex = pares.FindIndex(kv => ListHelper.ValuesEqual(kv.Key, value));
        }

        void RaiseEditorClick(DataGridViewCellEventArgs e)
        {
            if (Grid == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn col = ColumnOf(Grid.Columns[e.ColumnIndex]);
            RepositoryItem edit = col == null ? null : EditorOf(HandleOf(e.RowIndex), col);
            if (edit != null) edit.RaiseClick(Grid);
        }

        /// <summary>
        /// The list of a look-up opened over a row's cell (its button pressed): the pick is the cell's value, and the
        /// look-up's Closed handlers get an editor on it (a grid look-up's view focuses the row picked).
        /// </summary>
        void ShowLookUpList(int rowIndex, GridColumn column, RepositoryItemLookUpEditBase look)
        {
            GridControl g = Grid;
            int cellColumn = -1;
            foreach (var kv in _map) if (kv.Value == column) cellColumn = kv.Key.Index;
            if (cellColumn < 0) foreach (var kv in _map) if (kv.Value is ButtonCol && ((ButtonCol)kv.Value).Column == column && cellColumn < 0) cellColumn = kv.Key.Index;
            Rectangle r = g.GetCellDisplayRectangle(cellColumn, rowIndex, false);
            IList rows = look.GetRows();
            var shown = (look as RepositoryItemLookUpEdit)?.Columns.Cast<LookUpColumnInfo>().Where(c => c.Visible).Select(c => c.FieldName).ToList();
            if (shown == null || shown.Count == 0) shown = new System.Collections.Generic.List<string> { look.DisplayMember };
            var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = r, DropDownWidth = Math.Max(r.Width, 260), MaxDropDownItems = 12 };
            foreach (object row in rows) list.Items.Add(string.Join("  ", shown.Select(f => Convert.ToString(ListHelper.GetValue(row, f)))));
            object current = GetRowCellValue(HandleOf(rowIndex), column);
            for (int i = 0; i < rows.Count; i++) if (ListHelper.ValuesEqual(ListHelper.GetValue(rows[i], look.ValueMember), current)) list.SelectedIndex = i;
            bool closed = false;
            list.DropDownClosed += (s, e) => g.BeginInvoke((Action)(() =>
            {
                if (closed) return;
                closed = true;
                int i = list.SelectedIndex;
                // the focus goes back to the grid before the list goes: Mono, removing the focused list, focused the form's
                // first field, and the layout scrolled the form to its top (the grid left the view at each pick)
                if (list.ContainsFocus) g.Focus();
                g.Controls.Remove(list);
                list.Dispose();
                if (i < 0 || i >= rows.Count) return;
                object value = ListHelper.GetValue(rows[i], look.ValueMember);
                int handle = HandleOf(rowIndex);
                if (handle == GridControl.NewItemRowHandle && _newRow == null) OnNewRowNeeded(g, null);
                SetRowCellValue(handle, column, value);
                _dirtyRow = rowIndex;
                var grade = look as RepositoryItemGridLookUpEditBase;
                if (grade != null) grade.View.FocusedRowHandle = i;
                using (var editor = look is RepositoryItemGridLookUpEditBase ? (LookUpEditBase)new GridLookUpEdit() : new LookUpEdit())
                {
                    editor.Properties.DataSource = look.DataSource;
                    editor.Properties.ValueMember = look.ValueMember;
                    editor.Properties.DisplayMember = look.DisplayMember;
                    editor.EditValue = value;
                    look.RaiseClosed(editor, new ClosedEventArgs(PopupCloseMode.Normal));
                }
                g.InvalidateRow(rowIndex);
            }));
            g.Controls.Add(list);
            list.BringToFront();
            list.Focus();
            g.BeginInvoke((Action)(() => { if (!list.IsDisposed) list.DroppedDown = true; }));
        }
    }
}
