// Stand-in for DevExpress Utils (not served): built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates DevExpress utility types on Windows Forms: appearances keep what was set and copy
    /// it onto a control through ApplyTo, FormatInfo formats values with .NET format strings, and
    /// DXPopupMenu becomes a ContextMenuStrip.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, BottomRight, Cursor, Object }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return value.ToString();
            if (value is string s)
            {
                if (FormatType == FormatType.Numeric && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) value = d;
                else if (FormatType == FormatType.DateTime && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var dt)) value = dt;
                else return s;
            }
            try
            {
                if (FormatString.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, FormatString, value);
                return value is IFormattable f ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class TextOptions
    {
        HorzAlignment _h; VertAlignment _v;
        internal event EventHandler Changed;
        void Set() => Changed?.Invoke(this, EventArgs.Empty);
        public HorzAlignment HAlignment { get => _h; set { _h = value; Set(); } }
        public VertAlignment VAlignment { get => _v; set { _v = value; Set(); } }

        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Center || VAlignment == VertAlignment.Default ? 1 : VAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (v * 4 + h));
        }

        public HorizontalAlignment ToHorizontalAlignment() =>
            HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
    }

    public class AppearanceOptions
    {
        bool _font, _fore, _back, _border, _text;
        internal event EventHandler Changed;
        void Set() => Changed?.Invoke(this, EventArgs.Empty);
        public bool UseFont { get => _font; set { _font = value; Set(); } }
        public bool UseForeColor { get => _fore; set { _fore = value; Set(); } }
        public bool UseBackColor { get => _back; set { _back = value; Set(); } }
        public bool UseBorderColor { get => _border; set { _border = value; Set(); } }
        public bool UseTextOptions { get => _text; set { _text = value; Set(); } }
    }

    /// <summary>Holds what is set on an appearance; owners apply it through Changed.</summary>
    public class AppearanceObject
    {
        Font _font; Color _fore = Color.Empty, _back = Color.Empty, _border = Color.Empty;
        public event EventHandler Changed;
        public AppearanceObject() { Options.Changed += (s, e) => OnChanged(); TextOptions.Changed += (s, e) => OnChanged(); }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get => _font; set { _font = value; Options.UseFont = true; OnChanged(); } }
        public Color ForeColor { get => _fore; set { _fore = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BackColor { get => _back; set { _back = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BorderColor { get => _border; set { _border = value; Options.UseBorderColor = true; OnChanged(); } }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Puts the set colours, font and alignment on a Windows Forms control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (_font != null && Options.UseFont) c.Font = _font;
            if (!_fore.IsEmpty && Options.UseForeColor) c.ForeColor = _fore;
            // A transparent colour on a control that cannot show one keeps the control's own colour.
            if (!_back.IsEmpty && Options.UseBackColor) try { c.BackColor = _back; } catch (ArgumentException) { }
            if (Options.UseTextOptions)
            {
                if (c is TextBox t) t.TextAlign = TextOptions.ToHorizontalAlignment();
                else if (c is Label l) l.TextAlign = TextOptions.ToContentAlignment();
                else if (c is ButtonBase b) b.TextAlign = TextOptions.ToContentAlignment();
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ImageOptions
    {
        Image _image;
        public event EventHandler Changed;
        public Image Image { get => _image; set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get; set; }
        public Icon Icon { get; set; }
        public bool AllowImage { get; set; } = true;
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click = click; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public EventHandler Click { get; }
    }

    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();

        /// <summary>Builds the Windows Forms menu that shows these items.</summary>
        public ContextMenuStrip ToContextMenuStrip()
        {
            var m = new ContextMenuStrip();
            foreach (var i in Items) { var it = i; m.Items.Add(it.Caption, it.Image, (s, e) => it.Click?.Invoke(it, e)); }
            return m;
        }
    }
}

namespace DevExpress.Utils.VisualEffects
{
    public enum BadgePaintStyle { Default, Critical, Information, Question, Success, Warning }
    public enum TargetElementRegion { Default, Image, Text, Control }

    public class AdornerElement { public bool Visible { get; set; } = true; public object TargetElement { get; set; } }

    public class BadgeImageOptions { public DefaultBoolean AllowImage { get; set; } = DefaultBoolean.True; }
    public class BadgeProperties
    {
        public string Text { get; set; }
        public ContentAlignment Location { get; set; }
        public BadgePaintStyle PaintStyle { get; set; }
        public BadgeImageOptions ImageOptions { get; } = new BadgeImageOptions();
    }

    public class Badge : AdornerElement
    {
        public BadgeProperties Properties { get; } = new BadgeProperties();
        public TargetElementRegion TargetElementRegion { get; set; }
    }

    public class AdornerUIManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing here, and nothing in this stub draws the Elements; the
        /// DevExpress AdornerUIManager paints its badges over the Owner control.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public AdornerUIManager(System.ComponentModel.IContainer container) { container?.Add(this); }
        public List<AdornerElement> Elements { get; } = new List<AdornerElement>();
        public Control Owner { get; set; }
    }
}
