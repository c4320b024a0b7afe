// Part of the DevExpress stand-in (see Grid.cs): master-detail levels. A GridView whose level (the GridControl's
// LevelTree for the main view, the level node for a detail view) holds nodes with a LevelTemplate shows, in the row
// header of each row whose object has a list property named after the node's RelationName, a "+" that expands the
// row: under it a tab per relation, each a grid whose view is a copy of the template (its columns, options and
// event handlers) over that list; a detail view's own level nodes expand its rows the same way.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>The level whose nodes are this view's details (set for detail views; the main view uses the grid's LevelTree).</summary>
        GridLevelNode _detailLevel;
        readonly Dictionary<int, DetailHost> _details = new Dictionary<int, DetailHost>();
        internal event EventHandler DetailResized;

        class DetailHost
        {
            public TabControl Tabs;
            public List<GridView> Views = new List<GridView>();
            public int Height;
            public bool Painted;
        }

        GridLevelNode DetailLevel { get { return _detailLevel ?? (GridControl != null ? GridControl.LevelTree : null); } }

        bool HasDetailLevels
        {
            get
            {
                GridLevelNode level = DetailLevel;
                return level != null && OptionsDetail.EnableMasterViewMode && OptionsView.ShowDetailButtons
                    && level.Nodes.Cast<GridLevelNode>().Any(n => n.LevelTemplate is GridView && !string.IsNullOrEmpty(n.RelationName));
            }
        }

        /// <summary>The relations a row can show: the level nodes with a template whose list property the row has (empty ones only when allowed).</summary>
        List<KeyValuePair<GridLevelNode, IList>> RelationsOf(int rowHandle)
        {
            var result = new List<KeyValuePair<GridLevelNode, IList>>();
            object row = GetRow(rowHandle);
            if (row == null || !HasDetailLevels) return result;
            foreach (GridLevelNode node in DetailLevel.Nodes)
            {
                // A node without a GridView template or a relation name is skipped, so a row's
                // list property with no matching node gets no detail here, whereas DevExpress
                // shows a default view for a relation that has no pattern view in the LevelTree.
                if (!(node.LevelTemplate is GridView) || string.IsNullOrEmpty(node.RelationName)) continue;
                object value;
                if (!ListHelper.HasPath(row, node.RelationName, out value)) continue;
                if (!(value is IEnumerable) || value is string) continue;
                IList list = ListHelper.ToList(value);
                if (list.Count == 0 && !OptionsDetail.AllowExpandEmptyDetails) continue;
                result.Add(new KeyValuePair<GridLevelNode, IList>(node, list));
            }
            return result;
        }

        internal void HookDetails(GridControl grid)
        {
            grid.RowPostPaint += (s, e) => { if (Grid != null) PaintDetail(e); };
            // a press on the row header's "+" (Mono's DataGridView raises no CellMouseClick for a row header)
            grid.MouseClick += (s, e) =>
            {
                if (Grid == null || e.Button != MouseButtons.Left || e.X > 18 || !HasDetailLevels) return;
                DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
                if (hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex < 0) return;
                int h = HandleOf(hit.RowIndex);
                if (GetMasterRowExpanded(h)) CollapseMasterRow(h); else ExpandMasterRow(h);
            };
            grid.Scroll += (s, e) => { if (Grid != null) grid.Invalidate(); };
            // Mono centres a combo cell's text on the whole row, the expanded detail included: drawn on the row's own line
            grid.CellPainting += (s, e) =>
            {
                if (Grid == null || e.RowIndex < 0 || e.ColumnIndex < 0 || grid.Rows[e.RowIndex].DividerHeight == 0 || !(grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)) return;
                bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                var line = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, grid.RowTemplate.Height);
                using (var fundo = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(fundo, line);
                using (var grade = new Pen(grid.GridColor)) e.Graphics.DrawRectangle(grade, line.X - 1, line.Y - 1, line.Width, line.Height);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, Rectangle.Inflate(line, -2, 0),
                    selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                e.Handled = true;
            };
        }

        public bool GetMasterRowExpanded(int rowHandle) { return _details.ContainsKey(rowHandle); }

        public void ExpandMasterRow(int rowHandle)
        {
            GridControl g = Grid;
            if (g == null || _details.ContainsKey(rowHandle) || rowHandle < 0 || rowHandle >= g.RowCount) return;
            var relations = RelationsOf(rowHandle);
            if (relations.Count == 0) return;
            if (OptionsDetail.AllowOnlyOneMasterRowExpanded) foreach (int other in _details.Keys.ToList()) CollapseMasterRow(other);
            var host = new DetailHost { Tabs = new TabControl { Visible = false, Width = DetailWidth() } };
            foreach (var rel in relations)
            {
                var page = new TabPage(string.IsNullOrEmpty(((GridView)rel.Key.LevelTemplate).ViewCaption) ? rel.Key.RelationName : ((GridView)rel.Key.LevelTemplate).ViewCaption);
                var child = new GridControl { Dock = DockStyle.Fill };
                GridView view = CopyOf((GridView)rel.Key.LevelTemplate, rel.Key);
                child.MainView = view;
                child.DataSource = rel.Value;
                view.DetailResized += (s, e) => LayoutDetail(rowHandle);
                page.Controls.Add(child);
                host.Tabs.TabPages.Add(page);
                host.Views.Add(view);
            }
            host.Tabs.SelectedIndexChanged += (s, e) => LayoutDetail(rowHandle);
            g.Controls.Add(host.Tabs);
            _details[rowHandle] = host;
            LayoutDetail(rowHandle);
            // Only MasterRowExpanded is raised here, and always with relation index 0; DevExpress
            // first raises MasterRowExpanding, whose handler can cancel the expansion.
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        public void CollapseMasterRow(int rowHandle)
        {
            DetailHost host;
            if (!_details.TryGetValue(rowHandle, out host)) return;
            _details.Remove(rowHandle);
            GridControl g = Grid;
            if (g != null && rowHandle < g.RowCount) { g.Rows[rowHandle].DividerHeight = 0; g.Rows[rowHandle].Height = g.RowTemplate.Height; }
            host.Tabs.Dispose();
            // No MasterRowCollapsing or MasterRowCollapsed event is raised here, unlike
            // DevExpress, which raises both around a collapse and lets MasterRowCollapsing cancel
            // it.
            DetailResized?.Invoke(this, EventArgs.Empty);
        }

        internal void CollapseAllDetails() { foreach (int h in _details.Keys.ToList()) CollapseMasterRow(h); }

        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            DetailHost host;
            return _details.TryGetValue(rowHandle, out host) && relationIndex >= 0 && relationIndex < host.Views.Count ? host.Views[relationIndex] : null;
        }

        int DetailWidth()
        {
            GridControl g = Grid;
            if (g == null) return 100;
            int w = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
            return Math.Max(200, Math.Min(w + 24, g.ClientSize.Width - g.RowHeadersWidth - 4));
        }

        /// <summary>Height of the rows this view shows (with their expanded details), for the master row that holds it.</summary>
        internal int PreferredHeight()
        {
            GridControl g = Grid;
            if (g == null) return 80;
            int h = g.ColumnHeadersHeight + 6;
            foreach (DataGridViewRow r in g.Rows) h += r.Height;
            if (g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + g.RowHeadersWidth > g.ClientSize.Width) h += SystemInformation.HorizontalScrollBarHeight;
            return Math.Max(h, g.ColumnHeadersHeight + g.RowTemplate.Height + 6);
        }

        void LayoutDetail(int rowHandle)
        {
            GridControl g = Grid;
            DetailHost host;
            if (g == null || !_details.TryGetValue(rowHandle, out host) || rowHandle >= g.RowCount) return;
            int i = Math.Max(0, host.Tabs.SelectedIndex);
            int inner = host.Views.Count > i ? host.Views[i].PreferredHeight() : 80;
            host.Height = Math.Min(Math.Max(DetailHeight, 120), inner + 30);
            host.Tabs.Height = host.Height - 4;
            g.Rows[rowHandle].Height = g.RowTemplate.Height + host.Height;
            g.Rows[rowHandle].DividerHeight = host.Height;
            g.Invalidate();
            DetailResized?.Invoke(this, EventArgs.Empty);
        }

        void PaintDetail(DataGridViewRowPostPaintEventArgs e)
        {
            GridControl g = Grid;
            int handle = HandleOf(e.RowIndex);
            bool expandable = HasDetailLevels && handle >= 0 && (_details.ContainsKey(handle) || RelationsOf(handle).Count > 0);
            if (expandable)
            {
                var box = new Rectangle(e.RowBounds.Left + 4, e.RowBounds.Top + (g.RowTemplate.Height - 9) / 2, 9, 9);
                e.Graphics.FillRectangle(Brushes.White, box);
                e.Graphics.DrawRectangle(Pens.DimGray, box);
                e.Graphics.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                if (!_details.ContainsKey(handle)) e.Graphics.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            }
            DetailHost host;
            if (!_details.TryGetValue(handle, out host)) return;
            var bounds = new Rectangle(e.RowBounds.Left + g.RowHeadersWidth + 2, e.RowBounds.Bottom - host.Height + 2, DetailWidth(), host.Height - 4);
            if (host.Tabs.Bounds != bounds) host.Tabs.Bounds = bounds;
            if (!host.Tabs.Visible) host.Tabs.Visible = true;
            host.Painted = true;
        }

        /// <summary>Around the grid's painting: a detail whose row is scrolled out of sight is hidden.</summary>
        internal void BeginPaintDetails() { foreach (var d in _details.Values) d.Painted = false; }
        internal void EndPaintDetails()
        {
            GridControl g = Grid;
            if (g == null) return;
            int first = g.FirstDisplayedScrollingRowIndex, count = g.DisplayedRowCount(true);
            foreach (var kv in _details)
                if (!kv.Value.Painted && kv.Value.Tabs.Visible && (first < 0 || kv.Key < first || kv.Key >= first + count)) kv.Value.Tabs.Visible = false;
        }

        /// <summary>A detail view: the template's columns, options and event handlers, its level's nodes as its details.</summary>
        static GridView CopyOf(GridView template, GridLevelNode level)
        {
            // Only the name, caption, detail height, the options set below and each column's
            // listed properties reach the copy, and other template settings are lost, whereas
            // DevExpress gives each clone all of its pattern view's settings.
            var v = new GridView { Name = template.Name, ViewCaption = template.ViewCaption, DetailHeight = template.DetailHeight, _detailLevel = level };
            v._isDetail = true;
            v.OptionsBehavior.Editable = template.OptionsBehavior.Editable;
            v.OptionsBehavior.ReadOnly = template.OptionsBehavior.ReadOnly;
            v.OptionsView.ColumnAutoWidth = template.OptionsView.ColumnAutoWidth;
            v.OptionsView.ShowIndicator = template.OptionsView.ShowIndicator;
            v.OptionsView.ShowDetailButtons = template.OptionsView.ShowDetailButtons;
            v.OptionsDetail.AllowExpandEmptyDetails = template.OptionsDetail.AllowExpandEmptyDetails;
            v.OptionsDetail.AllowOnlyOneMasterRowExpanded = template.OptionsDetail.AllowOnlyOneMasterRowExpanded;
            v.OptionsDetail.EnableMasterViewMode = template.OptionsDetail.EnableMasterViewMode;
            foreach (GridColumn c in template.Columns)
            {
                var n = new GridColumn { Name = c.Name, Caption = c.Caption, FieldName = c.FieldName, Width = c.Width, ColumnEdit = c.ColumnEdit, Tag = c.Tag, ToolTip = c.ToolTip };
                n.VisibleIndex = c.Visible ? c.VisibleIndex : -1;
                n.OptionsColumn.AllowEdit = c.OptionsColumn.AllowEdit;
                n.OptionsColumn.ReadOnly = c.OptionsColumn.ReadOnly;
                n.OptionsColumn.ShowCaption = c.OptionsColumn.ShowCaption;
                n.DisplayFormat.FormatType = c.DisplayFormat.FormatType;
                n.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                v.Columns.Add(n);
            }
            // the template's handlers serve its copies (the events' fields of GridView)
            foreach (FieldInfo f in typeof(GridView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (typeof(Delegate).IsAssignableFrom(f.FieldType) && f.Name != "DetailResized") f.SetValue(v, f.GetValue(template));
            return v;
        }
    }
}
