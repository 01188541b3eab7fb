// Stand-in for DevExpress XtraTab and XtraLayout (not served): built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>Tab control; ShowTabHeader False hides the tab strip, hidden pages are taken out and put back in their place.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        DefaultBoolean _show = DefaultBoolean.Default;
        internal readonly List<XtraTabPage> AllPages = new List<XtraTabPage>();
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && TabPages.Contains(value)) SelectedTab = value; } }
        public DefaultBoolean ShowTabHeader
        {
            get => _show;
            set
            {
                _show = value;
                // The stub keeps the tab strip but shrinks it to flat buttons one pixel high,
                // where DevExpress draws no header at all.
                if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; ItemSize = new Size(0, 18); }
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !AllPages.Contains(p)) AllPages.Add(p);
        }
    }

    public class XtraTabPage : TabPage
    {
        bool _visible = true;
        XtraTabControl _owner;
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (Parent is XtraTabControl t) _owner = t; }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public bool PageVisible
        {
            get => _visible;
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (_owner == null) return;
                // Unlike DevExpress, where a hidden page stays in TabPages and only its tab is
                // hidden, the stub removes the page from TabPages, so TabPages.Count and page
                // indexes count only visible pages.
                if (!value) _owner.TabPages.Remove(this);
                else
                {
                    int idx = 0;
                    foreach (var p in _owner.AllPages) { if (p == this) break; if (_owner.TabPages.Contains(p)) idx++; }
                    _owner.TabPages.Insert(Math.Min(idx, _owner.TabPages.Count), this);
                }
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Locations TextLocation { get; set; } = Locations.Left;
        public Size TextSize { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label Label;
        public Control Control { get; set; }
        public string ControlName => Control?.Name;
    }

    public class LayoutItemList : List<BaseLayoutItem> { public void AddRange(BaseLayoutItem[] items) => base.AddRange(items); }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemList Items { get; } = new LayoutItemList();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public Utils.Padding Padding { get; set; }
    }

    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    /// <summary>Panel that places each item's control (and its caption) at the item's place, scaled to the panel's size.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup _root;
        public LayoutControlGroup Root { get => _root; set { _root = value; PerformLayout(); } }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public IEnumerable<BaseLayoutItem> Items => Flatten(_root);
        static IEnumerable<BaseLayoutItem> Flatten(LayoutControlGroup g)
        {
            if (g == null) yield break;
            yield return g;
            foreach (var i in g.Items) { if (i is LayoutControlGroup sg) { foreach (var x in Flatten(sg)) yield return x; } else yield return i; }
        }
        public void BeginInit() { }
        public void EndInit() => PerformLayout();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_root == null) return;
            var pad = _root.Padding;
            var rs = _root.Size.IsEmpty ? ClientSize : _root.Size;
            // Items are placed by stretching their designed Location and Size to the client area
            // rather than by DevExpress's layout engine, so MinSize, MaxSize and
            // SizeConstraintsType have no effect here.
            float sx = (ClientSize.Width - pad.Left - pad.Right) / (float)Math.Max(1, rs.Width - pad.Left - pad.Right);
            float sy = (ClientSize.Height - pad.Top - pad.Bottom) / (float)Math.Max(1, rs.Height - pad.Top - pad.Bottom);
            foreach (var it in Items.OfType<LayoutControlItem>().Where(i => i.Control != null))
            {
                var r = new Rectangle(pad.Left + (int)(it.Location.X * sx), pad.Top + (int)(it.Location.Y * sy), (int)(it.Size.Width * sx), (int)(it.Size.Height * sy));
                if (it.TextVisible && !string.IsNullOrEmpty(it.Text))
                {
                    if (it.Label == null) { it.Label = new Label { AutoSize = false, Text = it.Text }; Controls.Add(it.Label); }
                    // An empty TextSize gives a fixed 60 by 13 caption in this stub, where
                    // DevExpress sizes the caption to its text.
                    var ts = it.TextSize.IsEmpty ? new Size(60, 13) : it.TextSize;
                    if (it.TextLocation == Locations.Top) { it.Label.Bounds = new Rectangle(r.X, r.Y, r.Width, ts.Height + 2); r.Y += ts.Height + 4; r.Height -= ts.Height + 4; }
                    else { it.Label.Bounds = new Rectangle(r.X, r.Y, ts.Width + 4, Math.Min(r.Height, ts.Height + 6)); r.X += ts.Width + 6; r.Width -= ts.Width + 6; }
                }
                if (it.Control.Parent != this) Controls.Add(it.Control);
                it.Control.Bounds = Rectangle.Inflate(r, -2, -2);
            }
        }
    }
}
