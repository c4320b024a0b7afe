// Stand-in for DevExpress.XtraTab (DevExpress 14.1 is not served): XtraTabControl on a WinForms TabControl,
// XtraTabPage on TabPage, with the selected page by object or index and SelectedPageChanged.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        bool _pageVisible = true;
        public XtraTabPage() { Appearance = new XtraTabPageAppearance(); }
        public XtraTabPage(string text) : this() { Text = text; }
        public XtraTabPage(IContainer container) : this() { }
        public XtraTabPageAppearance Appearance { get; private set; }
        public Image Image { get; set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public DefaultBoolean ShowCloseButton { get; set; }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        internal XtraTabControl OwnerControl { get; set; }
        internal int Order { get; set; }

        /// <summary>A hidden page leaves the tab strip and comes back at its place.</summary>
        public bool PageVisible
        {
            get { return _pageVisible; }
            // Hiding a page takes it out of TabPages, and showing it inserts it back. In
            // DevExpress a hidden page stays in TabPages and only its header goes, so counts and
            // indexes over TabPages differ.
            set { _pageVisible = value; if (OwnerControl != null) OwnerControl.SyncVisibility(this); }
        }
    }

    public class XtraTabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        readonly System.Collections.Generic.List<XtraTabPage> _all = new System.Collections.Generic.List<XtraTabPage>();
        XtraTabPage _prev;
        DefaultBoolean _showHeader = DefaultBoolean.Default;
        Size _itemSize;

        public XtraTabControl()
        {
            AppearancePage = new XtraTabPageAppearance();
            ControlAdded += (s, e) =>
            {
                var p = e.Control as XtraTabPage;
                if (p != null && !_all.Contains(p)) { p.OwnerControl = this; p.Order = _all.Count; _all.Add(p); }
            };
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        /// <summary>
        /// This stub never raises this event, and ShowCloseButton draws no button. DevExpress
        /// raises it when a page header's close button is clicked.
        /// </summary>
        public event EventHandler CloseButtonClick;
        public XtraTabPageAppearance AppearancePage { get; private set; }
        /// <summary>
        /// This stub gives the shared default, so a change made through one control reaches every
        /// control. In DevExpress each tab control has its own look-and-feel object.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return DevExpress.LookAndFeel.UserLookAndFeel.Default; } }
        public void BeginInit() { }
        public void EndInit() { }

        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }

        /// <summary>False hides the tab headers (the pages are switched from code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return _showHeader; }
            set
            {
                _showHeader = value;
                if (value == DefaultBoolean.False) { _itemSize = ItemSize; Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else if (!_itemSize.IsEmpty) { Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; ItemSize = _itemSize; }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var now = SelectedTab as XtraTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(_prev, now));
            _prev = now;
        }

        internal void SyncVisibility(XtraTabPage page)
        {
            if (page.PageVisible)
            {
                if (TabPages.Contains(page)) return;
                int index = 0;
                foreach (TabPage p in TabPages) { var xp = p as XtraTabPage; if (xp != null && xp.Order < page.Order) index++; }
                TabPages.Insert(index, page);
            }
            else if (TabPages.Contains(page)) TabPages.Remove(page);
        }
    }
}

