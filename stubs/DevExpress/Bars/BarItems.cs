// Stand-in for DevExpress XtraBars items (not served): built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarMenuMerge { Add, Replace, MergeItems, Remove }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions : ImageOptions { }

    /// <summary>A command shown by ribbons, status bars and menus; each shown copy is a tool strip item kept in step.</summary>
    public class BarItem : Component
    {
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem() { }
        public string Caption { get => caption; set { caption = value; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarMenuMerge MergeType { get; set; }
        /// <summary>
        /// PaintStyle, MergeType and VisibleInSearchMenu are kept but never read in this stub, so
        /// caption and image always show together and nothing merges, whereas DevExpress uses
        /// PaintStyle to choose between caption only and caption with glyph, and MergeType when
        /// merging bars.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        internal object Manager { get; set; }
        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        internal virtual void OnClick(BarItemLink link)
        {
            if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Makes the tool strip item that shows this item; large for ribbon groups, menu entries inside drop-downs.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, bool large, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => OnClick(link);
            return Register(view, link, large);
        }

        internal ToolStripItem Register(ToolStripItem view, BarItemLink link, bool large)
        {
            view.Tag = link;
            view.Image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
            view.ImageScaling = ToolStripItemImageScaling.None;
            if (large) view.TextImageRelation = TextImageRelation.ImageAboveText;
            if (Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
            if (Width > 0 && !(view is ToolStripControlHost)) { view.AutoSize = false; view.Width = Width; }
            // The super tip becomes a plain tool tip in this stub, with line breaks kept and all
            // other tags stripped, while DevExpress shows it as a formatted tooltip window.
            view.MouseEnter += (s, e) => view.ToolTipText = SuperTip == null ? null
                : Regex.Replace(Regex.Replace(SuperTip.ToString(), "<br/?>", "\n", RegexOptions.IgnoreCase), "<[^>]+>", "");
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            UpdateView(view);
            return view;
        }

        internal void UpdateViews() { foreach (var v in Views.ToArray()) UpdateView(v); }

        internal virtual void UpdateView(ToolStripItem view)
        {
            var link = view.Tag as BarItemLink;
            view.Text = link?.Caption ?? caption;
            view.Enabled = enabled;
            view.Visible = IsShown;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public int GroupIndex { get; set; }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                isChecked = value;
                if (value && GroupIndex != 0 && Manager is IBarItemOwner owner)
                    foreach (var other in owner.Items.OfType<BarCheckItem>().Where(o => o != this && o.GroupIndex == GroupIndex)) other.Checked = false;
                UpdateViews();
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = GroupIndex != 0 || !Checked;
            base.OnClick(link);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = isChecked;
            else if (view is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool large, bool inMenu)
            => inMenu ? base.CreateView(link, false, true) : Register(new ToolStripLabel(), link, false);
    }

    /// <summary>Shows its repository item in place: a progress bar for the progress items, otherwise the value as text.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public object EditValue { get => editValue; set { editValue = value; UpdateViews(); } }

        internal override ToolStripItem CreateView(BarItemLink link, bool large, bool inMenu)
        {
            ToolStripItem view;
            // The text box is read-only in this stub, so the value can only be set from code,
            // unlike DevExpress, where a BarEditItem hosts an editor the user can type in.
            if (Edit is RepositoryItemMarqueeProgressBar) view = new ToolStripProgressBar { Style = ProgressBarStyle.Marquee };
            else if (Edit is RepositoryItemProgressBar) view = new ToolStripProgressBar();
            else view = new ToolStripTextBox { ReadOnly = true };
            GC.SuppressFinalize(view); // Mono's ToolStripControlHost would dispose its control on the finalizer thread
            view.AutoSize = false;
            view.Width = EditWidth;
            return Register(view, link, false);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripProgressBar p)
            {
                if (p.Style != ProgressBarStyle.Marquee)
                    p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, decimal.TryParse(Convert.ToString(editValue), out var n) ? (int)n : 0));
            }
            else view.Text = Convert.ToString(editValue);
        }
    }

    /// <summary>An item that opens a menu of its links.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        internal override ToolStripItem CreateView(BarItemLink link, bool large, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripSeparator());
            view.DropDownOpening += (s, e) => { BarMenus.Fill(view.DropDownItems, MenuLinks()); OnClick(link); };
            return Register(view, link, large);
        }

        internal virtual IEnumerable<BarItemLink> MenuLinks() => ItemLinks;
    }

    public class BarSubItem : BarLinkContainerItem { }

    /// <summary>Lists the MDI children of the form that holds the bar and activates the one picked.</summary>
    public class BarMdiChildrenListItem : BarLinkContainerItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool large, bool inMenu)
        {
            var view = (ToolStripDropDownItem)base.CreateView(link, large, inMenu);
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                var form = (view.Owner as Control)?.FindForm();
                while (form != null && !form.IsMdiContainer && form.MdiParent != null) form = form.MdiParent;
                foreach (var child in form?.MdiChildren ?? new Form[0])
                {
                    var f = child;
                    view.DropDownItems.Add(new ToolStripMenuItem(f.Text, null, (o, a) => f.Activate()) { Checked = f == form.ActiveMdiChild });
                }
            };
            return view;
        }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public object Value { get; set; }
        public Image Image { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class RibbonGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
    }

    /// <summary>A menu of the skins the look-and-feel knows; picking one makes it the current skin.</summary>
    public class SkinRibbonGalleryBarItem : BarLinkContainerItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        internal override IEnumerable<BarItemLink> MenuLinks()
        {
            foreach (var item in Gallery.Groups.SelectMany(g => g.Items).Where(i => i.Visible))
            {
                var button = new BarCheckItem { Caption = item.Caption, Checked = Equals(item.Value, LookAndFeel.UserLookAndFeel.Default.SkinName) };
                var gi = item;
                button.ItemClick += (s, e) => LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Convert.ToString(gi.Value));
                yield return new BarItemLink(button, false);
            }
        }
    }

    public class SkinPaletteDropDownButtonItem : BarLinkContainerItem { }

    public class BarItemLink
    {
        string caption;
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get => caption ?? Item.Caption; set => caption = value; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>Designer form of a link list: each entry becomes a link of the owner.</summary>
    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(i.Item, i.BeginGroup); }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    internal interface IBarItemOwner
    {
        BarItemCollection Items { get; }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        readonly object owner;
        internal BarItemCollection(object owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Manager = owner; base.InsertItem(index, item); }
    }

    internal static class BarMenus
    {
        /// <summary>Fills a drop-down with one entry per shown link, separators before links that begin a group.</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links)
        {
            foreach (var old in target.Cast<ToolStripItem>().ToList()) old.Dispose();
            target.Clear();
            foreach (var link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, false, true));
            }
        }

        internal static ContextMenuStrip Menu(IEnumerable<BarItemLink> links)
        {
            var menu = new ContextMenuStrip();
            Fill(menu.Items, links);
            menu.Closed += (s, e) => menu.BeginInvoke(new MethodInvoker(menu.Dispose));
            return menu;
        }
    }
}
