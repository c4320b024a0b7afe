// Stand-in for DevExpress.XtraGrid (DevExpress 14.1 is not served). GridControl is a DataGridView in
// virtual mode; its MainView (GridView) reads and writes the rows of GridControl.DataSource (row handle =
// index in that list) through the GridColumns' FieldName, builds the DataGridView columns from the
// visible GridColumns (Caption, Width, VisibleIndex, ColumnEdit) and raises the view events the screens
// subscribe (ValidateRow/InvalidRowException, CellValueChanged, RowUpdated, ShowingEditor, RowClick ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control holding in-place editors: the repository items its columns use.</summary>
    public class EditorContainer : DataGridView
    {
        public EditorContainer() { RepositoryItems = new RepositoryItemCollection(); }
        public RepositoryItemCollection RepositoryItems { get; private set; }
    }
}

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class GridControl : DevExpress.XtraEditors.Container.EditorContainer, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        BaseView _mainView;
        object _dataSource;
        int _init;
        FlowLayoutPanel _navigatorBar;
        bool _useNavigator;

        public GridControl()
        {
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelNode();
            EmbeddedNavigator = new GridEmbeddedNavigator(this);
            DataError += (s, e) => { e.ThrowException = false; };
            HorizontalScrollBar.Scroll += (s, e) => MostraUltimaColuna(e.NewValue);
        }

        /// <summary>
        /// The horizontal scroll bar at its end shows the last columns whole, as DevExpress's: Mono's grid stops its first
        /// column at the count of columns the view showed before the scroll, so a grid of columns of unequal widths (a
        /// guia's, a demonstrativo's detail) stayed short of the last one (part of it, or all, never shown).
        /// </summary>
        void MostraUltimaColuna(int valor)
        {
            ScrollBar h = HorizontalScrollBar;
            if (valor < h.Maximum - h.LargeChange + 1) return;
            int livre = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0), primeira = Columns.Count;
            for (int i = Columns.Count - 1; i >= 0; i--)
                if (Columns[i].Visible && (livre -= Columns[i].Width) >= 0) primeira = i; else if (Columns[i].Visible) break;
            if (PrimeiraColuna != null && primeira < Columns.Count && (int)PrimeiraColuna.GetValue(this) < primeira) { PrimeiraColuna.SetValue(this, primeira); Invalidate(); }
        }

        /// <summary>
        /// The cell a key moved to (Tab, Enter, an arrow) is shown whole, as DevExpress's: Mono's grid scrolls by the widths of
        /// the columns past the last one shown only and shows from the column at that offset, so its scroll bar moved and its
        /// columns did not (the first wider than the offset), and it knows nothing of its part cut off by its container (a
        /// guia's tab wider than the screen): tabbing past the screen's edge, the cell being edited was out of sight.
        /// </summary>
        void MostraCelulaAtual()
        {
            if (PrimeiraColuna == null || CurrentCell == null) return;
            Rectangle visivel = RectangleToScreen(ClientRectangle);
            for (Control p = Parent; p != null; p = p.Parent) visivel.Intersect(p.RectangleToScreen(p.ClientRectangle));
            int livre = Math.Min(PointToClient(visivel.Location).X + visivel.Width, ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0))
                - (RowHeadersVisible ? RowHeadersWidth : 0), primeira = (int)PrimeiraColuna.GetValue(this), atual = CurrentCell.ColumnIndex, antes = primeira;
            for (int i = primeira; i <= atual; i++) if (Columns[i].Visible) livre -= Columns[i].Width;
            for (; livre < 0 && primeira < atual; primeira++) if (Columns[primeira].Visible) livre += Columns[primeira].Width;
            if (primeira == antes) return;
            int deslocamento = Columns.Cast<DataGridViewColumn>().Where(c => c.Index < primeira && c.Visible).Sum(c => c.Width);
            MostraDesde(primeira, deslocamento, Math.Min(deslocamento, HorizontalScrollBar.Maximum));
        }

        /// <summary>Shows the columns from the given one, scrolled by the given offset, its scroll bar at the given value.</summary>
        void MostraDesde(int primeira, int deslocamento, int valor)
        {
            HorizontalScrollBar.Value = valor;
            HorizontalScrollingOffset = deslocamento;
            PrimeiraColuna.SetValue(this, primeira);
            Invalidate();
        }

        /// <summary>Mono's DataGridView field of the first column shown, looked up once rather than at each scroll.</summary>
        static readonly System.Reflection.FieldInfo PrimeiraColuna = typeof(DataGridView).GetField("first_col_index", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value) return;
                if (_mainView != null) _mainView.Detach();
                _mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.Attach(this);
                }
                Rebind();
            }
        }

        /// <summary>The navigator sits along the bottom edge of the grid.</summary>
        void PlaceNavigator()
        {
            if (_navigatorBar == null) return;
            int w = 0;
            foreach (Control c in _navigatorBar.Controls) w += c.Width + c.Margin.Horizontal;
            _navigatorBar.SetBounds(1, Math.Max(0, Height - 27), Math.Min(Math.Max(w + 4, 60), Math.Max(60, Width - 2)), 26);
            _navigatorBar.BringToFront();
            // the horizontal scroll bar runs beside the navigator, as DevExpress's: under it, its left arrow and the left of
            // its thumb were hidden, and a grid scrolled by a column or two looked scrolled to the far left
            ScrollBar h = HorizontalScrollBar;
            if (h.Visible && h.Left < _navigatorBar.Right) h.SetBounds(_navigatorBar.Right, h.Top, Math.Max(0, h.Right - _navigatorBar.Right), h.Height);
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); PlaceNavigator(); }

        /// <summary>The focus leaving the grid (another tab of the screen) commits the row being edited, as DevExpress's.</summary>
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); (_mainView as GridView)?.CommitOnLeave(); }

        /// <summary>
        /// Hidden while it has the focus (its tab of the screen switched by code, as a guia's Gravar does first): the focus
        /// leaves it, as .NET then gives it to the next control (Mono keeps it in the hidden grid, with no Leave).
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            Form form = FindForm();
            if (!Visible && ContainsFocus && form != null && form.Visible) (_mainView as GridView)?.CommitOnLeave();
        }

        /// <summary>The row a mouse press or a key is on, while the DataGridView handles it (else -2).</summary>
        internal int InputRow { get; private set; } = -2;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            InputRow = hit.RowIndex;
            int valor = HorizontalScrollBar.Value, deslocamento = HorizontalScrollingOffset, primeira = PrimeiraColuna != null ? (int)PrimeiraColuna.GetValue(this) : -1;
            try
            {
                base.OnMouseDown(e);
                // a press on a cell keeps the columns shown, as DevExpress's: Mono's grid, moving off a cell of its new row,
                // cancels that row and moves to the next new row's cell in the column left first, scrolled into view (a grid
                // scrolled right went back to the left, its first column, and the cell pressed was out of sight)
                if (hit.Type == DataGridViewHitTestType.Cell && primeira >= 0 && (int)PrimeiraColuna.GetValue(this) != primeira)
                    MostraDesde(primeira, deslocamento, valor);
                // a press on a row's indicator focuses that row, as DevExpress's: Mono's DataGridView only selects (highlights)
                // it, and the current cell, the focused row the navigator's "-" removes, stayed on the row before
                GridView gv = _mainView as GridView;
                if (gv != null && hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && hit.RowIndex < RowCount
                    && (CurrentCell == null || CurrentCell.RowIndex != hit.RowIndex))
                    gv.FocusedRowHandle = gv.HandleOf(hit.RowIndex);
                // a press on a look-up's cell opens its list, as DevExpress's: Mono's grid begins a cell's edit on a press only
                // when that cell was the current one already, so the first press on another cell (after Esc left the current
                // cell in the column of the cell cancelled) only made it current, and a second press opened the list
                if (gv != null && hit.Type == DataGridViewHitTestType.Cell && Columns[hit.ColumnIndex] is DataGridViewComboBoxColumn && !IsCurrentCellInEditMode
                    && CurrentCellAddress == new Point(hit.ColumnIndex, hit.RowIndex) && !gv.IsOtherRowEdited(hit.RowIndex) && BeginEdit(true))
                    ((ComboBox)EditingControl).DroppedDown = true;
            }
            finally { InputRow = -2; }
        }

        /// <summary>A key (Tab, Enter, arrows...) leaves the edited row only where it ends: Mono's DataGridView, ending the
        /// edit of its new row, first moves the current cell to the next new row by itself.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Tab into a grid with no current cell (Mono makes none current in an empty grid given the focus) goes on, as
            // DevExpress's: forward to its first cell, else to the next field; Mono's grid kept the key and showed nothing
            if (e.KeyCode == Keys.Tab && !e.Control && CurrentCell == null && Parent != null)
            {
                DataGridViewColumn primeira = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (!e.Shift && RowCount > 0 && primeira != null) { CurrentCell = this[primeira.Index, 0]; return true; }
                // past its own navigator's buttons, whose Tab comes back here
                Control desde = this;
                for (Control c = e.Shift ? null : GetNextControl(this, true); c != null; c = GetNextControl(c, true)) desde = c;
                ((Control)FindForm() ?? Parent).SelectNextControl(desde, !e.Shift, true, true, true);
                return true;
            }
            InputRow = CurrentCell != null ? CurrentCell.RowIndex : -2;
            GridView gv = _mainView as GridView;
            // Esc in the new row being edited drops that row, as DevExpress's: Mono's grid, cancelling it, kept the row it had
            // added below it, so an empty list showed two new rows, the one focused not the row the view edits
            bool cancela = e.KeyCode == Keys.Escape && gv != null && IsCurrentCellInEditMode && gv.HandleOf(CurrentCell.RowIndex) == NewItemRowHandle;
            // Esc with no cell edited, on the row the view edits (one ValidateRow refused), cancels that row's changes, as
            // DevExpress's: the row refused stayed, its message back at each move off it, until "-" or a cell's edit and Esc
            bool desfaz = e.KeyCode == Keys.Escape && gv != null && !IsCurrentCellInEditMode && CurrentCell != null && gv.IsEditedRow(CurrentCell.RowIndex);
            try { return base.ProcessDataGridViewKey(e); }
            finally
            {
                InputRow = -2;
                MostraCelulaAtual();
                if (desfaz) cancela = gv.CancelEditedRow();
                if (cancela)
                {
                    int coluna = CurrentCellAddress.X;
                    gv.DropNewRow();
                    gv.ClearErrors(int.MaxValue, true);
                    SyncRows();
                    if (CurrentCell == null && coluna >= 0 && RowCount > 0) CurrentCell = this[coluna, RowCount - 1];
                }
                if (gv != null) gv.CommitLeftRow();
            }
        }

        /// <summary>
        /// The keys of a look-up cell's list, as DevExpress's (see ListaDoLookUp): F4 or Alt+Down on the cell opens it (Mono's
        /// grid took Alt+Down for Down, left the row and validated it), and while it is open the arrows move in it, Return
        /// picks, Tab picks and goes to the next cell, Esc closes it. The list is the cell's editor, or the one its button
        /// laid over it; the keyboard stays with the grid when a press opened it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ComboBox lista = EditingControl as ComboBox ?? Controls.OfType<ComboBox>().FirstOrDefault(c => c.Focused);
            if (lista != null && lista.DroppedDown)
            {
                // the row picked is the cell's value at once, as DevExpress's popup closing (the look-up's Closed handlers
                // fill the row: the SP/SADT's Código its Tabela and Descrição)
                if (ListaDoLookUp.Tecla(lista, keyData, linha => { lista.SelectedIndex = linha; if (lista == EditingControl) CommitEdit(DataGridViewDataErrorContexts.Commit); }))
                    return true;
            }
            else if (ListaDoLookUp.Abre(keyData) && CurrentCell != null && Columns[CurrentCell.ColumnIndex] is DataGridViewComboBoxColumn
                && (IsCurrentCellInEditMode || BeginEdit(true)) && EditingControl is ComboBox)
            {
                ((ComboBox)EditingControl).DroppedDown = true;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>A character typed into a look-up cell's list finds its row by the text typed (see ListaDoLookUp.Digita).</summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            ComboBox lista = m.Msg == 0x102 ? Control.FromHandle(m.HWnd) as ComboBox : null;
            if (lista != null && lista.DropDownStyle == ComboBoxStyle.DropDownList && ListaDoLookUp.Digita(lista, (char)(int)m.WParam)) return true;
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Enter or Tab ending a cell's edit: the grid takes the focus first, so that Mono, removing the editor that had
        /// it, does not pass the focus through the form's first control (the screen's layout scrolled to it). Esc too:
        /// cancelling a value the cell refused, Mono left the focus with no control, and the clicks and keys on the grid
        /// then did nothing (the Honorário 2.02.03's procedures, a date typed in Quantidade).
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            if ((k == Keys.Enter || k == Keys.Tab || k == Keys.Escape) && EditingControl != null && EditingControl.ContainsFocus) Focus();
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            GridView gv = _mainView as GridView;
            if (gv != null) gv.BeginPaintDetails();
            base.OnPaint(e);
            if (gv != null) gv.EndPaintDetails();
        }

        public BaseView DefaultView { get { return _mainView; } }
        public BaseView FocusedView { get { return _mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public GridLevelNode LevelTree { get; private set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public GridEmbeddedNavigator EmbeddedNavigator { get; private set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return DevExpress.LookAndFeel.UserLookAndFeel.Default; } }

        public bool UseEmbeddedNavigator
        {
            get { return _useNavigator; }
            set { _useNavigator = value; EmbeddedNavigator.Build(); }
        }

        internal FlowLayoutPanel NavigatorBar
        {
            get
            {
                if (_navigatorBar == null)
                {
                    _navigatorBar = new FlowLayoutPanel { Height = 26, WrapContents = false };
                    Controls.Add(_navigatorBar);
                    PlaceNavigator();
                }
                return _navigatorBar;
            }
        }

        /// <summary>The grid's rows come from here (BindingSource, IList, IListSource, DataTable...).</summary>
        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                IBindingList old = ListHelper.ToList(_dataSource) as IBindingList;
                if (old != null) old.ListChanged -= OnListChanged;
                _dataSource = value;
                IBindingList bl = ListHelper.ToList(_dataSource) as IBindingList;
                if (bl != null) bl.ListChanged += OnListChanged;
                Rebind();
            }
        }

        public new string DataMember { get; set; }

        internal IList Rows_
        {
            get
            {
                IList list = ListHelper.ToList(_dataSource);
                return list;
            }
        }

        bool _syncPending;
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // the list emptied (a guia's Cancelar or Incluir clearing its lists): the row being edited is gone with its edit, as
            // DevExpress's (its new row is in the list), not validated at the next focus change against the guia shown then
            if (e.ListChangedType == ListChangedType.Reset && Rows_.Count == 0) (_mainView as GridView)?.CancelUpdateCurrentRow();
            // The list may change inside a grid event, where the row count cannot change: sync afterwards.
            if (IsHandleCreated)
            {
                if (_syncPending) return;
                _syncPending = true;
                BeginInvoke((Action)(() => { _syncPending = false; SyncRows(); }));
                return;
            }
            SyncRows();
        }

        public void BeginInit() { _init++; }
        public void EndInit() { if (--_init <= 0) { _init = 0; Rebind(); } }
        internal bool Initializing { get { return _init > 0; } }

        internal void Rebind()
        {
            if (Initializing) return;
            GridView gv = _mainView as GridView;
            if (gv != null) gv.BuildColumns();
            SyncRows();
        }

        IList _shownList;
        int _shownCount;

        /// <summary>Makes the DataGridView row count follow the list (plus the new-item row).</summary>
        internal void SyncRows()
        {
            if (Initializing) return;
            int count = Rows_.Count;
            GridView gv = _mainView as GridView;
            BindingSource bs = _dataSource as BindingSource;
            // the cell errors of rows that are gone go with them, and with those of the row being entered when the list
            // is emptied or replaced (a new record's)
            IList shown = bs?.List ?? Rows_;
            bool outra = !ReferenceEquals(shown, _shownList);
            if (outra || count < _shownCount) gv?.ClearErrors(outra ? 0 : count, outra || count == 0);
            // the row being edited was the old list's (a master row's detail list, its BindingSource given another)
            if (outra && _shownList != null && bs != null) gv?.CancelUpdateCurrentRow();
            _shownList = shown;
            _shownCount = count;
            try
            {
                if (gv != null && RowCount != count + (AllowUserToAddRows ? 1 : 0)) gv.CollapseAllDetails();
                if (ColumnCount == 0) { RowCount = 0; return; }
                // the current cell on a row that goes (the list emptied under it: a guia's Incluir) is taken off it first and
                // put back on the rows left: Mono's grid, removing the row of its current cell, moves the cell to the new row,
                // which then joins the rows (an empty row above the new one)
                Point celula = CurrentCellAddress;
                bool sai = celula.Y >= count && RowCount > count + (AllowUserToAddRows ? 1 : 0);
                if (sai) CurrentCell = null;
                if (AllowUserToAddRows) { if (RowCount != count + 1) RowCount = count + 1; }
                else if (RowCount != count) RowCount = count;
                if (sai && CurrentCell == null && RowCount > 0) CurrentCell = Rows[Math.Min(celula.Y, RowCount - 1)].Cells[celula.X];
                // Mono keeps the current cell's address of rows that are gone (the key that moves from it then throws
                // "Parameter name: y", and the typed text goes to the old column): the current cell is set again
                DataGridViewCell atual = CurrentCell;
                if (CurrentCellAddress.Y >= RowCount)
                {
                    CurrentCell = null;
                    if (atual != null && atual.RowIndex >= 0 && atual.RowIndex < RowCount) CurrentCell = atual;
                }
                // a BindingSource given another list (a guia opened again): its current row is the focused one, as DevExpress's
                // (Mono's grid kept the row of the list before, and a detail tab showed the current row's detail beside it)
                if (outra && bs != null && CurrentCell != null && bs.Position >= 0 && bs.Position < count && CurrentCell.RowIndex != bs.Position)
                    CurrentCell = Rows[bs.Position].Cells[CurrentCell.ColumnIndex];
            }
            catch (InvalidOperationException) { }
            Invalidate();
        }

        public void RefreshDataSource() { GridView gv = _mainView as GridView; if (gv != null) gv.RefreshData(); else SyncRows(); }
        public void ForceInitialize() { Rebind(); }
        public BaseView GetViewAt(Point pt) { return _mainView; }
        public void ShowPrintPreview() { }
        public void Print() { }
        public void ExportToXls(string path) { }
        public void ExportToXlsx(string path) { }
        public void ExportToPdf(string path) { }
    }

    public class GridEmbeddedNavigator
    {
        readonly GridControl _grid;
        internal GridEmbeddedNavigator(GridControl grid)
        {
            _grid = grid;
            Buttons = new NavigatorButtons();
            Buttons.Changed += (s, e) => Build();
        }
        public NavigatorButtons Buttons { get; private set; }
        public string TextStringFormat { get; set; } = "{0} / {1}";
        public event NavigatorButtonClickEventHandler ButtonClick;

        internal void Build()
        {
            if (!_grid.UseEmbeddedNavigator) return;
            FlowLayoutPanel bar = _grid.NavigatorBar;
            bar.Controls.Clear();
            Add(bar, NavigatorButtonType.First, "|<"); Add(bar, NavigatorButtonType.Prev, "<");
            Add(bar, NavigatorButtonType.Next, ">"); Add(bar, NavigatorButtonType.Last, ">|");
            Add(bar, NavigatorButtonType.Append, "+"); Add(bar, NavigatorButtonType.Remove, "-");
            Add(bar, NavigatorButtonType.EndEdit, "OK"); Add(bar, NavigatorButtonType.CancelEdit, "X");
            _grid.PerformLayout();
        }

        void Add(FlowLayoutPanel bar, NavigatorButtonType type, string text)
        {
            NavigatorButton nb = Buttons[type];
            if (!nb.Visible) return;
            var b = new Button { Text = text, Width = 28, Height = 22, Enabled = nb.Enabled, Margin = new Padding(1) };
            b.Click += (s, e) => PerformClick(nb);
            bar.Controls.Add(b);
        }

        /// <summary>ButtonClick first (it may set Handled), then the button's own action on the main view.</summary>
        public void PerformClick(NavigatorButton nb)
        {
            var e = new NavigatorButtonClickEventArgs(nb);
            ButtonClick?.Invoke(_grid, e);
            if (e.Handled) return;
            GridView v = _grid.MainView as GridView;
            if (v == null) return;
            switch (nb.ButtonType)
            {
                case NavigatorButtonType.First: v.FocusedRowHandle = 0; break;
                case NavigatorButtonType.Prev: v.FocusedRowHandle = Math.Max(0, v.FocusedRowHandle - 1); break;
                case NavigatorButtonType.Next: v.FocusedRowHandle = Math.Min(v.DataRowCount - 1, v.FocusedRowHandle + 1); break;
                case NavigatorButtonType.Last: v.FocusedRowHandle = v.DataRowCount - 1; break;
                case NavigatorButtonType.Append: v.AddNewRow(); break;
                case NavigatorButtonType.Remove: v.DeleteRow(v.FocusedRowHandle); break;
                case NavigatorButtonType.EndEdit: v.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: v.CancelUpdateCurrentRow(); break;
            }
        }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        readonly GridControl _grid;
        internal ViewRepositoryCollection(GridControl grid) { _grid = grid; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { view.GridControl = _grid; return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
    }

    /// <summary>Master-detail level: the view that shows the rows of the relation (a list property) of its parent's rows (GridDetail.cs).</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int index] { get { return (GridLevelNode)List[index]; } }
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; List.Add(n); return n; }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) List.Add(n); }
    }

    public class StyleFormatCondition
    {
        public StyleFormatCondition() { Appearance = new AppearanceObject(); }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) : this()
        { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public AppearanceObject Appearance { get; private set; }
        public bool ApplyToRow { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool Enabled { get; set; } = true;

        internal bool Matches(object value)
        {
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return ListHelper.ValuesEqual(value, Value1);
                case FormatConditionEnum.NotEqual: return !ListHelper.ValuesEqual(value, Value1);
                default: return false;
            }
        }
    }

    public class StyleFormatConditionCollection : CollectionBase
    {
        public StyleFormatCondition this[int index] { get { return (StyleFormatCondition)List[index]; } }
        public int Add(StyleFormatCondition c) { return List.Add(c); }
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) List.Add(c); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object SummaryValue { get; internal set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : CollectionBase
    {
        public GridColumnSummaryItem this[int index] { get { return (GridColumnSummaryItem)List[index]; } }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat)
        { var s = new GridColumnSummaryItem(type, fieldName, displayFormat); List.Add(s); return s; }
        public GridColumnSummaryItem Add(SummaryItemType type) { return Add(type, null, null); }
        public void Add(GridColumnSummaryItem item) { List.Add(item); }
        public void AddRange(GridColumnSummaryItem[] items) { foreach (var i in items) List.Add(i); }
    }

    /// <summary>A grid column: the field it shows, its caption, position, width, format and in-place editor.</summary>
    public class GridColumn : Component
    {
        string _caption = "", _fieldName = "";
        bool _visible;
        int _visibleIndex = -1, _width = 75;
        RepositoryItem _edit;
        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            Summary = new GridColumnSummaryItemCollection();
            ImageIndex = -1;
        }
        internal ColumnView Owner { get; set; }
        public ColumnView View { get { return Owner; } }
        public string Name { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Changed(); } }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; Changed(); } }
        public string GetCaption() { return string.IsNullOrEmpty(_caption) ? _fieldName : _caption; }
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value && _visibleIndex < 0 && Owner != null) _visibleIndex = Owner.Columns.Cast<GridColumn>().Count(c => c != this && c._visible);
                if (!value) _visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value; _visible = value >= 0; Changed(); }
        }
        public int Width { get { return _width; } set { _width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get { return _edit; } set { _edit = value; Changed(); } }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }
        public GridColumnSummaryItem SummaryItem { get { return Summary.Count > 0 ? Summary[0] : null; } }
        public StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public int AbsoluteIndex { get { return Owner == null ? -1 : Owner.Columns.IndexOf(this); } }
        public bool ShowUnboundExpressionMenu { get; set; }
        public string UnboundExpression { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public string ToolTip { get; set; }
        public void BestFit() { }
        void Changed() { if (Owner != null) Owner.OnColumnsChanged(); }
        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
                foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase) || c.Name == fieldName) return c;
                return null;
            }
        }
        public GridColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void Add(GridColumn column) { column.Owner = _view; List.Add(column); _view.OnColumnsChanged(); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.Owner = _view; List.Add(c); } _view.OnColumnsChanged(); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        protected override void OnClearComplete() { _view.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { _view.OnColumnsChanged(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
        public void Add(GridColumnSortInfo info) { List.Add(info); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) { List.Add(i); i.Column.SortOrder = i.SortOrder; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor, ShowForFocusedCell }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ScrollVisibility { Never, Always, Auto }

    public class ColumnViewOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
    }

    /// <summary>A view of a GridControl: name, caption, the grid it belongs to.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        int _init;
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public int DetailHeight { get; set; } = 350;
        public GridControl GridControl { get; set; }
        public object Images { get; set; }
        public object Tag { get; set; }
        internal bool _isDetail;
        public bool IsDetailView { get { return _isDetail; } }
        public BaseView ParentView { get { return null; } }
        public virtual void BeginInit() { _init++; }
        public virtual void EndInit() { if (--_init <= 0) { _init = 0; if (GridControl != null && GridControl.MainView == this) GridControl.Rebind(); } }
        protected bool Initializing { get { return _init > 0 || (GridControl != null && GridControl.Initializing); } }
        internal virtual void Attach(GridControl grid) { GridControl = grid; }
        internal virtual void Detach() { }
        public virtual void RefreshData() { }
        public void LayoutChanged() { RefreshData(); }
        public void Focus() { if (GridControl != null) GridControl.Focus(); }
        public bool IsFocusedView { get { return GridControl != null && GridControl.Focused; } }
    }

    /// <summary>A view with columns over the rows of the grid's data source.</summary>
    public abstract class ColumnView : BaseView
    {
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection();
            OptionsFilter = new ColumnViewOptionsFilter();
            FormatConditions = new StyleFormatConditionCollection();
        }
        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ColumnViewOptionsFilter OptionsFilter { get; private set; }
        public StyleFormatConditionCollection FormatConditions { get; private set; }
        public string ActiveFilterString { get; set; }
        public virtual void OnColumnsChanged() { }
        public void ClearColumnsFilter() { }
        public void ClearSorting() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { Valid = true; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText)
        {
            RowHandle = rowHandle; Row = row; ErrorText = errorText;
            WindowCaption = "Error"; ExceptionMode = ExceptionMode.DisplayError;
        }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        public Exception Exception { get { return new Exception(ErrorText); } }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cell, object cellValue, Rectangle bounds)
        { RowHandle = rowHandle; Column = column; Cell = cell; CellValue = cellValue; Bounds = bounds; Appearance = new AppearanceObject(); }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Cell { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; internal set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsBehavior
    {
        internal event EventHandler Changed;
        bool _editable = true, _readOnly;
        DefaultBoolean _allowAdd, _allowDelete;
        public bool Editable { get { return _editable; } set { _editable = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultBoolean AllowAddRows { get { return _allowAdd; } set { _allowAdd = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultBoolean AllowDeleteRows { get { return _allowDelete; } set { _allowDelete = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
        public bool SummariesIgnoreNullValues { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }

    public class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } = 500; }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } public bool EnterMoveNextColumn { get; set; } }

    public class GridOptionsSelection
    {
        internal event EventHandler Changed;
        bool _multi;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get { return _multi; } set { _multi = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class GridOptionsView
    {
        internal event EventHandler Changed;
        bool _autoWidth = true, _indicator = true;
        NewItemRowPosition _newRow;
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ColumnAutoWidth { get { return _autoWidth; } set { _autoWidth = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get { return _newRow; } set { _newRow = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get { return _indicator; } set { _indicator = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ShowPreview { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
        public HitInfo HitInfo { get; internal set; }
    }
    public class HitInfo { public GridColumn Column { get; internal set; } }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
        public object CellValue { get; internal set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    /// <summary>A user control shown as the grid's edit form; bindings of its editors are only recorded.</summary>
    public class EditFormUserControl : UserControl
    {
        // only the grid's edit form is shown: placed on a form with no layout item, it is no Tab stop of the form
        public EditFormUserControl() { TabStop = false; }
        readonly Dictionary<Control, string> _bound = new Dictionary<Control, string>();
        public void SetBoundPropertyName(Control control, string propertyName) { _bound[control] = propertyName; }
        public void SetBoundFieldName(Control control, string fieldName) { _bound[control] = fieldName; }
        public string GetBoundPropertyName(Control control) { string s; return _bound.TryGetValue(control, out s) ? s : null; }
    }

    /// <summary>
    /// A date cell hands the text typed to its view as it is, which reads it as the date editor does (OnCellValuePushed).
    /// Mono's cell parses it through the converter of the value it holds, a DateTime's, which refuses digits alone and any
    /// text that is no date, and its grid then kept the cell in edit with no message: a procedure's Data after its Código
    /// was picked (the Guia de Odontologia and SP/SADT 2.02.03) took no Tab and no click.
    /// </summary>
    class CelulaDeData : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return formattedValue is string ? formattedValue : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>
    /// The table view of a GridControl. Row handle = index in the grid's data list (the new-item row is
    /// GridControl.NewItemRowHandle); values are read and written through the columns' FieldName.
    /// </summary>
    public partial class GridView : ColumnView
    {
        readonly Dictionary<DataGridViewColumn, object> _map = new Dictionary<DataGridViewColumn, object>();
        readonly Dictionary<string, string> _errors = new Dictionary<string, string>();
        readonly HashSet<string> _disabledButtons = new HashSet<string>();
        int _focused = GridControl.InvalidRowHandle;
        int _lastFocused = GridControl.InvalidRowHandle;
        object _newRow;
        int _dirtyRow = -1;
        int? _validando;
        int _update;
        bool _hooked, _committing;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsEditForm = new GridOptionsEditForm();
            OptionsMenu = new GridOptionsMenu();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
            OptionsBehavior.Changed += (s, e) => ApplyOptions();
            OptionsView.Changed += (s, e) => ApplyOptions();
            OptionsSelection.Changed += (s, e) => ApplyOptions();
            Appearance = new GridViewAppearances();
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsEditForm OptionsEditForm { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string ChildGridLevelName { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public int FooterPanelHeight { get; set; }
        public string NewItemRowText { get; set; }
        public int RowHeight { get { return _rowHeight; } set { _rowHeight = value; ApplyOptions(); } }
        int _rowHeight = -1;
        public int GroupCount { get { return 0; } }
        public BaseEdit ActiveEditor { get { return null; } }
        public bool IsEditing { get { return Grid != null && Grid.IsCurrentCellInEditMode; } }
        public bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } set { if (GridControl != null) GridControl.DataSource = value; } }
        public GridColumn FocusedColumn
        {
            get
            {
                DataGridView g = Grid;
                if (g != null && g.CurrentCell != null) return ColumnOf(g.Columns[g.CurrentCell.ColumnIndex]);
                return null;
            }
            set
            {
                DataGridView g = Grid;
                if (g == null || value == null) return;
                foreach (var kv in _map)
                    if (kv.Value == value && g.CurrentCell != null) { try { g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[kv.Key.Index]; } catch (Exception) { } }
            }
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        CustomRowCellEditEventHandler _customRowCellEdit;
        /// <summary>Gives a cell of a row an editor other than its column's (subscribing rebuilds the columns: read-only goes by the row's editor).</summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit
        {
            add { _customRowCellEdit += value; if (Grid != null && !Initializing) BuildColumns(); }
            remove { _customRowCellEdit -= value; }
        }
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;

        /// <summary>The grid look-up whose popup shows this view (its View): the view's rows are the look-up's.</summary>
        internal RepositoryItemLookUpEditBase LookUp;
        GridControl Grid { get { return GridControl != null && GridControl.MainView == this ? GridControl : null; } }
        IList Rows { get { return LookUp != null ? LookUp.GetRows() : GridControl == null ? new ArrayList() : GridControl.Rows_; } }

        GridColumn ColumnOf(DataGridViewColumn c)
        {
            object o;
            if (c != null && _map.TryGetValue(c, out o)) { var bc = o as ButtonCol; return bc != null ? bc.Column : o as GridColumn; }
            return null;
        }

        class ButtonCol { public GridColumn Column; public EditorButton Button; public RepositoryItemButtonEdit Item; }

        internal override void Attach(GridControl grid)
        {
            base.Attach(grid);
            if (_hooked) return;
            _hooked = true;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellValuePushed += RaiseLookUpClosed;
            grid.NewRowNeeded += OnNewRowNeeded;
            grid.RowValidating += OnRowValidating;
            grid.RowValidated += OnRowValidated;
            grid.CancelRowEdit += (s, e) => { if (Grid != null) DropNewRow(); };
            grid.CellBeginEdit += (s, e) =>
            {
                if (Grid == null) return;
                RepositoryItem edit = e.ColumnIndex < 0 ? null : EditorOf(HandleOf(e.RowIndex), ColumnOf(grid.Columns[e.ColumnIndex]));
                if (edit != null && edit.ReadOnly) { e.Cancel = true; return; }
                var ce = new CancelEventArgs();
                ShowingEditor?.Invoke(this, ce);
                e.Cancel = ce.Cancel;
            };
            grid.EditingControlShowing += (s, e) => { if (Grid != null) ShownEditor?.Invoke(this, EventArgs.Empty); };
            grid.EditingControlShowing += StartLookUpAtCellValue;
            grid.CellEndEdit += (s, e) => { if (Grid != null) HiddenEditor?.Invoke(this, EventArgs.Empty); };
            grid.CellValidating += (s, e) =>
            {
                if (Grid == null || !grid.IsCurrentCellInEditMode || ValidatingEditor == null) return;
                var ve = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, ve);
                if (!ve.Valid) { e.Cancel = true; grid.Rows[e.RowIndex].ErrorText = ve.ErrorText; }
            };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Grid == null || !grid.IsCurrentCellDirty) return;
                if (grid.CurrentCell is DataGridViewCheckBoxCell || grid.CurrentCell is DataGridViewComboBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                else CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(HandleOf(grid.CurrentCell.RowIndex), ColumnOf(grid.Columns[grid.CurrentCell.ColumnIndex]), grid.CurrentCell.EditedFormattedValue));
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                if (Grid == null) return;
                CommitLeftRow();
                int h = FocusedRowHandle;
                FocoNaPosicao();
                if (h != _lastFocused)
                {
                    int prev = _lastFocused;
                    _lastFocused = h;
                    FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
                }
            };
            grid.SelectionChanged += (s, e) => { if (Grid != null) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            grid.CellFormatting += OnCellFormatting;
            grid.CellContentClick += OnCellContentClick;
            grid.CellClick += (s, e) => RaiseEditorClick(e);
            grid.CellMouseClick += (s, e) =>
            {
                if (Grid == null || e.RowIndex < 0) return;
                var re = new RowClickEventArgs(e, HandleOf(e.RowIndex)) { HitInfo = new HitInfo { Column = e.ColumnIndex >= 0 ? ColumnOf(grid.Columns[e.ColumnIndex]) : null } };
                RowClick?.Invoke(this, re);
            };
            grid.CellPainting += OnCellPainting;
            grid.Click += (s, e) => { if (Grid != null) Click?.Invoke(this, e); };
            grid.DoubleClick += (s, e) => { if (Grid != null) DoubleClick?.Invoke(this, e); };
            grid.MouseDown += (s, e) => { if (Grid != null) MouseDown?.Invoke(this, e); };
            grid.MouseUp += (s, e) => { if (Grid != null) MouseUp?.Invoke(this, e); };
            grid.MouseMove += (s, e) => { if (Grid != null) MouseMove?.Invoke(this, e); };
            grid.KeyDown += (s, e) => { if (Grid != null) KeyDown?.Invoke(this, e); };
            grid.KeyUp += (s, e) => { if (Grid != null) KeyUp?.Invoke(this, e); };
            grid.KeyPress += (s, e) => { if (Grid != null) KeyPress?.Invoke(this, e); };
            grid.UserDeletingRow += (s, e) =>
            {
                if (Grid == null) return;
                e.Cancel = true;
                DeleteRow(e.Row.Index);
            };
            HookDetails(grid);
        }

        public override void OnColumnsChanged() { if (!Initializing && Grid != null) { BuildColumns(); GridControl.SyncRows(); } }

        void ApplyOptions()
        {
            GridControl g = Grid;
            if (g == null) return;
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            g.ReadOnly = !editable;
            bool add = OptionsBehavior.AllowAddRows == DefaultBoolean.True
                || (OptionsBehavior.AllowAddRows == DefaultBoolean.Default && OptionsView.NewItemRowPosition != NewItemRowPosition.None);
            add &= editable && !(Rows.IsFixedSize || Rows.IsReadOnly) && GridControl.DataSource != null;
            if (g.AllowUserToAddRows != add)
            {
                try { g.AllowUserToAddRows = add; } catch (InvalidOperationException) { }
                // Mono's grid, given its new row while it shows the list's rows (a guia's Alterar), takes its last row for
                // it: that row showed as the new one, with no empty row below. The row count follows the list again.
                if (g.IsHandleCreated && g.DataSource != null) g.SyncRows();
            }
            g.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True && editable;
            g.RowHeadersVisible = OptionsView.ShowIndicator || HasDetailLevels;
            if (HasDetailLevels && g.RowHeadersWidth < 40) g.RowHeadersWidth = 40;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (_rowHeight > 0) g.RowTemplate.Height = _rowHeight;
        }

        /// <summary>One DataGridView column per visible GridColumn, in VisibleIndex order (button editors: one per button).</summary>
        internal void BuildColumns()
        {
            GridControl g = Grid;
            if (g == null) return;
            int focused = _focused;
            // a current button cell is left while its column is still there: Mono, clearing the columns, clears the rows after
            // them and moves off the current cell then, and a button cell repaints itself as it is left, in a column gone
            // ("Column index is out of range", the grid drawn as a red X: a row's Excluir searching again, MasterPesquisaForm.Excuir)
            if (g.CurrentCell is DataGridViewButtonCell) g.CurrentCell = null;
            g.Columns.Clear();
            _map.Clear();
            var visible = Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            foreach (GridColumn col in visible)
            {
                RepositoryItem item = col.ColumnEdit;
                var be = item as RepositoryItemButtonEdit;
                bool buttonsOnly = be != null && !(item is RepositoryItemPopupBase) && (be.TextEditStyle != TextEditStyles.Standard || string.IsNullOrEmpty(col.FieldName));
                if (!buttonsOnly) AddDataColumn(g, col, item);
                if (be != null && !(item is RepositoryItemPopupBase))
                {
                    bool first = true;
                    foreach (EditorButton b in be.Buttons)
                    {
                        if (!b.Visible) continue;
                        var bc = new DataGridViewButtonColumn
                        {
                            HeaderText = buttonsOnly && first ? col.GetCaption() : "",
                            Text = !string.IsNullOrEmpty(b.ToolTip) ? b.ToolTip : !string.IsNullOrEmpty(b.Caption) ? b.Caption : "...",
                            UseColumnTextForButtonValue = true,
                            Width = b.Width > 0 ? b.Width + 10 : 30,
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                            ToolTipText = b.ToolTip,
                            SortMode = DataGridViewColumnSortMode.NotSortable
                        };
                        g.Columns.Add(bc);
                        _map[bc] = new ButtonCol { Column = col, Button = b, Item = be };
                        first = false;
                    }
                }
            }
            ApplyOptions();
            _focused = focused;
        }

        void AddDataColumn(GridControl g, GridColumn col, RepositoryItem item)
        {
            DataGridViewColumn dc;
            var check = item as RepositoryItemCheckEdit;
            var look = item as RepositoryItemLookUpEditBase;
            var combo = item as RepositoryItemComboBox;
            Type t = null;
            IList rows = Rows;
            if (rows.Count > 0) t = ListHelper.MemberType(rows[0], col.FieldName);
            else
            {
                Type itemType = ItemType(rows);
                PropertyDescriptor pd = itemType == null || string.IsNullOrEmpty(col.FieldName) ? null : TypeDescriptor.GetProperties(itemType).Find(col.FieldName, true);
                if (pd != null) t = pd.PropertyType;
            }
            if (check != null || (item == null && (t == typeof(bool) || t == typeof(bool?))))
                dc = new DataGridViewCheckBoxColumn
                {
                    ThreeState = false,
                    TrueValue = check != null ? check.ValueChecked : true,
                    FalseValue = check != null ? check.ValueUnchecked : false
                };
            else if (look != null || combo != null)
                dc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
            else
                dc = new DataGridViewTextBoxColumn { CellTemplate = item is RepositoryItemDateEdit ? new CelulaDeData() : new DataGridViewTextBoxCell() };
            dc.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
            dc.HeaderText = col.OptionsColumn.ShowCaption ? col.GetCaption() : "";
            dc.Width = col.Width > 0 ? col.Width : 75;
            if (col.MinWidth > 2) dc.MinimumWidth = col.MinWidth;
            // with CustomRowCellEdit the editor a row gets decides when the edit begins
            dc.ReadOnly = !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly || (item != null && item.ReadOnly && _customRowCellEdit == null);
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dc.ToolTipText = col.ToolTip;
            if (col.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            if (col.AppearanceCell.Options.UseBackColor && !col.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = col.AppearanceCell.BackColor;
            if (col.AppearanceCell.Options.UseTextOptions)
            {
                HorzAlignment h = col.AppearanceCell.TextOptions.HAlignment;
                dc.DefaultCellStyle.Alignment = h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
            g.Columns.Add(dc);
            var cc = dc as DataGridViewComboBoxColumn;
            if (cc != null && look != null)
            {
                Func<List<KeyValuePair<object, string>>> items = () => look.GetRows().Cast<object>().Select(r => new KeyValuePair<object, string>(ListHelper.GetValue(r, look.ValueMember), Convert.ToString(ListHelper.GetValue(r, look.DisplayMember)))).ToList();
                cc.ValueType = typeof(object);
                cc.DataSource = items();
                cc.ValueMember = "Key";
                cc.DisplayMember = "Value";
                // rows the lookup gets after the grid is built (a form's lists load after InitializeComponent) show too
                var lista = look.GetRows() as IBindingList;
                if (lista != null) lista.ListChanged += (s, e) => { if (g.Columns.Contains(cc)) cc.DataSource = items(); };
            }
            else if (cc != null && combo != null && combo.Items.Cast<object>().Any(o => o is ImageComboBoxItem))
            {
                // an image combo shows the Description of the item whose Value the row holds (as a look-up its display text)
                cc.ValueType = typeof(object);
                cc.DataSource = combo.Items.Cast<object>().Select(o => o is ImageComboBoxItem ic
                    ? new KeyValuePair<object, string>(ic.Value, ic.Description) : new KeyValuePair<object, string>(o, Convert.ToString(o))).ToList();
                cc.ValueMember = "Key";
                cc.DisplayMember = "Value";
            }
            else if (cc != null && combo != null)
            {
                foreach (object o in combo.Items) { var ic = o as ImageComboBoxItem; cc.Items.Add(ic != null ? ic.Value : o); }
            }
            _map[dc] = col;
        }

        internal int HandleOf(int rowIndex)
        {
            return rowIndex >= Rows.Count ? GridControl.NewItemRowHandle : rowIndex;
        }

        int IndexOf(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle ? Rows.Count : rowHandle;
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // past the new-item row: the new row Mono's DataGridView adds below it while it is edited
            if (Grid == null || e.RowIndex > Rows.Count) return;
            object o;
            if (!_map.TryGetValue(Grid.Columns[e.ColumnIndex], out o)) return;
            GridColumn col = o as GridColumn;
            if (col == null) return;
            object v = GetRowCellValue(HandleOf(e.RowIndex), col);
            var combo = Grid.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (combo != null && combo.DataSource is List<KeyValuePair<object, string>>)
            {
                foreach (var kv in (List<KeyValuePair<object, string>>)combo.DataSource)
                    if (ListHelper.ValuesEqual(kv.Key, v)) { v = kv.Key; break; }
            }
            e.Value = v;
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (Grid == null) return;
            GridColumn col = ColumnOf(Grid.Columns[e.ColumnIndex]);
            if (col == null || Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn) return;
            // Mono's combo cell hands back the text it shows: the look-up's value is the key shown with that text
            var pares = (Grid.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn)?.DataSource as List<KeyValuePair<object, string>>;
            if (pares != null && e.Value != null && !pares.Any(kv => ListHelper.ValuesEqual(kv.Key, e.Value)))
            {
                int i = pares.FindIndex(kv => kv.Value == Convert.ToString(e.Value));
                if (i >= 0) e.Value = pares[i].Key;
            }
            object value = e.Value;
            if (value is string && ((string)value).Length == 0) value = null;
            if (value != null && !(Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) && !ValueOfLookUpText(HandleOf(e.RowIndex), col, ref value)) return;
            // a date cell reads its text as the date fields do (digits typed alone fill its mask's places: "16122026"); a text
            // that is no date leaves the cell without one, which the row's check then refuses ("99999999")
            var data = EditorOf(HandleOf(e.RowIndex), col) as RepositoryItemDateEdit;
            DateTime dia;
            if (data != null && value is string)
                value = TextEdit.TextToDate((string)value, data.Mask.EditMask, out dia) ? (object)dia : null;
            if (HandleOf(e.RowIndex) == GridControl.NewItemRowHandle && _newRow == null) OnNewRowNeeded(sender, null);
            if (HandleOf(e.RowIndex) >= 0 && _dirtyRow != e.RowIndex) GuardaValores(GetRow(HandleOf(e.RowIndex)));
            try { SetRowCellValue(HandleOf(e.RowIndex), col, value); }
            catch (Exception) { }
            _dirtyRow = e.RowIndex;
            _typed |= _newRow != null && HandleOf(e.RowIndex) == GridControl.NewItemRowHandle;
        }

        void OnNewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (Grid == null) return;
            _newRow = CreateNewItem();
            _dirtyRow = Rows.Count;
            _typed = false;
        }

        /// <summary>
        /// The focus leaving the grid (another tab of the screen): as DevExpress's grid, the row being edited is posted and
        /// validated, and RowUpdated (the screens write a detail grid's list back to its master row there). The new row
        /// joins the list once a value was typed in it; one only entered stays out, one refused stays the edited row.
        /// </summary>
        bool _typed;
        internal void CommitOnLeave()
        {
            GridControl g = Grid;
            if (g == null || _committing) return;
            bool novo = _newRow != null || (g.CurrentCell != null && HandleOf(g.CurrentCell.RowIndex) == GridControl.NewItemRowHandle);
            if (novo && !_typed && !g.IsCurrentCellDirty) return;
            JoinEditedNewRow();
            if (g.IsCurrentCellInEditMode) g.EndEdit();
            _committing = true;
            try { CommitDirtyRow(); }
            finally { _committing = false; }
        }

        object CreateNewItem()
        {
            IList rows = Rows;
            Type t = ItemType(rows);
            try { return t != null ? Activator.CreateInstance(t) : null; }
            catch (Exception) { return null; }
        }

        static Type ItemType(IList rows)
        {
            if (rows.Count > 0 && rows[0] != null) return rows[0].GetType();
            Type lt = rows.GetType();
            foreach (Type i in lt.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) return i.GetGenericArguments()[0];
            BindingSource bs = rows as BindingSource;
            if (bs != null && bs.DataSource is Type) return (Type)bs.DataSource;
            if (bs != null && bs.List != null && !ReferenceEquals(bs.List, rows)) return ItemType(bs.List);
            return null;
        }

        void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (Grid == null || e.RowIndex != _dirtyRow) return;
            if (!CommitDirtyRow()) e.Cancel = true;
        }

        void OnRowValidated(object sender, DataGridViewCellEventArgs e) { }

        /// <summary>
        /// The current cell left the edited row: it is committed (back to it when it is not valid). A press or a key on
        /// the edited row itself leaves it unfinished: Mono's DataGridView, ending the edit of its new row there, moves
        /// the current cell to the next new row on its own (a key is looked at again where it ends).
        /// </summary>
        internal void CommitLeftRow()
        {
            GridControl grid = Grid;
            if (grid == null || _dirtyRow < 0 || grid.CurrentCell == null || grid.CurrentCell.RowIndex == _dirtyRow || _committing || grid.InputRow == _dirtyRow) return;
            _committing = true;
            try
            {
                int back = _dirtyRow;
                if (!CommitDirtyRow() && back < grid.RowCount)
                    grid.BeginInvoke((Action)(() => { try { grid.CurrentCell = grid.Rows[back].Cells[grid.CurrentCell.ColumnIndex]; } catch (Exception) { } }));
            }
            finally { _committing = false; }
        }

        /// <summary>
        /// Leaving an edited row: ValidateRow (InvalidRowException when it fails), then the new-item row
        /// joins the list, and RowUpdated.
        /// </summary>
        bool CommitDirtyRow()
        {
            if (_dirtyRow < 0) return true;
            int handle = _newRow != null && _dirtyRow >= Rows.Count ? GridControl.NewItemRowHandle : _dirtyRow;
            if (!RunValidateRow(handle)) return false;
            _dirtyRow = -1;
            if (handle == GridControl.NewItemRowHandle && _newRow != null)
            {
                object row = _newRow;
                _newRow = null;
                IList rows = Rows;
                rows.Add(row);
                handle = rows.IndexOf(row);
                FocoNaPosicao();
                if (Grid != null && Grid.IsHandleCreated) Grid.BeginInvoke((Action)GridControl.SyncRows);
            }
            RaiseRowUpdated(handle);
            return true;
        }

        /// <summary>RowUpdated; as in DevExpress, the row updated is the focused one while it runs (the current cell may have left it).</summary>
        void RaiseRowUpdated(int handle)
        {
            _validando = handle;
            try { RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, GetRow(handle))); }
            finally { _validando = null; }
        }

        /// <summary>As DevExpress's grid, the focused row is its BindingSource's current one (Mono's grid, in virtual mode, moves
        /// no Position; a new row joins the list when it is left or the grid loses the focus).</summary>
        void FocoNaPosicao() { FocoNaPosicao(FocusedRowHandle); }
        void FocoNaPosicao(int h)
        {
            CurrencyManager cm = (Grid?.DataSource as ICurrencyManagerProvider)?.CurrencyManager;
            if (cm != null && h >= 0 && h < cm.Count && cm.Position != h) cm.Position = h;
        }

        /// <summary>ValidateRow; when it fails InvalidRowException, which by default shows the error text.</summary>
        bool RunValidateRow(int handle)
        {
            var ve = new ValidateRowEventArgs(handle, GetRow(handle));
            InvalidRowExceptionEventArgs ie;
            // while it is validated the row keeps the focus (SetColumnError marks its cells), though the current cell left it
            _validando = handle;
            try
            {
                ValidateRow?.Invoke(this, ve);
                if (ve.Valid) return true;
                ie = new InvalidRowExceptionEventArgs(handle, ve.Row, ve.ErrorText);
                InvalidRowException?.Invoke(this, ie);
            }
            finally { _validando = null; }
            if (ie.ExceptionMode == ExceptionMode.DisplayError || ie.ExceptionMode == ExceptionMode.Default)
                MessageBox.Show(ie.ErrorText, ie.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ie.ExceptionMode == ExceptionMode.ThrowException) throw new Exception(ie.ErrorText);
            return ie.ExceptionMode == ExceptionMode.NoAction || ie.ExceptionMode == ExceptionMode.Ignore;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Grid == null || e.RowIndex < 0 || e.RowIndex > Rows.Count) return;
            object o;
            if (!_map.TryGetValue(Grid.Columns[e.ColumnIndex], out o)) return;
            GridColumn col = o as GridColumn;
            if (col == null) return;
            int handle = HandleOf(e.RowIndex);
            // a look-up's combo shows its row's text (Mono's combo cell would show the key)
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && (!(Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
                || ((DataGridViewComboBoxColumn)Grid.Columns[e.ColumnIndex]).DataSource is List<KeyValuePair<object, string>>))
            {
                string text = GetRowCellDisplayText(handle, col);
                e.Value = text;
                e.FormattingApplied = true;
            }
            string err;
            Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = _errors.TryGetValue(handle + "|" + col.FieldName, out err) ? err : "";
            foreach (StyleFormatCondition fc in FormatConditions)
            {
                if (!fc.Enabled || fc.Column == null) continue;
                if ((fc.ApplyToRow || fc.Column == col) && fc.Matches(GetRowCellValue(handle, fc.Column))) ApplyAppearance(e.CellStyle, fc.Appearance);
            }
            if (RowCellStyle != null)
            {
                var ap = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(handle, col, ap) { CellValue = GetRowCellValue(handle, col) });
                ApplyAppearance(e.CellStyle, ap);
            }
        }

        static void ApplyAppearance(DataGridViewCellStyle style, AppearanceObject ap)
        {
            if (ap.Options.UseBackColor && !ap.BackColor.IsEmpty) { style.BackColor = ap.BackColor; style.SelectionBackColor = ap.BackColor; }
            if (ap.Options.UseForeColor && !ap.ForeColor.IsEmpty) { style.ForeColor = ap.ForeColor; style.SelectionForeColor = ap.ForeColor; }
            if (ap.Options.UseFont && ap.Font != null) style.Font = ap.Font;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (Grid == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            object o;
            if (!_map.TryGetValue(Grid.Columns[e.ColumnIndex], out o)) return;
            var bc = o as ButtonCol;
            if (bc != null && !bc.Button.Enabled)
            {
                // a button the code disabled shows greyed, as DevExpress's (a click on it does nothing)
                e.PaintBackground(e.CellBounds, false);
                Rectangle r = Rectangle.Inflate(e.CellBounds, -2, -2);
                ControlPaint.DrawButton(e.Graphics, r, ButtonState.Inactive);
                TextRenderer.DrawText(e.Graphics, e.FormattedValue as string, e.CellStyle.Font, r, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Handled = true;
                return;
            }
            if (CustomDrawCell == null) return;
            GridColumn col = bc != null ? bc.Column : o as GridColumn;
            int handle = HandleOf(e.RowIndex);
            ButtonEditViewInfoHolder holder = null;
            object viewInfo = null;
            if (bc != null)
            {
                holder = new ButtonEditViewInfoHolder(bc.Item);
                viewInfo = holder.Info;
            }
            var cell = new GridCellInfo(col, handle, viewInfo);
            var ce = new RowCellCustomDrawEventArgs(handle, col, cell, GetRowCellValue(handle, col), e.CellBounds) { Graphics = e.Graphics };
            CustomDrawCell(this, ce);
            if (holder != null)
            {
                string key = handle + "|" + bc.Item.Buttons.IndexOf(bc.Button);
                if (holder.IsDisabled(bc.Button)) _disabledButtons.Add(key); else _disabledButtons.Remove(key);
            }
        }

        class ButtonEditViewInfoHolder
        {
            public readonly DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo Info;
            public ButtonEditViewInfoHolder(RepositoryItemButtonEdit item)
            {
                // the item's own buttons only: the new editor's default button before them would renumber their Index
                var edit = new ButtonEdit();
                edit.Properties.Buttons.Clear();
                foreach (EditorButton b in item.Buttons) edit.Properties.Buttons.Add(b);
                Info = new DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo(edit);
            }
            public bool IsDisabled(EditorButton b)
            {
                foreach (var a in Info.RightButtons) if (a.Button == b) return a.State == DevExpress.Utils.Drawing.ObjectState.Disabled;
                foreach (var a in Info.LeftButtons) if (a.Button == b) return a.State == DevExpress.Utils.Drawing.ObjectState.Disabled;
                return false;
            }
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            object o;
            if (!_map.TryGetValue(Grid.Columns[e.ColumnIndex], out o)) return;
            var bc = o as ButtonCol;
            if (bc == null || !bc.Button.Enabled) return;
            int handle = HandleOf(e.RowIndex);
            if (_disabledButtons.Contains(handle + "|" + bc.Item.Buttons.IndexOf(bc.Button))) return;
            FocusedRowHandle = handle;
            var look = EditorOf(handle, bc.Column) as RepositoryItemLookUpEditBase;
            if (look != null) { ShowLookUpList(e.RowIndex, bc.Column, look); return; }
            var editor = new ButtonEdit();
            editor.EditValue = GetRowCellValue(handle, bc.Column);
            bc.Item.RaiseButtonClick(editor, new ButtonPressedEventArgs(bc.Button));
        }

        // ---- rows and values ----

        public int DataRowCount { get { return Rows.Count; } }
        public int RowCount { get { return Rows.Count + (_newRow != null ? 1 : 0); } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle ? _newRow != null : rowHandle >= 0 && rowHandle < Rows.Count; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsDataRow(int rowHandle) { return rowHandle >= 0; }
        public bool IsGroupRow(int rowHandle) { return false; }
        public int GetVisibleIndex(int rowHandle) { return rowHandle; }
        public int GetVisibleRowHandle(int visibleIndex) { return visibleIndex; }
        public int GetDataSourceRowIndex(int rowHandle) { return rowHandle; }
        public int GetRowHandle(int dataSourceIndex) { return dataSourceIndex; }

        public int FocusedRowHandle
        {
            get
            {
                // while a row is validated it stays the focused row (Mono moves the current cell first)
                if (_validando.HasValue) return _validando.Value;
                GridControl g = Grid;
                if (g != null && g.CurrentCell != null && g.CurrentCell.RowIndex >= 0) return HandleOf(g.CurrentCell.RowIndex);
                int n = Rows.Count;
                if (n == 0) return GridControl.InvalidRowHandle;
                if (_focused == GridControl.InvalidRowHandle || _focused < 0 || _focused >= n) return _focused == GridControl.NewItemRowHandle ? _focused : 0;
                return _focused;
            }
            set
            {
                int prev = FocusedRowHandle;
                _focused = value;
                GridControl g = Grid;
                if (g != null)
                {
                    int idx = IndexOf(value);
                    if (idx >= 0 && idx < g.RowCount && g.ColumnCount > 0)
                    {
                        int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : FirstVisibleColumn(g);
                        try { if (col >= 0) g.CurrentCell = g.Rows[idx].Cells[col]; } catch (Exception) { }
                    }
                }
                int now = FocusedRowHandle;
                if (prev != now && (g == null || g.CurrentCell == null))
                {
                    _lastFocused = now;
                    FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
                }
            }
        }

        static int FirstVisibleColumn(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return _newRow;
            IList rows = Rows;
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public System.Data.DataRow GetDataRow(int rowHandle) { var drv = GetRow(rowHandle) as System.Data.DataRowView; return drv == null ? null : drv.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public System.Data.DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            object v = ListHelper.GetValue(row, fieldName);
            return v == DBNull.Value ? v : v;
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object v = GetRowCellValue(rowHandle, column);
            RepositoryItem edit = EditorOf(rowHandle, column);
            if (edit != null) return edit.GetDisplayText(v);
            return column.DisplayFormat.Format(v);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            object row = GetRow(rowHandle);
            if (row == null) return;
            // as DevExpress's, a value set in the focused row makes it the row edited (not while it is validated or updated)
            if (rowHandle == FocusedRowHandle && !_validando.HasValue) _dirtyRow = IndexOf(rowHandle);
            ListHelper.SetValue(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (_update == 0 && Grid != null) Grid.InvalidateRow(Math.Min(IndexOf(rowHandle), Grid.RowCount - 1) < 0 ? 0 : Math.Min(IndexOf(rowHandle), Grid.RowCount - 1));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns[fieldName] ?? new GridColumn { FieldName = fieldName };
            SetRowCellValue(rowHandle, c, value);
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedValue(object value) { SetFocusedRowCellValue(FocusedColumn, value); }
        public object GetFocusedValue() { return GetFocusedRowCellValue(FocusedColumn); }
        public object EditingValue { get { return Grid != null && Grid.IsCurrentCellInEditMode ? Grid.CurrentCell.EditedFormattedValue : GetFocusedValue(); } set { SetFocusedValue(value); } }

        // ---- errors ----

        /// <summary>Marks a cell of the focused row (or the row, for a null column) as wrong; empty text clears it.</summary>
        public void SetColumnError(GridColumn column, string errorText) { SetColumnError(column, errorText, ErrorType.Default); }
        public void SetColumnError(GridColumn column, string errorText, ErrorType errorType)
        {
            int handle = FocusedRowHandle;
            string key = handle + "|" + (column == null ? "" : column.FieldName);
            if (string.IsNullOrEmpty(errorText)) _errors.Remove(key); else _errors[key] = errorText;
            GridControl g = Grid;
            if (g == null) return;
            int idx = IndexOf(handle);
            if (idx < 0 || idx >= g.RowCount) return;
            if (column == null) { g.Rows[idx].ErrorText = errorText ?? ""; return; }
            foreach (var kv in _map) if (kv.Value == column) g.Rows[idx].Cells[kv.Key.Index].ErrorText = errorText ?? "";
        }
        public string GetColumnError(GridColumn column)
        {
            string s;
            return _errors.TryGetValue(FocusedRowHandle + "|" + (column == null ? "" : column.FieldName), out s) ? s : "";
        }
        public bool HasColumnErrors { get { string prefix = FocusedRowHandle + "|"; return _errors.Keys.Any(k => k.StartsWith(prefix)); } }
        /// <summary>The row handle an error's key ("handle|field") is of.</summary>
        static int HandleOfError(string key) { return int.Parse(key.Substring(0, key.IndexOf('|'))); }
        internal void ClearErrors(int fromHandle, bool newItemRow)
        {
            foreach (var k in _errors.Keys.Where(k => HandleOfError(k) >= fromHandle || (newItemRow && HandleOfError(k) < 0)).ToList())
                _errors.Remove(k);
        }
        public void ClearColumnErrors() { string prefix = FocusedRowHandle + "|"; foreach (var k in _errors.Keys.Where(k => k.StartsWith(prefix)).ToList()) _errors.Remove(k); if (Grid != null) Grid.Invalidate(); }

        // ---- editing ----

        public void AddNewRow()
        {
            IList rows = Rows;
            object row = null;
            IBindingList bl = rows as IBindingList;
            if (bl != null && bl.AllowNew) row = bl.AddNew();
            else
            {
                row = CreateNewItem();
                if (row != null && !rows.IsFixedSize) rows.Add(row);
            }
            if (row == null) return;
            ICancelAddNew can = rows as ICancelAddNew;
            if (can != null) can.EndNew(rows.IndexOf(row));
            if (GridControl != null) GridControl.SyncRows();
            int h = rows.IndexOf(row);
            FocusedRowHandle = h;
            _dirtyRow = h;
            _linhaAntes = row;
            _valoresAntes = null;
        }

        public void DeleteRow(int rowHandle)
        {
            IList rows = Rows;
            if (rowHandle != GridControl.NewItemRowHandle && (rowHandle < 0 || rowHandle >= rows.Count || rows.IsFixedSize || rows.IsReadOnly)) return;
            // its cell errors go with it, those of the rows after it move up with their rows (else other rows showed them)
            var erros = _errors.Where(kv => !kv.Key.StartsWith(rowHandle + "|")).ToList();
            _errors.Clear();
            foreach (var kv in erros)
            {
                int h = HandleOfError(kv.Key);
                _errors[(rowHandle >= 0 && h > rowHandle ? h - 1 : h) + kv.Key.Substring(kv.Key.IndexOf('|'))] = kv.Value;
            }
            // the new-item row goes with its edit: the cell's text and Mono's row added below it go too (else the row stayed,
            // not in the list, and "-" on it did nothing)
            if (rowHandle == GridControl.NewItemRowHandle) { CancelUpdateCurrentRow(); if (GridControl != null) GridControl.SyncRows(); return; }
            // the row deleted goes with its edit, not validated as the current cell leaves it (its message box, shown
            // while the grid's rows were being removed, let the grid remove them again: "Index was out of range")
            if (_dirtyRow == rowHandle) _dirtyRow = -1; else if (_dirtyRow > rowHandle) _dirtyRow--;
            // and so does its cell being edited (an open look-up, dirty as it opens: its value went to the new row below)
            GridControl g = Grid;
            if (g != null && g.IsCurrentCellInEditMode && HandleOf(g.CurrentCell.RowIndex) == rowHandle) { g.CancelEdit(); g.EndEdit(); }
            rows.RemoveAt(rowHandle);
            if (GridControl != null) GridControl.SyncRows();
        }
        public void DeleteSelectedRows() { foreach (int h in GetSelectedRows().OrderByDescending(x => x)) DeleteRow(h); }

        public int[] GetSelectedRows()
        {
            GridControl g = Grid;
            if (g != null && g.SelectedRows.Count > 0) return g.SelectedRows.Cast<DataGridViewRow>().Select(r => HandleOf(r.Index)).OrderBy(x => x).ToArray();
            int f = FocusedRowHandle;
            return f >= 0 ? new[] { f } : new int[0];
        }
        public void SelectRow(int rowHandle) { GridControl g = Grid; int i = IndexOf(rowHandle); if (g != null && i >= 0 && i < g.RowCount) g.Rows[i].Selected = true; }
        public void UnselectRow(int rowHandle) { GridControl g = Grid; int i = IndexOf(rowHandle); if (g != null && i >= 0 && i < g.RowCount) g.Rows[i].Selected = false; }
        public void SelectAll() { if (Grid != null) Grid.SelectAll(); }
        public void ClearSelection() { if (Grid != null) Grid.ClearSelection(); }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        /// <summary>Ends the cell edit, writing the editor's value into the row.</summary>
        public bool PostEditor()
        {
            GridControl g = Grid;
            if (g == null || !g.IsCurrentCellInEditMode) return true;
            return g.EndEdit();
        }
        public void CloseEditor() { PostEditor(); }
        public void HideEditor() { if (Grid != null) Grid.CancelEdit(); }
        public void ShowEditor() { if (Grid != null) Grid.BeginEdit(true); }

        /// <summary>Posts the editor and validates the focused row when it was edited (ValidateRow); RowUpdated when it is valid.</summary>
        public bool UpdateCurrentRow()
        {
            PostEditor();
            // the edit of the new row ended, Mono moved the current cell off it and CommitLeftRow validated it: a row refused
            // there is not validated again (its message showed twice)
            if (Grid != null && Grid.CurrentCell != null && IsOtherRowEdited(Grid.CurrentCell.RowIndex)) return false;
            int h = FocusedRowHandle;
            // as DevExpress's, a row nobody edited is not validated nor updated (a guia's Gravar updates each grid's row: the
            // procedures' RowUpdated, rebinding the team grid, dropped the team row still being edited)
            if (!IsValidRowHandle(h) || !IsEditedRow(IndexOf(h))) return true;
            if (!RunValidateRow(h)) return false;
            if (h == GridControl.NewItemRowHandle && _newRow != null)
            {
                Rows.Add(_newRow);
                h = Rows.IndexOf(_newRow);
                _newRow = null;
                if (GridControl != null) GridControl.SyncRows();
            }
            _dirtyRow = -1;
            RaiseRowUpdated(h);
            return true;
        }
        public void CancelUpdateCurrentRow() { if (Grid != null) Grid.CancelEdit(); DropNewRow(); }
        internal void DropNewRow() { _newRow = null; _dirtyRow = -1; }

        /// <summary>The row the view edits and the values it had as its edit began (none for a row being added: "+", Gravar's).</summary>
        object _linhaAntes;
        List<KeyValuePair<PropertyDescriptor, object>> _valoresAntes;

        void GuardaValores(object row)
        {
            _linhaAntes = row;
            _valoresAntes = row == null ? null : TypeDescriptor.GetProperties(row).Cast<PropertyDescriptor>().Where(p => !p.IsReadOnly)
                .Select(p => new KeyValuePair<PropertyDescriptor, object>(p, p.GetValue(row))).ToList();
        }

        /// <summary>Whether the grid's row is the one the view edits (a value entered in it and not yet validated).</summary>
        internal bool IsEditedRow(int rowIndex) { return _dirtyRow >= 0 && rowIndex == _dirtyRow; }
        /// <summary>Whether another row than the grid's row is the one the view edits (one ValidateRow refused as it was left).</summary>
        internal bool IsOtherRowEdited(int rowIndex) { return _dirtyRow >= 0 && rowIndex != _dirtyRow; }

        /// <summary>
        /// Esc on the edited row, as DevExpress's: that row's changes are cancelled, its marks with them. A row of the list
        /// gets back the values it had as its edit began, a row being added is removed; true for the new-item row, which
        /// the grid drops (its marks with it).
        /// </summary>
        internal bool CancelEditedRow()
        {
            int handle = _newRow != null && _dirtyRow >= Rows.Count ? GridControl.NewItemRowHandle : _dirtyRow;
            if (handle == GridControl.NewItemRowHandle) return true;
            object row = GetRow(handle);
            if (row == null || row != _linhaAntes) return false;
            ClearColumnErrors();
            if (_valoresAntes == null) { DeleteRow(handle); return false; }
            _dirtyRow = -1;
            foreach (var kv in _valoresAntes) kv.Key.SetValue(row, kv.Value);
            if (Grid != null) Grid.InvalidateRow(handle);
            return false;
        }

        /// <summary>
        /// A toolbar button pressed while the new row is edited: DevExpress adds that row to its list when its edit
        /// begins, so the button's handler finds it there (a guia's Gravar counts its procedures before it validates
        /// the row with UpdateCurrentRow). The row joins the list unvalidated and stays the edited and focused one (the
        /// current cell, which Mono moves to the next new row as the edit ends, goes back to it without validating it
        /// there: a row refused that way was left behind, and the guia saved with it).
        /// </summary>
        internal void JoinEditedNewRow()
        {
            if (Grid == null) return;
            _committing = true;
            try
            {
                int coluna = Grid.CurrentCell != null ? Grid.CurrentCell.ColumnIndex : 0;
                if (Grid.IsCurrentCellInEditMode && HandleOf(Grid.CurrentCell.RowIndex) == GridControl.NewItemRowHandle) Grid.EndEdit();
                if (_newRow == null) return;
                IList rows = Rows;
                _dirtyRow = -1;
                rows.Add(_newRow);
                int h = rows.IndexOf(_newRow);
                _newRow = null;
                GridControl.SyncRows();
                if (h < Grid.RowCount) Grid.CurrentCell = Grid.Rows[h].Cells[coluna];
                _dirtyRow = h;
                _linhaAntes = rows[h];
                _valoresAntes = null;
                FocoNaPosicao(h);
            }
            finally { _committing = false; }
        }

        public override void RefreshData()
        {
            if (GridControl == null) return;
            if (Grid != null && Grid.ColumnCount == 0) BuildColumns();
            GridControl.SyncRows();
            if (Grid != null) Grid.Invalidate();
        }
        public void RefreshRow(int rowHandle) { RefreshData(); }
        public void BeginDataUpdate() { _update++; }
        public void EndDataUpdate() { if (--_update <= 0) { _update = 0; RefreshData(); } }
        public void BeginUpdate() { BeginDataUpdate(); }
        public void EndUpdate() { EndDataUpdate(); }
        public void BeginSort() { }
        public void EndSort() { }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = DataRowCount - 1; }
        public void MoveNext() { FocusedRowHandle = Math.Min(DataRowCount - 1, FocusedRowHandle + 1); }
        public void MovePrev() { FocusedRowHandle = Math.Max(0, FocusedRowHandle - 1); }
        public void BestFitColumns() { if (Grid != null) Grid.AutoResizeColumns(); }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ShowCustomization() { }
        public void InvalidateRow(int rowHandle) { if (Grid != null) Grid.Invalidate(); }
        public void ShowFilterEditor(GridColumn column) { }

        /// <summary>What lies at a point of the grid: row, column, header.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
            GridControl g = Grid;
            if (g == null) return hi;
            DataGridView.HitTestInfo t = g.HitTest(pt.X, pt.Y);
            if (t.ColumnIndex >= 0) hi.Column = ColumnOf(g.Columns[t.ColumnIndex]);
            if (t.RowIndex >= 0) hi.RowHandle = HandleOf(t.RowIndex);
            hi.InColumn = t.Type == DataGridViewHitTestType.ColumnHeader;
            hi.InRow = t.RowIndex >= 0;
            hi.InRowCell = t.Type == DataGridViewHitTestType.Cell;
            hi.HitPoint = pt;
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>Header geometry: one header per shown column with its glyph area (the header cell).</summary>
        public object GetViewInfo()
        {
            var vi = new GridViewInfo();
            GridControl g = Grid;
            if (g == null) return vi;
            foreach (DataGridViewColumn c in g.Columns)
            {
                GridColumn col = ColumnOf(c);
                if (col == null) continue;
                var args = new GridColumnInfoArgs { Column = col, Bounds = g.GetCellDisplayRectangle(c.Index, -1, false) };
                args.InnerElements.Add(new DevExpress.Utils.Drawing.DrawElementInfo { ElementInfo = new DevExpress.Utils.Drawing.GlyphElementInfoArgs { Bounds = args.Bounds } });
                vi.ColumnsInfo.Add(args);
            }
            return vi;
        }
    }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            Row = new AppearanceObject(); FocusedRow = new AppearanceObject(); HeaderPanel = new AppearanceObject();
            SelectedRow = new AppearanceObject(); EvenRow = new AppearanceObject(); OddRow = new AppearanceObject();
            FocusedCell = new AppearanceObject(); FooterPanel = new AppearanceObject(); GroupPanel = new AppearanceObject();
        }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject GroupPanel { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; }
        public bool InColumn { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool IsValid { get { return true; } }
    }

    public class GridColumnInfoArgs : DevExpress.Utils.Drawing.HeaderObjectInfoArgs
    {
        public GridColumn Column { get; internal set; }
    }

    public class GridColumnsInfo : List<GridColumnInfoArgs> { }

    public class GridViewInfo
    {
        public GridViewInfo() { ColumnsInfo = new GridColumnsInfo(); }
        public GridColumnsInfo ColumnsInfo { get; private set; }
    }

    public class GridCellInfo
    {
        public GridCellInfo(GridColumn column, int rowHandle, object viewInfo) { Column = column; RowHandle = rowHandle; ViewInfo = viewInfo; }
        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public object ViewInfo { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
}

namespace DevExpress.XtraGrid.Views.Card
{
}
