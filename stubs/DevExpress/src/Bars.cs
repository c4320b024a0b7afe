// Stand-in for DevExpress.XtraBars, .Ribbon, .Docking and .Docking2010 (DevExpress 14.1 is not served).
// Bar items are components; every place an item is linked (ribbon page group, bar, status bar, popup
// menu) gets a WinForms ToolStripItem that raises the item's ItemClick. The ribbon is a tab control of
// pages, each page a ToolStrip with its groups' items; the tabbed document manager shows the MDI children
// of its form as tabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates the DevExpress bars, ribbon, docking and tabbed-document classes with plain
    /// WinForms controls in place of DevExpress's own painted controls. Each link of a BarItem
    /// becomes a ToolStripItem. The item keeps that strip item and restyles it when its caption,
    /// enabled state, visibility or glyph changes, and a click on it runs PerformClick. BarManager
    /// turns its bars into ToolStrips at EndInit. Each RibbonPage rebuilds a single ToolStrip from
    /// its groups, and RibbonControl is a TabControl of the visible pages. TabbedView mirrors the
    /// MDI children of the manager's form as tabs in a TabControl docked at the top.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        internal event EventHandler Changed;
        Image _image, _large;
        public Image Image { get { return _image; } set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get { return _large; } set { _large = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        /// <summary>
        /// ImageIndex is stored but never read in this stub, so an item whose glyph comes only from
        /// the manager's Images list shows no image here. In DevExpress, the index picks the glyph
        /// from that list.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A command: caption, glyph, enabled/visibility, and ItemClick raised from each of its links.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> _shown = new List<ToolStripItem>();
        string _caption = "";
        bool _enabled = true;
        BarItemVisibility _visibility;
        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ImageOptions.Changed += (s, e) => Update();
            ItemLinks = new BarItemLinkCollection(null);
            ItemLinks.Changed += (s, e) => OnLinksChanged();
        }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Update(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; Update(); } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public BarItemImageOptions ImageOptions { get; private set; }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public int LargeWidth { get; set; }
        public int SmallWithTextWidth { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public BarManager Manager { get; set; }
        /// <summary>
        /// ItemShortcut is only stored in this stub, so pressing the key combination does nothing.
        /// In DevExpress, the shortcut runs the item as a click on it would.
        /// </summary>
        public KeyShortcut ItemShortcut { get; set; }
        /// <summary>For sub-menus and button groups: the items under this one.</summary>
        public BarItemLinkCollection ItemLinks { get; private set; }
        public BarItemLinkCollection Links { get { return ItemLinks; } }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;

        public void PerformClick() { PerformClick(null); }
        public void PerformClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            OnClick(link);
            ItemClick?.Invoke(this, e);
        }
        protected virtual void OnClick(BarItemLink link) { }

        internal bool IsShown { get { return _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime; } }

        /// <summary>A new WinForms item standing for one link of this item.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            ToolStripItem ti = ItemLinks.Count > 0 ? new ToolStripDropDownButton() : (ToolStripItem)new ToolStripButton();
            ti.Tag = link;
            if (large) { ti.TextImageRelation = TextImageRelation.ImageAboveText; ti.ImageScaling = ToolStripItemImageScaling.None; }
            // an item behind the strip's overflow arrow closes that drop-down before it acts, as a menu's item does (Mono's closes only for menu items)
            ti.Click += (s, e) => { if (ItemLinks.Count == 0 || !(ti is ToolStripDropDownButton)) { if (ti.IsOnOverflow) ti.Owner.OverflowButton.HideDropDown(); JoinEditedNewRows(ti.Owner); PerformClick(link); } };
            var dd = ti as ToolStripDropDownItem;
            if (dd != null) FillDropDown(dd);
            _shown.Add(ti);
            Apply(ti);
            return ti;
        }

        /// <summary>The new row being edited in a grid of the button's form is in its list when the button acts (see GridView.JoinEditedNewRow).</summary>
        static void JoinEditedNewRows(Control owner)
        {
            Form form = owner == null ? null : owner.FindForm();
            var pending = new Stack<Control>();
            if (form != null) pending.Push(form);
            while (pending.Count > 0)
            {
                Control c = pending.Pop();
                var grid = c as DevExpress.XtraGrid.GridControl;
                if (grid != null && grid.MainView is DevExpress.XtraGrid.Views.Grid.GridView) ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).JoinEditedNewRow();
                foreach (Control child in c.Controls) pending.Push(child);
            }
        }

        internal ToolStripMenuItem CreateMenuItem(BarItemLink link)
        {
            var mi = new ToolStripMenuItem { Tag = link };
            mi.Click += (s, e) => { if (ItemLinks.Count == 0) PerformClick(link); };
            FillDropDown(mi);
            _shown.Add(mi);
            Apply(mi);
            return mi;
        }

        void FillDropDown(ToolStripDropDownItem dd)
        {
            dd.DropDownItems.Clear();
            foreach (BarItemLink child in ItemLinks)
            {
                if (child.BeginGroup && dd.DropDownItems.Count > 0) dd.DropDownItems.Add(new ToolStripSeparator());
                dd.DropDownItems.Add(child.Item.CreateMenuItem(child));
            }
        }

        void OnLinksChanged()
        {
            foreach (var ti in _shown.ToList())
            {
                var dd = ti as ToolStripDropDownItem;
                if (dd != null) FillDropDown(dd);
            }
        }

        protected void Update() { foreach (var ti in _shown) Apply(ti); }

        protected virtual void Apply(ToolStripItem ti)
        {
            ti.Text = _caption;
            ti.Enabled = _enabled;
            ti.Visible = IsShown;
            Image img = ti.TextImageRelation == TextImageRelation.ImageAboveText && ImageOptions.LargeImage != null ? ImageOptions.LargeImage : ImageOptions.Image ?? ImageOptions.LargeImage;
            ti.Image = img;
            ti.ToolTipText = Hint ?? (SuperTip != null ? SuperTip.ToString() : null);
            ti.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        internal void Forget(ToolStripItem ti) { _shown.Remove(ti); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        /// <summary>
        /// ButtonStyle, AllowAllUp and Down are only stored in this stub. A Check-style button here
        /// neither toggles Down when clicked nor shows as pressed, as it does in DevExpress.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool AllowAllUp { get; set; }
        public bool Down { get; set; }
        public object DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
    }

    public class BarCheckItem : BarItem
    {
        bool _checked;
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get { return _checked; }
            set { if (_checked == value) return; _checked = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        protected override void OnClick(BarItemLink link) { Checked = !Checked; }
        protected override void Apply(ToolStripItem ti)
        {
            base.Apply(ti);
            var b = ti as ToolStripButton; if (b != null) b.Checked = _checked;
            var m = ti as ToolStripMenuItem; if (m != null) m.Checked = _checked;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public bool ActAsDropDown { get; set; }
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var ti = new ToolStripDropDownButton { Tag = link };
            if (large) { ti.TextImageRelation = TextImageRelation.ImageAboveText; ti.ImageScaling = ToolStripItemImageScaling.None; }
            foreach (BarItemLink child in ItemLinks)
            {
                if (child.BeginGroup && ti.DropDownItems.Count > 0) ti.DropDownItems.Add(new ToolStripSeparator());
                ti.DropDownItems.Add(child.Item.CreateMenuItem(child));
            }
            ti.DropDownOpening += (s, e) => PerformClick(link);
            ItemLinks.Changed += (s, e) =>
            {
                ti.DropDownItems.Clear();
                foreach (BarItemLink child in ItemLinks) ti.DropDownItems.Add(child.Item.CreateMenuItem(child));
            };
            Apply(ti);
            return ti;
        }
    }

    public class BarButtonGroup : BarItem
    {
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
    }

    public class BarDockingMenuItem : BarSubItem
    {
        public BarDockingMenuItem() { DockingMenu = new DockingMenu(this); }
        public DockingMenu DockingMenu { get; private set; }
    }

    public class DockingMenu
    {
        readonly BarDockingMenuItem _owner;
        internal DockingMenu(BarDockingMenuItem owner) { _owner = owner; }
        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }
        public void AddItem(BarItem item) { _owner.ItemLinks.Add(item); }
        public void Clear() { _owner.ItemLinks.Clear(); }
    }

    /// <summary>An item placed in one container (page group, bar, menu): width, group start, visibility.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; Visible = true; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public string Caption { get { return Item.Caption; } }
        public BarItemLinkCollection Links { get; internal set; }
    }

    public class BarItemLinkCollection : CollectionBase, IEnumerable<BarItemLink>
    {
        internal event EventHandler Changed;
        readonly object _owner;
        internal BarItemLinkCollection(object owner) { _owner = owner; }
        public BarItemLink this[int index] { get { return (BarItemLink)List[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var l = new BarItemLink(item) { BeginGroup = beginGroup, Links = this };
            List.Add(l);
            Changed?.Invoke(this, EventArgs.Empty);
            return l;
        }
        /// <summary>
        /// The key tip is dropped in this stub. DevExpress sets it on the new link.
        /// </summary>
        public BarItemLink Add(BarItem item, string keyTip) { return Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) List.Add(new BarItemLink(i) { Links = this }); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(BarItemLink link) { List.Remove(link); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(BarItem item) { foreach (BarItemLink l in List.Cast<BarItemLink>().Where(x => x.Item == item).ToList()) List.Remove(l); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        IEnumerator<BarItemLink> IEnumerable<BarItemLink>.GetEnumerator() { foreach (BarItemLink l in List) yield return l; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : CollectionBase
    {
        public LinkPersistInfo this[int index] { get { return (LinkPersistInfo)List[index]; } }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) List.Add(i); }
    }

    public class OptionsBar
    {
        public bool AllowDelete { get; set; }
        public bool DisableClose { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
    }

    /// <summary>A tool bar of a BarManager: a ToolStrip on the manager's form.</summary>
    public class Bar
    {
        internal ToolStrip Strip;
        public Bar() { LinksPersistInfo = new LinksInfo(); OptionsBar = new OptionsBar(); ItemLinks = new BarItemLinkCollection(this); Visible = true; }
        public Bar(BarManager manager) : this() { Manager = manager; }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public OptionsBar OptionsBar { get; private set; }
        bool _visible;
        public bool Visible { get { return _visible; } set { _visible = value; if (Strip != null) Strip.Visible = value; } }
        public Point FloatLocation { get; set; }
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
    }

    public class Bars : CollectionBase
    {
        readonly BarManager _manager;
        internal Bars(BarManager manager) { _manager = manager; }
        public Bar this[int index] { get { return (Bar)List[index]; } }
        public Bar this[string name] { get { return List.Cast<Bar>().FirstOrDefault(b => b.BarName == name); } }
        public int Add(Bar bar) { bar.Manager = _manager; return List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class BarManagerItems : CollectionBase
    {
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) List.Add(i); }
        public bool Contains(BarItem item) { return List.Contains(item); }
    }

    public class BarDockControl : Control
    {
        public BarDockControl() { Height = 0; Visible = false; }
        public BarManager Manager { get; set; }
        public BarDockStyle DockStyle { get; set; }
    }

    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] { get { return (BarDockControl)List[index]; } }
        public int Add(BarDockControl c) { return List.Add(c); }
    }

    public class BarAndDockingControllerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
        public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
        public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
        public bool LargeIcons { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { PropertiesBar = new BarAndDockingControllerProperties(); }
        public BarAndDockingController(IContainer container) : this() { container?.Add(this); }
        public BarAndDockingControllerProperties PropertiesBar { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return DevExpress.LookAndFeel.UserLookAndFeel.Default; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Puts its bars as ToolStrips on the form once initialised.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        int _init;
        public BarManager() { Bars = new Bars(this); Items = new BarManagerItems(); DockControls = new BarDockControls(); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; private set; }
        public BarManagerItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Control Form { get; set; }
        /// <summary>
        /// MainMenu and StatusBar only hold a reference to a bar in this stub. A bar is placed at
        /// the bottom only through its own DockStyle. DevExpress shows the main menu as the form's
        /// menu bar and keeps the status bar at the bottom.
        /// </summary>
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public void BeginInit() { _init++; }
        public void EndInit() { if (--_init <= 0) { _init = 0; Build(); } }

        void Build()
        {
            if (Form == null) return;
            // Mono leaves the bars' docked strips unplaced on a form whose designer sets AutoSize (SP/SADT, Outras Despesas)
            var form = Form as System.Windows.Forms.Form;
            if (form != null) form.Load += (s, e) => form.AutoSize = false;
            foreach (Bar bar in Bars)
            {
                if (bar.Strip != null) continue;
                // Every dock style other than Bottom gives a top-docked strip in this stub, so
                // Left, Right and Standalone bars all sit at the top. DevExpress places such bars
                // at that side of the form or in their own dock control.
                var strip = new ToolStrip { Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text };
                foreach (LinkPersistInfo info in bar.LinksPersistInfo) bar.ItemLinks.Add(info.Item, info.BeginGroup);
                foreach (BarItemLink link in bar.ItemLinks)
                {
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(link.Item.CreateToolStripItem(link, false));
                }
                strip.Visible = bar.Visible;
                bar.Strip = strip;
                Form.Controls.Add(strip);
            }
        }
    }

    /// <summary>Context menu of bar items (a ContextMenuStrip).</summary>
    public class PopupMenu : Component
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public event CancelEventHandler BeforePopup;
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ShowPopup(Point screenPoint)
        {
            var ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;
            var menu = new ContextMenuStrip();
            foreach (BarItemLink l in ItemLinks)
            {
                if (l.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(l.Item.CreateMenuItem(l));
            }
            menu.Show(screenPoint);
        }
        /// <summary>
        /// HidePopup does nothing in this stub, so a menu shown by ShowPopup stays open until
        /// WinForms closes it. In DevExpress, HidePopup closes the shown popup menu.
        /// </summary>
        public void HidePopup() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal }

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; private set; }
        public string PageCaption { get { return Page == null ? null : Page.Text; } }
    }
    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    /// <summary>Buttons of a page group, a run of its page's tool strip.</summary>
    public class RibbonPageGroup : Component
    {
        string _text = "";
        bool _visible = true;
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Changed(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        /// <summary>
        /// The group's Text only triggers a rebuild of its page. No caption is drawn in this stub,
        /// so groups are told apart only by separators. A DevExpress ribbon shows each group's
        /// caption under its items.
        /// </summary>
        public string Text { get { return _text; } set { _text = value ?? ""; Changed(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public bool CaptionButtonVisible { get { return ShowCaptionButton; } set { ShowCaptionButton = value; } }
        public bool Ghost { get; set; }
        public int Width { get; internal set; }
        public Image Glyph { get; set; }
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
        public event EventHandler SizeChanged;
        public event DevExpress.XtraBars.Ribbon.ViewInfo.GroupPaintEventHandler PaintGroupButton;
        /// <summary>
        /// No caption button is drawn in this stub, so CaptionButtonClick and PaintGroupButton are
        /// never raised. DevExpress draws that button in the group's caption when ShowCaptionButton
        /// is on, and raises these events for it.
        /// </summary>
        public event EventHandler CaptionButtonClick;
        void Changed() { if (Page != null) Page.Rebuild(); }
        internal void RaiseSizeChanged() { SizeChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonPageGroupCollection : CollectionBase, IEnumerable<RibbonPageGroup>
    {
        readonly RibbonPage _page;
        internal RibbonPageGroupCollection(RibbonPage page) { _page = page; }
        public RibbonPageGroup this[int index] { get { return (RibbonPageGroup)List[index]; } }
        public int Add(RibbonPageGroup g) { g.Page = _page; int i = List.Add(g); _page.Rebuild(); return i; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) { g.Page = _page; List.Add(g); } _page.Rebuild(); }
        public void Remove(RibbonPageGroup g) { List.Remove(g); _page.Rebuild(); }
        IEnumerator<RibbonPageGroup> IEnumerable<RibbonPageGroup>.GetEnumerator() { foreach (RibbonPageGroup g in List) yield return g; }
    }

    /// <summary>A ribbon page: a tab with a ToolStrip of its groups' items, groups split by separators.</summary>
    public class RibbonPage : Component
    {
        string _text = "";
        bool _visible = true;
        internal readonly TabPage Tab;
        readonly ToolStrip _strip;
        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
            Tab = new TabPage();
            _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow };
            Tab.Controls.Add(_strip);
        }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; Tab.Text = _text; } }
        public bool Visible { get { return _visible; } set { _visible = value; if (Ribbon != null) Ribbon.SyncPages(); } }
        public RibbonPageGroupCollection Groups { get; private set; }
        public bool Ghost { get; set; }
        public bool CaptionButtonVisible { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public RibbonControl Ribbon { get; internal set; }

        internal void Rebuild()
        {
            foreach (ToolStripItem old in _strip.Items) { var l = old.Tag as BarItemLink; if (l != null) l.Item.Forget(old); }
            _strip.Items.Clear();
            foreach (RibbonPageGroup g in Groups)
            {
                if (!g.Visible) continue;
                if (_strip.Items.Count > 0) _strip.Items.Add(new ToolStripSeparator());
                int width = 0;
                foreach (BarItemLink link in g.ItemLinks)
                {
                    if (link.BeginGroup && _strip.Items.Count > 0) _strip.Items.Add(new ToolStripSeparator());
                    // a ribbon shows an item with a large glyph large unless its style says otherwise
                    bool large = (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || (link.Item.RibbonStyle == RibbonItemStyles.Default && link.Item.LargeGlyph != null);
                    ToolStripItem ti = link.Item.CreateToolStripItem(link, large);
                    if (link.Width > 0) { ti.AutoSize = false; ti.Width = link.Width; }
                    _strip.Items.Add(ti);
                    width += ti.Width;
                }
                if (g.Width != width) { g.Width = width; g.RaiseSizeChanged(); }
            }
        }
    }

    public class RibbonPageCollection : CollectionBase, IEnumerable<RibbonPage>
    {
        readonly RibbonControl _ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { _ribbon = ribbon; }
        public RibbonPage this[int index] { get { return (RibbonPage)List[index]; } }
        public RibbonPage this[string text] { get { return List.Cast<RibbonPage>().FirstOrDefault(p => p.Text == text); } }
        public int Add(RibbonPage page) { page.Ribbon = _ribbon; int i = List.Add(page); _ribbon.SyncPages(); return i; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) { p.Ribbon = _ribbon; List.Add(p); } _ribbon.SyncPages(); }
        public void Remove(RibbonPage page) { List.Remove(page); _ribbon.SyncPages(); }
        public int IndexOf(RibbonPage page) { return List.IndexOf(page); }
        IEnumerator<RibbonPage> IEnumerable<RibbonPage>.GetEnumerator() { foreach (RibbonPage p in List) yield return p; }
    }

    public class RibbonBarItems : CollectionBase
    {
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) List.Add(i); }
        public bool Contains(BarItem item) { return List.Contains(item); }
    }

    public class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// The quick access toolbar's links are kept but never shown in this stub. DevExpress shows
        /// them as buttons beside the ribbon.
        /// </summary>
        public RibbonQuickAccessToolbar() { ItemLinks = new BarItemLinkCollection(this); }
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    /// <summary>The ribbon: a tab control docked at the top of its form, one tab per visible page.</summary>
    public class RibbonControl : Control, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        readonly TabControl _tabs;
        bool _syncing;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new RibbonBarItems();
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem", Visibility = BarItemVisibility.Never };
            _tabs = new TabControl { Dock = DockStyle.Fill };
            _tabs.Selecting += (s, e) =>
            {
                if (_syncing) return;
                RibbonPage page = Pages.Cast<RibbonPage>().FirstOrDefault(p => p.Tab == e.TabPage);
                var ce = new RibbonPageChangingEventArgs(page);
                SelectedPageChanging?.Invoke(this, ce);
                e.Cancel = ce.Cancel;
            };
            _tabs.SelectedIndexChanged += (s, e) => { if (!_syncing) SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
            Controls.Add(_tabs);
            Dock = DockStyle.Top;
            Height = 110;
        }
        public RibbonPageCollection Pages { get; private set; }
        public RibbonBarItems Items { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public bool ShowExpandCollapseButton { get; set; } = true;
        /// <summary>
        /// Minimized is only stored in this stub; the page strips stay shown at full height. In
        /// DevExpress, a minimized ribbon collapses to its tab headers.
        /// </summary>
        public bool Minimized { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event EventHandler SelectedPageChanged;
        public void BeginInit() { }
        public void EndInit() { SyncPages(); }

        public RibbonPage SelectedPage
        {
            get { return Pages.Cast<RibbonPage>().FirstOrDefault(p => p.Tab == _tabs.SelectedTab); }
            set { if (value != null && _tabs.TabPages.Contains(value.Tab)) _tabs.SelectedTab = value.Tab; }
        }

        internal void SyncPages()
        {
            _syncing = true;
            try
            {
                RibbonPage selected = SelectedPage;
                _tabs.TabPages.Clear();
                foreach (RibbonPage p in Pages)
                {
                    p.Ribbon = this;
                    p.Rebuild();
                    if (p.Visible) _tabs.TabPages.Add(p.Tab);
                }
                if (selected != null && _tabs.TabPages.Contains(selected.Tab)) _tabs.SelectedTab = selected.Tab;
            }
            finally { _syncing = false; }
        }
    }

    /// <summary>Status bar of a ribbon form: a StatusStrip of item links.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.Changed += (s, e) =>
            {
                Items.Clear();
                foreach (BarItemLink l in ItemLinks) Items.Add(l.Item.CreateToolStripItem(l, false));
            };
        }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
        public bool RibbonVisibility { get; set; } = true;
        // maximized, it fills the screen also where no window manager maximizes it (Xvfb)
        protected override void OnLoad(EventArgs e) { if (WindowState == FormWindowState.Maximized) Bounds = Screen.FromControl(this).WorkingArea; base.OnLoad(e); }

        // Activated again (a dialog or another window closed), Mono's Form moves the focus to the active document's
        // form itself and raises Leave on the control that held the focus in it (MdiClient.SendFocusToActiveChild);
        // Windows, where the suite runs, gives the focus back to that control without Leave. A document whose Leave
        // opens a window (the 2.02.03 request's card check) then ran again each time that window closed, for ever.
        // Here the activation runs without Form's focus step (its is_loaded read false) and the control gets the focus back.
        protected override void WndProc(ref Message m)
        {
            Form documento = m.Msg == 0x0006 /* WM_ACTIVATE */ && m.WParam != IntPtr.Zero && IsMdiContainer ? ActiveMdiChild : null;
            Control focado = documento;
            while (focado is ContainerControl && ((ContainerControl)focado).ActiveControl != null) focado = ((ContainerControl)focado).ActiveControl;
            var carregado = typeof(Form).GetField("is_loaded", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (focado == documento || carregado == null || !(bool)carregado.GetValue(this)) { base.WndProc(ref m); return; }
            carregado.SetValue(this, false);
            try { base.WndProc(ref m); }
            finally { carregado.SetValue(this, true); }
            focado.Focus();
        }
    }

}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public enum GlyphPlace { Default, Left, Top, Right, Bottom }

    public class GroupPaintEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
    }
    public delegate void GroupPaintEventHandler(object sender, GroupPaintEventArgs e);

    public class RibbonCaptionButtonPainterInfo { public GlyphPlace GlyphPlace { get; set; } }

    public class RibbonPageGroupViewInfo
    {
        public RibbonPageGroupViewInfo() { CaptionButtonPainterInfo = new RibbonCaptionButtonPainterInfo(); }
        public RibbonCaptionButtonPainterInfo CaptionButtonPainterInfo { get; private set; }
    }

    public class RibbonPageGroupPaintArgs : GroupPaintEventArgs
    {
        public RibbonPageGroupPaintArgs() { PageGroup = new RibbonPageGroupViewInfo(); }
        public RibbonPageGroupViewInfo PageGroup { get; private set; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        /// <summary>
        /// DockManager creates no dock panels in this stub, and its BeginInit and EndInit do
        /// nothing. Controls that DevExpress would host in docked or floating panels stay where the
        /// form placed them.
        /// </summary>
        public DockManager() { TopZIndexControls = new System.Collections.Specialized.StringCollection(); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public System.Collections.Specialized.StringCollection TopZIndexControls { get; private set; }
        public BarAndDockingController Controller { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

}

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>A form (or control) opened as a document of a document manager.</summary>
    public class BaseDocument
    {
        internal BaseDocument(Control control) { Control = control; }
        public Control Control { get; private set; }
        public Form Form { get { return Control as Form; } }
        public string Caption { get { return Control == null ? null : Control.Text; } set { if (Control != null) Control.Text = value; } }
        public object Tag { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public DocumentManager Manager { get; internal set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        internal virtual void Attach(DocumentManager manager) { Manager = manager; }
    }

    public class BaseViewCollection : CollectionBase
    {
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public void AddRange(BaseView[] views) { foreach (var v in views) List.Add(v); }
        public int Add(BaseView view) { return List.Add(view); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    using DevExpress.XtraBars.Docking2010.Views;

    public class Document : BaseDocument { internal Document(Control c) : base(c) { } }

    public class DockingContainer { public object Element { get; set; } }

    /// <summary>
    /// Shows the MDI children of the manager's form as tabs: a tab per open child, selecting a tab
    /// activates its form, closing the form removes its tab. AddDocument opens a form as a child.
    /// </summary>
    public class TabbedView : BaseView
    {
        readonly List<Document> _documents = new List<Document>();
        TabControl _tabs;
        bool _syncing;
        public TabbedView() { RootContainer = new DockingContainer(); }
        public TabbedView(IContainer container) : this() { container?.Add(this); }
        public IEnumerable<Document> Documents { get { return _documents.ToList(); } }
        public DockingContainer RootContainer { get; private set; }
        public Document ActiveDocument { get { return _documents.FirstOrDefault(d => d.Form != null && Manager != null && Manager.MdiParent != null && Manager.MdiParent.ActiveMdiChild == d.Form); } }
        public event EventHandler DocumentAdded;
        public event EventHandler DocumentClosed;

        internal override void Attach(DocumentManager manager)
        {
            base.Attach(manager);
            Form parent = manager.MdiParent;
            if (parent == null || _tabs != null) return;
            _tabs = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };
            _tabs.SelectedIndexChanged += (s, e) =>
            {
                if (_syncing || _tabs.SelectedTab == null) return;
                var f = _tabs.SelectedTab.Tag as Form;
                if (f != null && !f.IsDisposed) { f.Activate(); Focar(f); }
            };
            parent.Controls.Add(_tabs);
            parent.MdiChildActivate += (s, e) => Sync();
        }

        public Document AddDocument(Control control)
        {
            Document doc = _documents.FirstOrDefault(d => d.Control == control);
            if (doc != null) { Sync(); return doc; }
            doc = new Document(control);
            _documents.Add(doc);
            var form = control as Form;
            if (form != null && Manager != null && Manager.MdiParent != null)
            {
                form.MdiParent = Manager.MdiParent;
                form.AutoSize = false; // a document fills its tab (under Mono an AutoSize form docks nothing)
                form.FormClosed += (s, e) => { _documents.Remove(doc); Sync(); DocumentClosed?.Invoke(this, EventArgs.Empty); };
                form.TextChanged += (s, e) => Sync();
                form.WindowState = FormWindowState.Maximized;
                form.Show();
                form.BeginInvoke((Action)(() => Focar(form)));
            }
            DocumentAdded?.Invoke(this, EventArgs.Empty);
            Sync();
            return doc;
        }

        // the keyboard goes into the shown document (where Ctrl+F4 closes it), as a click into it would do
        static void Focar(Form f) { if (f.ActiveControl != null) f.ActiveControl.Focus(); else f.SelectNextControl(null, true, true, true, true); }

        public void ActivateDocument(Control control) { var f = control as Form; if (f != null) f.Activate(); }

        void Sync()
        {
            if (_tabs == null || Manager == null || Manager.MdiParent == null) return;
            Form parent = Manager.MdiParent;
            foreach (Form child in parent.MdiChildren)
                if (!_documents.Any(d => d.Control == child) && !child.IsDisposed)
                {
                    var doc = new Document(child);
                    _documents.Add(doc);
                    child.FormClosed += (s, e) => { _documents.Remove(doc); Sync(); };
                }
            _documents.RemoveAll(d => d.Control == null || d.Control.IsDisposed);
            _syncing = true;
            try
            {
                _tabs.TabPages.Clear();
                foreach (Document d in _documents)
                {
                    // These tabs have no close button, so a document leaves the strip only when
                    // its form closes. DevExpress's tabbed view shows a close button on each
                    // document tab.
                    var tp = new TabPage(d.Caption) { Tag = d.Control };
                    _tabs.TabPages.Add(tp);
                    if (parent.ActiveMdiChild == d.Control) _tabs.SelectedTab = tp;
                }
                _tabs.Visible = _documents.Count > 0;
            }
            finally { _syncing = false; }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking2010.Views;

    public class DocumentManager : Component, ISupportInitialize
    {
        Form _mdiParent;
        BaseView _view;
        public DocumentManager() { ViewCollection = new BaseViewCollection(); }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }
        public BaseViewCollection ViewCollection { get; private set; }
        public BarAndDockingController BarAndDockingController { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public ContainerControl ContainerControl { get; set; }

        public Form MdiParent
        {
            get { return _mdiParent; }
            set { _mdiParent = value; if (value != null) value.IsMdiContainer = true; if (_view != null) _view.Attach(this); }
        }

        public BaseView View
        {
            get { return _view; }
            set { _view = value; if (value != null) value.Attach(this); }
        }

        public void BeginInit() { }
        public void EndInit() { if (_view != null) _view.Attach(this); }
    }
}
