// Stand-in for DevExpress XtraNavBar (not served): built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl, OneInGroupAndAllowAutoSelect }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class NavBarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
        public event NavBarLinkEventHandler LinkPressed;
        internal void OnPressed(NavBarItemLink link) => LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; item.Links.Add(this); }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = group; base.InsertItem(index, item); group.NavBar?.Rebuild(); }
    }

    public class NavBarGroup : Component
    {
        NavBarItemLink selected;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public string Caption { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Changing Expanded after the build hides or shows no links until the next Rebuild,
        /// whereas a DevExpress group collapses or expands at once.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public NavBarItemLinkCollection ItemLinks { get; }
        internal NavBarControl NavBar { get; set; }
        public NavBarItemLink SelectedLink { get => selected; set { selected = value; NavBar?.OnSelected(this); } }
        public int SelectedLinkIndex { get => selected == null ? -1 : ItemLinks.IndexOf(selected); set => SelectedLink = value >= 0 && value < ItemLinks.Count ? ItemLinks[value] : null; }
    }

    public class NavBarAppearances { public AppearanceObject ItemActive { get; } = new AppearanceObject(); }
    public class OptionsNavPane { public int ExpandedWidth { get; set; } }

    /// <summary>A column of group captions, each followed by its item links as flat buttons; pressing one selects it and raises LinkPressed.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        readonly Dictionary<NavBarItemLink, Button> buttons = new Dictionary<NavBarItemLink, Button>();
        bool initializing;

        public NavBarControl() { AutoScroll = true; BorderStyle = BorderStyle.FixedSingle; }
        /// <summary>
        /// Groups is a plain List in this stub, so adding or removing a group redraws nothing until
        /// EndInit or an item-link insert calls Rebuild; the DevExpress collection updates the
        /// control itself.
        /// </summary>
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        /// <summary>
        /// ExpandedWidth, View and ActiveGroup are only stored in this stub and nothing reads them,
        /// while in DevExpress they set the pane width, the paint style and the shown group.
        /// </summary>
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        /// <summary>
        /// Only OneInControl changes behaviour in this stub, by clearing other groups' selections;
        /// None still highlights a pressed link and OneInGroupAndAllowAutoSelect selects nothing by
        /// itself, unlike DevExpress.
        /// </summary>
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public NavBarGroup ActiveGroup { get; set; }
        public object View { get; set; }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }

        internal void Rebuild()
        {
            if (initializing) return;
            foreach (var g in Groups) g.NavBar = this;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            buttons.Clear();
            int y = 0;
            foreach (var g in Groups)
            {
                Controls.Add(new Label { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), Location = new Point(0, y), Width = ClientSize.Width, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top });
                y += 24;
                if (!g.Expanded) continue;
                foreach (var link in g.ItemLinks)
                {
                    var l = link;
                    var b = new Button { Text = l.Caption, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Location = new Point(8, y), Width = ClientSize.Width - 8, Height = 26, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
                    b.FlatAppearance.BorderSize = 0;
                    b.Click += (s, e) => { l.Group.SelectedLink = l; l.Item.OnPressed(l); };
                    buttons[l] = b;
                    Controls.Add(b);
                    y += 26;
                }
            }
            ResumeLayout();
            foreach (var g in Groups) OnSelected(g);
        }

        internal void OnSelected(NavBarGroup group)
        {
            if (group.SelectedLink != null && LinkSelectionMode == LinkSelectionModeType.OneInControl)
                foreach (var other in Groups.Where(g => g != group && g.SelectedLink != null)) other.SelectedLink = null;
            var active = Appearance.ItemActive.Options.UseBackColor ? Appearance.ItemActive.BackColor : SystemColors.Highlight;
            foreach (var pair in buttons.Where(p => p.Key.Group == group))
                pair.Value.BackColor = pair.Key == group.SelectedLink ? active : BackColor;
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Names the skin a navigation pane is painted with; the stand-in keeps the name only.</summary>
    public class StandardSkinNavigationPaneViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }
}
