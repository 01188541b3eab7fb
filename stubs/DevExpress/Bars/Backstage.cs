// Stand-in for DevExpress XtraBars backstage view (not served): built on Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public enum BackstageViewStyle { Default, Office2010, Office2013 }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);
    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }

    public class BackstageViewItemImage { public Image Image { get; set; } }
    public class BackstageViewItemImageOptions { public BackstageViewItemImage ItemNormal { get; } = new BackstageViewItemImage(); }

    public abstract class BackstageViewItemBase : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();
    }

    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;
        internal void OnClick() => ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
    }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
        public BackstageViewClientControl ContentControl { get; set; }
        public bool Selected { get; set; }
    }

    public class BackstageViewClientControl : Panel { }

    public class BackstageViewOffice2013StyleOptions { public int RightPaneContentVerticalOffset { get; set; } }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase> { }

    /// <summary>
    /// Covers the form below the ribbon with a column of its items on the left (buttons raise
    /// ItemClick, tabs show their content on the right) until hidden again.
    /// </summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 180, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.ControlDark };
        readonly Panel content = new Panel { Dock = DockStyle.Fill };
        BackstageViewTabItem selectedTab;

        public BackstageViewControl()
        {
            Visible = false;
            Controls.Add(content);
            Controls.Add(menu);
        }

        public BackstageViewItemCollection Items { get; } = new BackstageViewItemCollection();
        public BarAndDockingController Controller { get; set; }
        public RibbonControl OwnerControl { get; set; }
        /// <summary>
        /// Style, Controller and Office2013StyleOptions are stored but never read in this stub, so
        /// every style draws the same column of flat buttons, whereas DevExpress changes the
        /// backstage's look with Style.
        /// </summary>
        public BackstageViewStyle Style { get; set; }
        public BackstageViewOffice2013StyleOptions Office2013StyleOptions { get; } = new BackstageViewOffice2013StyleOptions();

        public BackstageViewTabItem SelectedTab
        {
            get => selectedTab ?? Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.Selected);
            set { foreach (var t in Items.OfType<BackstageViewTabItem>()) t.Selected = t == value; selectedTab = value; if (Visible) RefreshView(); }
        }

        public int SelectedTabIndex
        {
            get => Items.IndexOf(SelectedTab);
            set { if (value >= 0 && value < Items.Count && Items[value] is BackstageViewTabItem tab) SelectedTab = tab; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void ShowBackstage()
        {
            Dock = DockStyle.Fill;
            RefreshView();
            Visible = true;
            BringToFront();
        }

        internal void HideBackstage() => Visible = false;

        void RefreshView()
        {
            foreach (var c in Controls.OfType<BackstageViewClientControl>().ToList()) content.Controls.Add(c);
            var tab = SelectedTab;
            foreach (Control c in content.Controls) { c.Dock = DockStyle.Fill; c.Visible = c == tab?.ContentControl; }
            foreach (Control c in menu.Controls.Cast<Control>().ToList()) c.Dispose();
            menu.Controls.Add(MenuButton("\u2190", true, (s, e) => HideBackstage()));
            foreach (var item in Items)
            {
                var i = item;
                var button = MenuButton(i.Caption, i.Enabled, (s, e) =>
                {
                    if (i is BackstageViewTabItem t) SelectedTab = t;
                    else (i as BackstageViewButtonItem)?.OnClick();
                });
                button.Image = i.ImageOptions.ItemNormal.Image;
                if (i == tab) button.BackColor = SystemColors.Highlight;
                menu.Controls.Add(button);
            }
        }

        static Button MenuButton(string text, bool enabled, EventHandler click)
        {
            var b = new Button { Text = text, Enabled = enabled, Width = 170, Height = 36, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleRight };
            b.FlatAppearance.BorderSize = 0;
            b.Click += click;
            return b;
        }
    }
}
