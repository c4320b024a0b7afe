// Stand-in for DevExpress.XtraLayout (DevExpress 14.1 is not served). LayoutControl is a Panel holding the
// item controls at the positions the Designer gave them; its layout items (LayoutControlItem, groups,
// tabbed groups) add a caption label beside each control, show or hide the controls with the items'
// Visibility, draw group captions/borders, and turn tabbed groups into a row of tab buttons that show
// one page's controls at a time (a column at the pages' left, captions upwards, for a group whose TextLocation,
// the place of its page headers, is Left). A layout saved while scrolled in the Designer (its root group and controls
// at negative positions) is shown from its top, and the control scrolls to whatever lies past its edges (a field the
// keyboard enters, with its caption); Tab goes through the items in the order of their places. A click on an
// item's caption focuses its control; a hidden item with nothing beside it gives its height to the first grid below it,
// and one at the end of its row its width to the items just at its left;
// a grid reaching past the control's right edge narrows to it (the items at its right moving with its edge), and an item
// past that edge with room enough at its left in its rows moves into it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public static Padding Empty { get { return new Padding(0); } }
    }

    public class BaseItemCollection : CollectionBase, IEnumerable<BaseLayoutItem>
    {
        internal event EventHandler Changed;
        public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }
        public int Add(BaseLayoutItem item) { int i = List.Add(item); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) List.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(BaseLayoutItem item) { List.Remove(item); Changed?.Invoke(this, EventArgs.Empty); }
        public bool Contains(BaseLayoutItem item) { return List.Contains(item); }
        public int IndexOf(BaseLayoutItem item) { return List.IndexOf(item); }
        IEnumerator<BaseLayoutItem> IEnumerable<BaseLayoutItem>.GetEnumerator() { foreach (BaseLayoutItem i in List) yield return i; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom, Fixed }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroups }

    public class LayoutAppearance
    {
        public LayoutAppearance() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    /// <summary>Common part of layout items: caption, position, size and visibility.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility _visibility;
        string _text = "";
        bool _textVisible = true, _enabled = true;
        protected BaseLayoutItem()
        {
            AppearanceItemCaption = new LayoutAppearance();
            TextToControlDistance = 5;
        }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; Changed(); } }
        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public string CustomizationFormText { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHide { get; set; } = true;
        public object Tag { get; set; }
        public LayoutAppearance AppearanceItemCaption { get; private set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public LayoutVisibility Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed(); } }
        public bool Visible { get { return _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime; } }
        public LayoutGroup Parent { get; internal set; }
        public LayoutControl Owner { get; internal set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { Changed(); }
        public void RestoreFromCustomization() { Visibility = LayoutVisibility.Always; }
        public void HideToCustomization() { Visibility = LayoutVisibility.Never; }
        protected void Changed() { if (Owner != null) Owner.Arrange(); }
    }

    public class LayoutItem : BaseLayoutItem { }

    /// <summary>Places one control: its caption label goes left of it (or above, TextLocation Top).</summary>
    public class LayoutControlItem : LayoutItem
    {
        Control _control;
        internal Label CaptionLabel;
        public Control Control { get { return _control; } set { _control = value; Changed(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool ContentVisible { get; set; } = true;
        public bool FillControlToClientArea { get; set; } = true;
        public DevExpress.Utils.SuperToolTip OptionsToolTip { get; set; }
    }

    public class EmptySpaceItem : LayoutControlItem { }
    public class SplitterItem : LayoutControlItem { public bool IsVertical { get; set; } }

    /// <summary>A caption with no control: drawn by the layout control at the item's place.</summary>
    public class SimpleLabelItem : LayoutControlItem { }

    public class LayoutItemContainer : BaseLayoutItem
    {
        public LayoutItemContainer() { AppearanceGroup = new LayoutAppearance(); AppearanceTabPage = new LayoutAppearance(); }
        public LayoutAppearance AppearanceGroup { get; private set; }
        public LayoutAppearance AppearanceTabPage { get; private set; }
    }

    /// <summary>Items and groups under one caption.</summary>
    public class LayoutGroup : LayoutItemContainer
    {
        public LayoutGroup()
        {
            Items = new BaseItemCollection();
            Items.Changed += (s, e) => { foreach (BaseLayoutItem i in Items) i.Parent = this; Changed(); };
            OptionsItemText = new OptionsItemText();
            GroupBordersVisible = true;
        }
        public BaseItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public bool BackgroundImageVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public Image CaptionImage { get; set; }
        public OptionsItemText OptionsItemText { get; private set; }
        public bool AllowDrawBackground { get; set; } = true;
        public void Remove(BaseLayoutItem item) { Items.Remove(item); Hide(item); }
        /// <summary>A removed item's controls leave the screen with it.</summary>
        static void Hide(BaseLayoutItem item) { var c = item as LayoutControlItem; if (c != null && c.Control != null) c.Control.Visible = false; var g = item as LayoutGroup; if (g != null) foreach (BaseLayoutItem i in g.Items) Hide(i); }
        public LayoutControlItem AddItem(string text, Control control)
        {
            var i = new LayoutControlItem { Text = text, Control = control };
            Items.Add(i);
            return i;
        }
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public void BeginUpdate() { }
        public void EndUpdate() { Changed(); }
    }

    public class LayoutControlGroup : LayoutGroup { }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; private set; }
        public LayoutGroup Page { get; private set; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class TabbedGroupPageCollection : BaseItemCollection
    {
        public new LayoutControlGroup this[int index] { get { return (LayoutControlGroup)base[index]; } }
        public void AddRange(LayoutControlGroup[] pages) { base.AddRange(pages); }
        public LayoutControlGroup Add() { var g = new LayoutControlGroup(); base.Add(g); return g; }
    }

    /// <summary>Pages (groups) of which one shows at a time; the layout control draws a button per page.</summary>
    public class TabbedGroup : LayoutItemContainer
    {
        int _selected;
        internal FlowLayoutPanel Strip;
        public TabbedGroup()
        {
            TabPages = new TabbedGroupPageCollection();
            TabPages.Changed += (s, e) => { foreach (BaseLayoutItem i in TabPages) i.Parent = null; Changed(); };
        }
        public TabbedGroupPageCollection TabPages { get; private set; }
        public DevExpress.XtraTab.TabHeaderLocation HeaderLocation { get; set; }
        public bool ShowTabHeader { get; set; } = true;
        public LayoutGroup SelectedTabPage
        {
            get { return _selected >= 0 && _selected < TabPages.Count ? (LayoutGroup)TabPages[_selected] : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
        public int SelectedTabPageIndex
        {
            get { return _selected; }
            set
            {
                if (value == _selected) return;
                LayoutGroup prev = SelectedTabPage;
                _selected = value;
                Changed();
                var e = new LayoutTabPageChangedEventArgs(prev, SelectedTabPage);
                SelectedPageChanged?.Invoke(this, e);
                SelectedPageChangedTab?.Invoke(this, new DevExpress.XtraTab.TabPageChangedEventArgs(null, null));
            }
        }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        internal event DevExpress.XtraTab.TabPageChangedEventHandler SelectedPageChangedTab;
        public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text }; TabPages.Add(g); return g; }
    }

    public class TabbedControlGroup : TabbedGroup { }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
        public bool ShowPropertyGrid { get; set; }
    }

    public class LayoutOptionsView
    {
        public bool AllowItemSkinning { get; set; }
        public bool DrawItemBorders { get; set; }
        public bool HighlightFocusedItem { get; set; }
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
    }

    public class LayoutFocusHelper
    {
        readonly LayoutControl _owner;
        internal LayoutFocusHelper(LayoutControl owner) { _owner = owner; }
        /// <summary>Focuses a control of the layout (selecting its tab page first when it is on one).</summary>
        public void FocusElement(Control control, bool visibleOnly)
        {
            if (control == null) return;
            _owner.ShowPageOf(control);
            control.Focus();
        }
        public void FocusElement(BaseLayoutItem item, bool visibleOnly)
        {
            var ci = item as LayoutControlItem;
            if (ci != null) FocusElement(ci.Control, visibleOnly);
        }
        public void FocusFirst() { }
    }

    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup _root;
        int _init;
        SizeF _escala = new SizeF(1f, 1f);
        readonly List<Label> _simpleLabels = new List<Label>();
        readonly Dictionary<Control, Rectangle> _cedido = new Dictionary<Control, Rectangle>();
        readonly Dictionary<Control, int> _estreitado = new Dictionary<Control, int>();
        readonly Dictionary<Control, int> _recuado = new Dictionary<Control, int>();
        readonly Dictionary<Control, int> _adiantado = new Dictionary<Control, int>();
        readonly Dictionary<Control, bool> _posto = new Dictionary<Control, bool>();

        public LayoutControl()
        {
            HiddenItems = new BaseItemCollection();
            HiddenItems.Changed += (s, e) => Arrange();
            OptionsCustomizationForm = new OptionsCustomizationForm();
            OptionsView = new LayoutOptionsView();
            OptionsItemText = new OptionsItemText();
            FocusHelper = new LayoutFocusHelper(this);
            AutoScroll = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public LayoutControlGroup Root
        {
            get { if (_root == null) { _root = new LayoutControlGroup { Name = "Root", TextVisible = false, GroupBordersVisible = false, Owner = this }; } return _root; }
            set { _root = value; if (value != null) value.Owner = this; Arrange(); }
        }
        public BaseItemCollection HiddenItems { get; private set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowCustomizationMenu { get; set; } = true;
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public LayoutOptionsView OptionsView { get; private set; }
        public OptionsItemText OptionsItemText { get; private set; }
        public LayoutFocusHelper FocusHelper { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return DevExpress.LookAndFeel.UserLookAndFeel.Default; } }
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();

        public IEnumerable<BaseLayoutItem> Items { get { return All(Root); } }

        public void BeginInit() { _init++; }
        public void EndInit() { if (--_init <= 0) { _init = 0; Arrange(); } }
        public void BeginUpdate() { _init++; }
        public void EndUpdate() { EndInit(); }
        public void BestFit() { }
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        public void RestoreDefaultLayout() { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public LayoutControlItem GetItemByControl(Control control) { return All(Root).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control); }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Root.Items.Add(g); return g; }
        public LayoutControlItem AddItem(string text, Control control) { if (!Controls.Contains(control)) Controls.Add(control); return Root.AddItem(text, control); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }

        /// <summary>
        /// The control the keyboard enters is scrolled into view with its caption, as DevExpress shows the item (Mono's forms
        /// scroll only themselves to it, and its ScrollControlIntoView brings the control alone: a field entered from below
        /// the view's top showed with its caption above the view); along a side where it is larger than the view and already
        /// shows part of itself it stays where it is (the SP/SADT's tab control of procedures, wider than the view, stayed
        /// below it). A field with nothing above it (Tab wrapping to the first) shows the form from its top, the groups' titles
        /// above it whole.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.Enter += MostraFocado; }
        protected override void OnControlRemoved(ControlEventArgs e) { e.Control.Enter -= MostraFocado; base.OnControlRemoved(e); }
        void MostraFocado(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            var vista = new Rectangle(0, 0, ClientSize.Width - (VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0),
                ClientSize.Height - (HorizontalScroll.Visible ? SystemInformation.HorizontalScrollBarHeight : 0));
            LayoutControlItem ci = GetItemByControl(c);
            Rectangle b = ci != null && ci.CaptionLabel != null && ci.CaptionLabel.Visible ? Rectangle.Union(c.Bounds, ci.CaptionLabel.Bounds) : c.Bounds;
            Func<int, int, int, int> falta = (ini, fim, tam) => fim - ini > tam && ini < tam && fim > 0 ? 0 : ini < 0 ? ini : fim > tam ? Math.Min(fim - tam, ini) : 0;
            int dx = falta(b.Left, b.Right, vista.Width), dy = falta(b.Top, b.Bottom, vista.Height);
            if (!Controls.Cast<Control>().Any(o => o.Visible && !(o is Label) && o.Bottom <= b.Top)) dy = AutoScrollPosition.Y;
            if (dx != 0 || dy != 0) AutoScrollPosition = new Point(-AutoScrollPosition.X + dx, -AutoScrollPosition.Y + dy);
        }

        /// <summary>The form's AutoScale moves the item controls by its factor: kept to move the root's offset by as much.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            _escala = new SizeF(_escala.Width * factor.Width, _escala.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        static IEnumerable<BaseLayoutItem> All(BaseLayoutItem item)
        {
            if (item == null) yield break;
            yield return item;
            var g = item as LayoutGroup;
            if (g != null) foreach (BaseLayoutItem c in g.Items) foreach (var x in All(c)) yield return x;
            var t = item as TabbedGroup;
            if (t != null) foreach (BaseLayoutItem c in t.TabPages) foreach (var x in All(c)) yield return x;
        }

        internal void ShowPageOf(Control control)
        {
            foreach (BaseLayoutItem it in All(Root))
            {
                var t = it as TabbedGroup;
                if (t == null) continue;
                for (int i = 0; i < t.TabPages.Count; i++)
                    if (All(t.TabPages[i]).OfType<LayoutControlItem>().Any(ci => ci.Control == control)) t.SelectedTabPageIndex = i;
            }
        }

        /// <summary>Shows each item's control (with its caption) when the item and all its groups are visible.</summary>
        internal void Arrange()
        {
            if (_init > 0 || _root == null) return;
            SuspendLayout();
            try
            {
                foreach (var l in _simpleLabels) { Controls.Remove(l); l.Dispose(); }
                _simpleLabels.Clear();
                if (IsHandleCreated) ShowFromTop();
                GiveHiddenRoom();
                Place(_root, true);
                foreach (BaseLayoutItem h in HiddenItems) Place(h, false);
                int ordem = 0;
                foreach (Control c in EmOrdem(_root)) c.TabIndex = ordem++;
            }
            finally { ResumeLayout(false); }
            BarrasPorCima();
            Invalidate();
        }

        /// <summary>
        /// The keyboard's order through the items, as DevExpress orders it by their places (OptionsFocus.EnableAutoTabOrder,
        /// on by default), not by the Designer's TabIndex: a group's items row by row, left to right, a group's items together,
        /// tab pages in turn after their headers (the Odontologia 3.x opened scrolled to its procedures grid, TabIndex 4, and
        /// Tab jumped between its top and bottom fields; the headers, numbered as they were made, came amid the Resumo de
        /// Internação 3.x's totals).
        /// </summary>
        static IEnumerable<Control> EmOrdem(BaseLayoutItem item)
        {
            var ci = item as LayoutControlItem;
            if (ci != null) return ci.Control != null ? new[] { ci.Control } : new Control[0];
            var g = item as LayoutGroup;
            if (g != null) return g.Items.Cast<BaseLayoutItem>().OrderBy(i => i.Location.Y).ThenBy(i => i.Location.X).SelectMany(EmOrdem);
            var t = item as TabbedGroup;
            return t != null ? new Control[] { t.Strip }.Where(s => s != null).Concat(t.TabPages.Cast<BaseLayoutItem>().SelectMany(EmOrdem)) : new Control[0];
        }

        /// <summary>
        /// Mono's control collection, given or losing a control while the layout is shown (the captions and labels placed
        /// here, a tab page shown the first time), restacks the children with its own scroll bars at the back: the fields
        /// under the vertical scroll bar were drawn over it (garbled after a switch to the Odontologia 3.x's Odonto Inicial
        /// tab). The scroll bars go back on top.
        /// </summary>
        void BarrasPorCima()
        {
            var barras = Implicitos?.GetValue(Controls) as IList;
            if (!IsHandleCreated || barras == null || PorCima == null) return;
            foreach (Control b in barras.Cast<Control>().Where(b => b.IsHandleCreated && b.Visible).ToList())
                PorCima.Invoke(null, new object[] { b.Handle, IntPtr.Zero, true, false });
        }

        static readonly System.Reflection.PropertyInfo Implicitos = typeof(Control.ControlCollection).GetProperty("ImplicitControls", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        static readonly System.Reflection.MethodInfo PorCima = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")?.GetMethod("SetZOrder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);

        /// <summary>
        /// A root group left at a negative position (the layout was scrolled when the Designer saved it, and its
        /// controls with it) goes back to the top left, its controls moved by as much (scaled as they were).
        /// </summary>
        void ShowFromTop()
        {
            Point raiz = _root.Location;
            if (raiz.X >= 0 && raiz.Y >= 0) return;
            int dx = (int)Math.Round(-Math.Min(0, raiz.X) * _escala.Width), dy = (int)Math.Round(-Math.Min(0, raiz.Y) * _escala.Height);
            foreach (Control c in Controls) c.Location = new Point(c.Left + dx, c.Top + dy);
            _root.Location = new Point(Math.Max(0, raiz.X), Math.Max(0, raiz.Y));
        }

        /// <summary>
        /// As DevExpress gives a hidden item's room to the items that can grow: a hidden item with no visible item beside it
        /// gives its height to the first grid below it in its group (the items from there down to the grid's top move up
        /// by as much, the grid grows by as much, what lies below the grid stays). Kept per control (moved up, grown) in
        /// the Designer's units, so that showing the item again gives the room back. A hidden item at the end of its row
        /// (nothing shown at its right) gives its width to the items just at its left (their right edges at its left edge,
        /// together as tall as it, no MaxSize width), which grow by as much, kept per control as well: TelaGaugeWebService's
        /// message, the label and spaces at its right hidden, fills the dialog's width.
        /// </summary>
        void GiveHiddenRoom()
        {
            // per control, the change of its bounds in the Designer's units (moved up: Y < 0; grown: Width, Height)
            var quer = new Dictionary<Control, Rectangle>();
            var vistos = new HashSet<BaseLayoutItem>();
            Marca(_root, vistos);
            Func<BaseLayoutItem, bool> Shown = vistos.Contains;
            foreach (LayoutGroup g in vistos.OfType<LayoutGroup>())
            {
                var itens = g.Items.Cast<BaseLayoutItem>().ToList();
                foreach (BaseLayoutItem oculto in itens.Where(i => !Shown(i)))
                {
                    int topo = oculto.Location.Y, fundo = topo + oculto.Height;
                    if (oculto.Height <= 0 || itens.Any(i => Shown(i) && i.Location.Y < fundo && i.Location.Y + i.Height > topo)) continue;
                    var abaixo = itens.Where(i => Shown(i) && i.Location.Y >= fundo).SelectMany(All).OfType<LayoutControlItem>()
                        .Where(ci => ci.Control != null && Shown(ci)).ToList();
                    var grade = abaixo.Where(ci => ci.Control is DevExpress.XtraGrid.GridControl && ci.MaxSize.Height == 0)
                        .OrderBy(ci => AbsoluteLocation(ci).Y).FirstOrDefault();
                    if (grade == null) continue;
                    int limite = AbsoluteLocation(grade).Y;
                    foreach (var ci in abaixo.Where(ci => AbsoluteLocation(ci).Y <= limite))
                    {
                        Rectangle r;
                        quer.TryGetValue(ci.Control, out r);
                        quer[ci.Control] = new Rectangle(0, r.Y - oculto.Height, r.Width, r.Height + (ci == grade ? oculto.Height : 0));
                    }
                }
                var direita = itens.ToDictionary(i => i, i => i.Location.X + i.Width);
                foreach (BaseLayoutItem oculto in itens.Where(i => !Shown(i) && i.Width > 0).OrderBy(i => i.Location.X))
                {
                    int topo = oculto.Location.Y, fundo = topo + oculto.Height;
                    var fila = itens.Where(i => Shown(i) && i.Location.Y < fundo && i.Location.Y + i.Height > topo).ToList();
                    var lado = fila.Where(i => direita[i] == oculto.Location.X).ToList();
                    if (lado.Count > 0 && !fila.Any(i => i.Location.X >= oculto.Location.X + oculto.Width) && lado.Sum(i => i.Height) == oculto.Height && lado.All(i => i is LayoutControlItem && i.MaxSize.Width == 0 && i.Location.Y >= topo && i.Location.Y + i.Height <= fundo))
                        foreach (BaseLayoutItem i in lado) direita[i] = oculto.Location.X + oculto.Width;
                }
                foreach (LayoutControlItem ci in itens.OfType<LayoutControlItem>().Where(i => i.Control != null && direita[i] > i.Location.X + i.Width))
                {
                    Rectangle r;
                    quer.TryGetValue(ci.Control, out r);
                    quer[ci.Control] = new Rectangle(0, r.Y, direita[ci] - ci.Location.X - ci.Width, r.Height);
                }
            }
            Func<int, int> px = v => (int)Math.Round(v * _escala.Height), pw = v => (int)Math.Round(v * _escala.Width);
            foreach (Control c in quer.Keys.Union(_cedido.Keys).ToList())
            {
                Rectangle antes, agora;
                _cedido.TryGetValue(c, out antes);
                quer.TryGetValue(c, out agora);
                int move = px(agora.Y) - px(antes.Y), alarga = pw(agora.Width) - pw(antes.Width), cresce = px(agora.Height) - px(antes.Height);
                if (move != 0 || alarga != 0 || cresce != 0) c.SetBounds(c.Left, c.Top + move, c.Width + alarga, c.Height + cresce);
            }
            _cedido.Clear();
            foreach (var q in quer) _cedido[q.Key] = q.Value;
        }

        /// <summary>
        /// As DevExpress fits its layout to the control: a grid reaching past the control's right edge (a screen wider than
        /// its tab, Mono's fonts making it about 1.17× wider than designed) gives up the width it lacks, down to half its
        /// own, so that its columns, buttons and scroll bars show (Mono's grid scrolls by whole columns: a few pixels over
        /// its edge it never shows); kept per control, it gets the width back as the control grows. The items at the grid's
        /// right beside it (a group of buttons in its rows: items shown) move left by as much, the grid giving up their width
        /// too; kept per control, so that a hidden one shown again is moved by what it lacks.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int vista = ClientSize.Width - (VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0);
            var vistos = new HashSet<BaseLayoutItem>();
            if (_root != null) Marca(_root, vistos);
            var itens = vistos.OfType<LayoutControlItem>().Where(ci => ci.Control != null).ToList();
            foreach (Control c in Controls.OfType<DevExpress.XtraGrid.GridControl>().ToList())
            {
                int dado, r, largura = c.Width + (_estreitado.TryGetValue(c, out dado) ? dado : 0);
                bool mostrada = itens.Any(ci => ci.Control == c);
                var lado = itens.Where(ci => mostrada && !(ci.Control is DevExpress.XtraGrid.GridControl) && ci.Control.Left >= c.Right && ci.Control.Top < c.Bottom && ci.Control.Bottom > c.Top)
                    .SelectMany(ci => new[] { ci.Control, ci.CaptionLabel }).Where(o => o != null).ToList();
                int fim = Math.Max(c.Left + largura, lado.Select(o => o.Right + (_recuado.TryGetValue(o, out r) ? r : 0)).DefaultIfEmpty(0).Max());
                dado = Math.Max(0, Math.Min(largura / 2, fim - AutoScrollPosition.X - vista));
                _estreitado[c] = dado;
                if (c.Width != largura - dado) c.Width = largura - dado;
                foreach (Control o in lado) { _recuado.TryGetValue(o, out r); if (r != dado) o.Left -= dado - r; _recuado[o] = dado; }
            }
            // an item past the edge with room enough at its left in its rows (an empty space item's, that DevExpress narrows;
            // hidden items' places are not room) moves into it, kept per control: Solicitação Demonstrativo - Análise's
            // Pesquisar beside its filters
            var todos = All(_root).OfType<LayoutControlItem>().Where(ci => ci.Control != null).ToList();
            Func<LayoutControlItem, Rectangle> bloco = ci => ci.CaptionLabel != null ? Rectangle.Union(ci.Control.Bounds, ci.CaptionLabel.Bounds) : ci.Control.Bounds;
            foreach (LayoutControlItem ci in itens.Where(i => !(i.Control is DevExpress.XtraGrid.GridControl)).OrderBy(i => i.Control.Left).ToList())
            {
                int r;
                _adiantado.TryGetValue(ci.Control, out r);
                Rectangle b = bloco(ci);
                int sobra = b.Right + r - AutoScrollPosition.X - vista;
                int livre = b.Left + r - todos.Where(i => i != ci).Select(bloco).Where(o => o.Top < b.Bottom && o.Bottom > b.Top && o.Right <= b.Left + r)
                    .Select(o => o.Right).DefaultIfEmpty(AutoScrollPosition.X).Max() - 8;
                int quer = sobra > 0 && sobra <= livre ? sobra : 0;
                if (quer == r) continue;
                ci.Control.Left -= quer - r;
                if (ci.CaptionLabel != null) ci.CaptionLabel.Left -= quer - r;
                _adiantado[ci.Control] = quer;
            }
        }

        /// <summary>The items shown (as Place shows them): visible, not hidden, in visible groups and selected tab pages.</summary>
        void Marca(BaseLayoutItem item, HashSet<BaseLayoutItem> vistos)
        {
            if (!item.Visible || HiddenItems.Contains(item)) return;
            vistos.Add(item);
            var g = item as LayoutGroup;
            if (g != null) foreach (BaseLayoutItem i in g.Items) Marca(i, vistos);
            var t = item as TabbedGroup;
            if (t != null && t.SelectedTabPage != null) Marca(t.SelectedTabPage, vistos);
        }

        void Place(BaseLayoutItem item, bool visible, bool enabled = true)
        {
            item.Owner = this;
            visible = visible && item.Visible && !HiddenItems.Contains(item);
            enabled = enabled && item.Enabled;
            var ci = item as LayoutControlItem;
            if (ci != null && ci.Control != null)
            {
                Control c = ci.Control;
                if (c.Parent == null) Controls.Add(c);
                // shown again only when its item comes into view: a control the program hid (Control.Visible) stays hidden
                // while its item stays shown (the Solicitação 2.02.03's Consultar Autorização, hidden before its page was
                // first shown, came back when that page's layout was arranged on its handle's creation)
                bool antes;
                if (!visible || !_posto.TryGetValue(c, out antes) || !antes) c.Visible = visible;
                _posto[c] = visible;
                if (!enabled) c.Enabled = false;
                PlaceCaption(ci, visible);
                return;
            }
            var sl = item as SimpleLabelItem;
            if (sl != null && visible && sl.TextVisible && sl.Text.Length > 0 && !sl.Size.IsEmpty)
            {
                var l = new Label { Text = sl.Text, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
                if (sl.AppearanceItemCaption.Options.UseFont && sl.AppearanceItemCaption.Font != null) l.Font = sl.AppearanceItemCaption.Font;
                // inside its left padding, scaled as the form's AutoScale scaled the item controls beside it (unscaled, it lay
                // under the buttons at its left)
                Point p = AbsoluteLocation(sl), s = AutoScrollPosition;
                l.Bounds = new Rectangle((int)Math.Round((p.X + sl.Padding.Left - s.X) * _escala.Width) + s.X, (int)Math.Round((p.Y - s.Y) * _escala.Height) + s.Y,
                    (int)Math.Round((sl.Size.Width - sl.Padding.Left) * _escala.Width), (int)Math.Round(sl.Size.Height * _escala.Height));
                Controls.Add(l);
                _simpleLabels.Add(l);
                return;
            }
            var g = item as LayoutGroup;
            if (g != null) { foreach (BaseLayoutItem c in g.Items) Place(c, visible, enabled); return; }
            var t = item as TabbedGroup;
            if (t != null)
            {
                for (int i = 0; i < t.TabPages.Count; i++)
                {
                    BaseLayoutItem page = t.TabPages[i];
                    page.Owner = this;
                    Place(page, visible && i == t.SelectedTabPageIndex, enabled);
                }
                PlaceStrip(t, visible);
            }
        }

        /// <summary>Where an item sits in the layout control (as scrolled now): its location plus those of its groups.</summary>
        Point AbsoluteLocation(BaseLayoutItem item)
        {
            int x = item.Location.X + AutoScrollPosition.X, y = item.Location.Y + AutoScrollPosition.Y;
            for (LayoutGroup p = item.Parent; p != null; p = p.Parent)
            {
                x += p.Location.X; y += p.Location.Y;
                if (p == _root) { x += 2; y += 2; }
                else if (p.GroupBordersVisible && p.TextVisible) { x += 2; y += 20; }
            }
            return new Point(x, y);
        }

        void PlaceCaption(LayoutControlItem ci, bool visible)
        {
            bool show = visible && ci.TextVisible && !string.IsNullOrEmpty(ci.Text) && !(ci.TextSize.Width == 0 && ci.TextSize.Height == 0 && ci.TextToControlDistance == 0);
            if (!show)
            {
                if (ci.CaptionLabel != null) ci.CaptionLabel.Visible = false;
                return;
            }
            Label l = ci.CaptionLabel;
            if (l == null)
            {
                l = new Label { AutoSize = false, BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleLeft };
                // a click on an item's caption focuses its control, as on DevExpress's layout
                l.Click += (s, e) => FocusHelper.FocusElement(ci.Control, true);
                ci.CaptionLabel = l;
                Controls.Add(l);
            }
            l.Text = ci.Text;
            if (ci.AppearanceItemCaption.Options.UseFont && ci.AppearanceItemCaption.Font != null) l.Font = ci.AppearanceItemCaption.Font;
            if (ci.AppearanceItemCaption.Options.UseForeColor && !ci.AppearanceItemCaption.ForeColor.IsEmpty) l.ForeColor = ci.AppearanceItemCaption.ForeColor;
            Control c = ci.Control;
            // an AutoSize caption takes its text's width, as DevExpress measures it (the Designer's, in its font, cut "UF" to "U")
            int w = ci.TextSize.Width > 0 && ci.TextAlignMode != TextAlignModeItem.AutoSize ? ci.TextSize.Width : TextRenderer.MeasureText(ci.Text, l.Font).Width + 2;
            // The font here may be taller than the Designer's text height: the label gets room for it.
            int h = Math.Max(ci.TextSize.Height, l.Font.Height + 1);
            int dist = ci.TextToControlDistance;
            if (ci.TextLocation == Locations.Top)
                l.Bounds = new Rectangle(c.Left, c.Top - h - Math.Max(Math.Min(dist, 3), 1), c.Width, h);
            else if (ci.TextLocation == Locations.Right)
                l.Bounds = new Rectangle(c.Right + dist, c.Top, w, Math.Max(c.Height, h));
            else if (ci.TextLocation == Locations.Bottom)
                l.Bounds = new Rectangle(c.Left, c.Bottom + 1, c.Width, h);
            else
                l.Bounds = new Rectangle(c.Left - dist - w, c.Top, w, Math.Max(c.Height, h));
            l.Visible = true;
        }

        IEnumerable<Control> ControlsOf(BaseLayoutItem item)
        {
            return All(item).OfType<LayoutControlItem>().Where(i => i.Control != null).Select(i => i.Control);
        }

        void PlaceStrip(TabbedGroup t, bool visible)
        {
            if (t.Strip == null)
            {
                t.Strip = new FlowLayoutPanel { WrapContents = false, AutoSize = false, Height = 22, BackColor = Color.Transparent };
                Controls.Add(t.Strip);
            }
            FlowLayoutPanel strip = t.Strip;
            // the headers of the same pages stay, only checked anew: a clicked header (focused) taken out of the strip gave the
            // focus to the form's first field, scrolling the form to its top (Odontologia 3.x, scrolled down, a click on a tab)
            var mesmas = strip.Controls.Cast<Control>().Select(b => b.Text).SequenceEqual(t.TabPages.Cast<BaseLayoutItem>().Where(p => p.Visible).Select(p => p.Text));
            if (!mesmas) strip.Controls.Clear();
            strip.Visible = visible && t.ShowTabHeader;
            if (!strip.Visible) return;
            // TextLocation Left puts the headers at the left of the pages (the Designer left room for them there): a
            // column of buttons there, not a row above the pages, where an outer tabbed group's row lies over it.
            bool left = t.TextLocation == Locations.Left;
            strip.FlowDirection = left ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            for (int i = 0, n = 0; i < t.TabPages.Count; i++)
            {
                BaseLayoutItem page = t.TabPages[i];
                if (!page.Visible) continue;
                if (mesmas) { ((RadioButton)strip.Controls[n++]).Checked = i == t.SelectedTabPageIndex; continue; }
                int index = i;
                RadioButton b = left ? new LeftPageButton() : new RadioButton();
                b.Appearance = System.Windows.Forms.Appearance.Button;
                b.Text = page.Text;
                b.AutoSize = !left;
                b.Checked = i == t.SelectedTabPageIndex;
                b.Margin = new System.Windows.Forms.Padding(0);
                b.Height = 22;
                if (left) b.Size = new Size(22, TextRenderer.MeasureText(page.Text, b.Font).Width + 12);
                b.Click += (s, e) => t.SelectedTabPageIndex = index;
                strip.Controls.Add(b);
            }
            var rects = t.TabPages.Cast<BaseLayoutItem>().SelectMany(ControlsOf).Select(c => c.Bounds).ToList();
            Rectangle area = rects.Count > 0 ? rects.Aggregate(Rectangle.Union) : new Rectangle(AbsoluteLocation(t), t.Size);
            if (left)
                strip.Bounds = new Rectangle(area.Left - 26, area.Top, 22, Math.Max(area.Height, 100));
            else
                strip.Bounds = new Rectangle(area.Left, Math.Max(AutoScrollPosition.Y, area.Top - 26), Math.Max(area.Width, 100), 22);
            strip.BringToFront();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_root == null) return;
            foreach (BaseLayoutItem item in All(_root))
            {
                var g = item as LayoutGroup;
                if (g == null || g == _root || !g.GroupBordersVisible || !IsShown(g)) continue;
                if (g.Parent == null && !(item.Owner == this && HiddenItems.Contains(item)) && IsTabPage(g)) continue;
                Rectangle r = Caixa(g);
                if (r.IsEmpty) continue;
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                if (g.TextVisible && !string.IsNullOrEmpty(g.Text))
                    TextRenderer.DrawText(e.Graphics, g.Text, Font, new Point(r.X + 4, r.Y + 2), ForeColor);
            }
        }

        /// <summary>A group's frame: around its controls and the frames of its inner groups, with its caption on top.</summary>
        Rectangle Caixa(LayoutGroup g)
        {
            var rects = new List<Rectangle>();
            foreach (BaseLayoutItem i in g.Items)
            {
                var sub = i as LayoutGroup;
                if (sub != null) { if (IsShown(sub)) rects.Add(Caixa(sub)); continue; }
                rects.AddRange(All(i).OfType<LayoutControlItem>().Where(c => c.Control != null && c.Control.Visible)
                    .SelectMany(c => c.CaptionLabel != null && c.CaptionLabel.Visible ? new[] { c.Control.Bounds, c.CaptionLabel.Bounds } : new[] { c.Control.Bounds }));
            }
            rects.RemoveAll(x => x.IsEmpty);
            if (rects.Count == 0) return Rectangle.Empty;
            Rectangle r = rects.Aggregate(Rectangle.Union);
            r.Inflate(4, 4);
            int captionHeight = g.GroupBordersVisible && g.TextVisible ? Font.Height + 4 : 0;
            r.Y -= captionHeight; r.Height += captionHeight;
            return r;
        }

        bool IsTabPage(LayoutGroup g) { return All(_root).OfType<TabbedGroup>().Any(t => t.TabPages.Contains(g)); }

        bool IsShown(BaseLayoutItem item)
        {
            if (!item.Visible) return false;
            foreach (TabbedGroup t in All(_root).OfType<TabbedGroup>())
                if (t.TabPages.Contains(item)) return t.SelectedTabPage == item && IsShown(t);
            return item.Parent == null || IsShown(item.Parent);
        }
    }

    /// <summary>A page header of a tabbed group whose headers stand at the left: its caption reads upwards.</summary>
    class LeftPageButton : RadioButton
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, Checked ? ButtonState.Pushed : ButtonState.Normal);
            var state = e.Graphics.Save();
            e.Graphics.TranslateTransform(0, Height);
            e.Graphics.RotateTransform(-90);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, new RectangleF(0, 0, Height, Width), format);
            e.Graphics.Restore(state);
        }
    }

    public class LayoutAppearanceCollection
    {
        public LayoutAppearance Control { get; } = new LayoutAppearance();
        public LayoutAppearance ControlFocused { get; } = new LayoutAppearance();
        public LayoutAppearance ControlDisabled { get; } = new LayoutAppearance();
        public LayoutAppearance ControlReadOnly { get; } = new LayoutAppearance();
        public LayoutAppearance DisabledLayoutItem { get; } = new LayoutAppearance();
    }
}
