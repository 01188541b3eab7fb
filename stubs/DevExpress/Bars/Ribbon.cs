// Stand-in for DevExpress XtraBars Ribbon (not served): built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, TabletOffice, OfficeUniversal, Office2019 }
    public enum RibbonCaptionAlignment { Default, Left, Center, Right }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }

    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);
    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergedChild) { MergedChild = mergedChild; }
        public RibbonControl MergedChild { get; }
    }

    public delegate void RibbonSearchMenuEventHandler(object sender, RibbonSearchMenuEventArgs e);
    public class RibbonSearchMenuEventArgs : EventArgs
    {
        public RibbonSearchMenuEventArgs(PopupMenu menu) { Menu = menu; }
        public PopupMenu Menu { get; }
    }

    /// <summary>A form whose ribbon takes in the ribbon of the active MDI child while it is active.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            if (Ribbon == null) return;
            var child = ActiveMdiChild?.Controls.OfType<RibbonControl>().FirstOrDefault();
            if (child == Ribbon.MergedRibbon) return;
            if (Ribbon.MergedRibbon != null) Ribbon.UnMergeRibbon();
            // Only Never stops the merge here, so OnlyWhenMaximized merges just like Always,
            // unlike DevExpress, which merges under that style only while the child is maximized.
            if (child == null || Ribbon.MdiMergeStyle == RibbonMdiMergeStyle.Never) return;
            Ribbon.MergeRibbon(child);
            FormClosedEventHandler closed = null;
            closed = (s, a) => { ((Form)s).FormClosed -= closed; if (Ribbon.MergedRibbon == child) Ribbon.UnMergeRibbon(); };
            ActiveMdiChild.FormClosed += closed;
        }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonEmptyAreaImageOptions
    {
        Image image;
        internal Action<Image> Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(value); } }
    }

    /// <summary>
    /// A tab strip of the visible pages (plus the pages merged from an MDI child) above the groups of
    /// the selected page; the application button opens the backstage.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize, IBarItemOwner
    {
        const int BodyHeight = 100;
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true };
        readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        readonly PictureBox emptyArea = new PictureBox { Dock = DockStyle.Right, Width = 0, SizeMode = PictureBoxSizeMode.Zoom };
        RibbonPage selected;
        bool initializing;

        public RibbonControl()
        {
            Items = new BarItemCollection(this);
            Pages = new RibbonPageCollection(this);
            EmptyAreaImageOptions.Changed = img => { emptyArea.Image = img; emptyArea.Width = img == null ? 0 : 160; };
            Controls.Add(body);
            Controls.Add(emptyArea);
            Controls.Add(header);
            Dock = DockStyle.Top;
            Height = header.PreferredSize.Height + BodyHeight;
        }

        public BarItemCollection Items { get; }
        public RibbonPageCollection Pages { get; }
        public List<RibbonPage> MergedPages { get; } = new List<RibbonPage>();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// The expand-collapse button is made with Visibility Never and is never put in the header,
        /// so this ribbon cannot be minimized, unlike DevExpress.
        /// </summary>
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarEditItem SearchEditItem { get; } = new BarEditItem { Visibility = BarItemVisibility.Never };
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();
        public RibbonStatusBar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationCaption { get; set; }
        /// <summary>
        /// The animation lengths, RibbonCaptionAlignment, RibbonStyle and ShowToolbarCustomizeItem
        /// are stored and never read in this stub, while DevExpress uses them to draw and animate
        /// the ribbon.
        /// </summary>
        public int ApplicationButtonAnimationLength { get; set; }
        public int GalleryAnimationLength { get; set; }
        public int GroupAnimationLength { get; set; }
        public int ItemAnimationLength { get; set; }
        public int PageAnimationLength { get; set; }
        public int MaxItemId { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonCaptionAlignment RibbonCaptionAlignment { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public event RibbonMergeEventHandler Merge;
        public event RibbonMergeEventHandler UnMerge;
        public event RibbonSearchMenuEventHandler CustomizeSearchMenu;
        internal RibbonControl MergedRibbon { get; private set; }

        public RibbonPage SelectedPage
        {
            get => selected;
            set { selected = value; RebuildBody(); foreach (ToolStripItem t in header.Items) if (t is ToolStripButton b && b.Tag is RibbonPage) b.Checked = b.Tag == value; }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RebuildHeader(); SelectedPage = selected ?? Pages.FirstOrDefault(p => p.Visible); }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            => base.SetBoundsCore(x, y, width, header.PreferredSize.Height + BodyHeight, specified);

        public void ShowApplicationButtonContentControl()
        {
            if (ApplicationButtonDropDownControl is BackstageViewControl backstage) backstage.ShowBackstage();
            else if (ApplicationButtonDropDownControl is PopupMenu menu) menu.ShowPopup(PointToScreen(new Point(0, header.Height)));
        }

        public void HideApplicationButtonContentControl() => (ApplicationButtonDropDownControl as BackstageViewControl)?.HideBackstage();

        internal void MergeRibbon(RibbonControl child)
        {
            MergedRibbon = child;
            child.Visible = false;
            MergedPages.AddRange(child.Pages.Where(p => p.Visible));
            RebuildHeader();
            Merge?.Invoke(this, new RibbonMergeEventArgs(child));
        }

        internal void UnMergeRibbon()
        {
            var child = MergedRibbon;
            MergedRibbon = null;
            bool wasSelected = MergedPages.Contains(selected);
            MergedPages.Clear();
            if (!child.IsDisposed) child.Visible = true;
            RebuildHeader();
            if (wasSelected) SelectedPage = Pages.FirstOrDefault(p => p.Visible);
            UnMerge?.Invoke(this, new RibbonMergeEventArgs(child));
        }

        internal void RebuildHeader()
        {
            if (initializing) return;
            ClearItems(header.Items);
            if (ApplicationButtonDropDownControl != null)
                header.Items.Add(new ToolStripButton("\u2261", null, (s, e) => ShowApplicationButtonContentControl()) { ToolTipText = ApplicationCaption });
            foreach (var link in QuickToolbarItemLinks) header.Items.Add(link.Item.CreateView(link, false, false));
            if (header.Items.Count > 0) header.Items.Add(new ToolStripSeparator());
            foreach (var page in Pages.Where(p => p.Visible).Concat(MergedPages))
            {
                var p = page;
                header.Items.Add(new ToolStripButton(p.Text, null, (s, e) => { HideApplicationButtonContentControl(); SelectedPage = p; }) { Tag = p, Checked = p == selected });
            }
            var search = new ToolStripTextBox { Alignment = ToolStripItemAlignment.Right, Width = 160 };
            GC.SuppressFinalize(search); // as in BarEditItem.CreateView
            search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; ShowSearchMenu(search); } };
            header.Items.Add(search);
            if (selected != null && !selected.Visible && !MergedPages.Contains(selected)) SelectedPage = Pages.FirstOrDefault(p => p.Visible);
        }

        void RebuildBody()
        {
            if (initializing) return;
            body.SuspendLayout();
            foreach (Control c in body.Controls.Cast<Control>().ToList())
            {
                foreach (var strip in c.Controls.OfType<ToolStrip>()) ClearItems(strip.Items);
                c.Dispose();
            }
            if (selected != null) foreach (var g in selected.Groups.Where(g => g.Visible)) body.Controls.Add(g.CreateView());
            body.ResumeLayout();
        }

        /// <summary>Lists the shown buttons whose caption holds the typed text; the handlers of CustomizeSearchMenu may change the list.</summary>
        void ShowSearchMenu(ToolStripTextBox search)
        {
            var text = search.Text.Trim();
            if (text.Length == 0) return;
            var menu = new PopupMenu();
            foreach (var item in Items.Concat(MergedRibbon?.Items ?? Enumerable.Empty<BarItem>()))
                if ((item is BarButtonItem || item is BarCheckItem) && item.IsShown && item.VisibleInSearchMenu && item.Enabled
                    && (item.Caption ?? "").IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0) menu.ItemLinks.Add(item);
            if (menu.ItemLinks.Count == 0) menu.ItemLinks.Add(new BarStaticItem { Caption = "No matches found..." });
            CustomizeSearchMenu?.Invoke(this, new RibbonSearchMenuEventArgs(menu));
            menu.ShowPopup(header.PointToScreen(new Point(search.Bounds.Left, search.Bounds.Bottom)));
        }

        internal static void ClearItems(ToolStripItemCollection items)
        {
            foreach (var i in items.Cast<ToolStripItem>().ToList()) i.Dispose();
            items.Clear();
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        /// <summary>
        /// Only inserts rebuild the header; removing or replacing a page leaves its old tab in
        /// place here, unlike DevExpress, which updates the ribbon.
        /// </summary>
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = owner; base.InsertItem(index, item); owner.RebuildHeader(); }
    }

    public class RibbonPage : Component
    {
        string text;
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Ribbon?.RebuildHeader(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.RebuildHeader(); } }
        internal RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage owner;
        internal RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        /// <summary>
        /// Adding a group to the selected page does not rebuild that page's body here, while
        /// DevExpress shows the new group at once.
        /// </summary>
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = owner; base.InsertItem(index, item); }
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool AllowTextClipping { get; set; }
        internal RibbonPage Page { get; set; }
        public bool Visible
        {
            get => visible;
            set { visible = value; var r = Page?.Ribbon; if (r != null && r.SelectedPage == Page) r.SelectedPage = Page; }
        }

        /// <summary>A panel with the large buttons of the group on a tool strip and the group caption below.</summary>
        internal Control CreateView()
        {
            var strip = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, AutoSize = true, Location = Point.Empty };
            foreach (var link in ItemLinks)
            {
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.CreateView(link, true, false));
            }
            var caption = new Label { Text = Text, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
            var panel = new Panel { Height = 94, Margin = new Padding(0, 0, 4, 0), BorderStyle = BorderStyle.FixedSingle };
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            EventHandler fit = (s, e) => panel.Width = Math.Max(strip.PreferredSize.Width, TextRenderer.MeasureText(Text ?? "", caption.Font).Width + 8) + 2;
            strip.SizeChanged += fit;
            fit(null, null);
            return panel;
        }
    }

    /// <summary>The status strip of a ribbon form; another status bar's links can be shown beside its own while merged.</summary>
    public class RibbonStatusBar : ToolStrip
    {
        RibbonStatusBar merged;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            GripStyle = ToolStripGripStyle.Hidden;
            ItemLinks.Changed += (s, e) => Rebuild();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        public bool AutoHeight { get; set; }
        public void MergeStatusBar(RibbonStatusBar other) { merged = other; Rebuild(); }
        public void UnMergeStatusBar() { merged = null; Rebuild(); }

        void Rebuild()
        {
            RibbonControl.ClearItems(Items);
            foreach (var link in ItemLinks.Concat(merged?.ItemLinks ?? Enumerable.Empty<BarItemLink>()))
                Items.Add(link.Item.CreateView(link, false, false));
        }
    }
}
