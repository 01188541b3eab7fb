// Stand-in for DevExpress XtraReports controls (not served): built on Windows Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports
{
    public enum ScriptLanguage { CSharp, VisualBasic, JScript }
}

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);
    public class ChangeEventArgs : EventArgs { }
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
    public enum SummaryRunning { None, Group, Page, Report }
    /// <summary>
    /// Only some of the DevExpress summary functions are here; DevExpress also has Median, Var,
    /// StdDev and Percentage, among others.
    /// </summary>
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, DCount, RunningSum }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum SnappingMode { None, SnapLines, SnapToGrid, SnapToGridAndSnapLines }
    public enum ColumnLayout { DownThenAcross, AcrossThenDown }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    /// <summary>Binds a property to a data member ("Campo" or "A.B"), with an optional format string.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    /// <summary>Binds a property to an expression: "[A].[B]" or an aggregate such as "sumSum([Campo])".</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class FormattingRule : Component
    {
        /// <summary>
        /// Only Visible is held, whereas DevExpress formatting rules can also set fonts, colors,
        /// borders and other appearance.
        /// </summary>
        public class RuleFormatting { public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default; }
        public string Name { get; set; }
        public string Condition { get; set; }
        public RuleFormatting Formatting { get; } = new RuleFormatting();
    }

    public class XRControlCollection : List<XRControl>
    {
        readonly XRControl _owner;
        public XRControlCollection(XRControl owner) { _owner = owner; }
        public new void Add(XRControl c) { c.Parent = _owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRControl> cs) { foreach (var c in cs) Add(c); }
        public XRControl this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    /// <summary>Base of report elements: position and size in report units, style that falls back to the parent's.</summary>
    public class XRControl : Component
    {
        DXFont _font; Color? _fore, _back, _borderColor; BorderSide? _borders; float? _borderWidth; BorderDashStyle? _dash; PaddingInfo? _padding; TextAlignment? _align;
        float _dpi;
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        /// <summary>
        /// This is stored only: the layout never shrinks a control, while DevExpress shrinks one
        /// with CanShrink set when its content is smaller.
        /// </summary>
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        /// <summary>
        /// This is stored only: bands are split across pages regardless, unlike DevExpress, which
        /// keeps such content together where it can.
        /// </summary>
        public bool KeepTogether { get; set; }
        public string TextFormatString { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public List<FormattingRule> FormattingRules { get; } = new List<FormattingRule>();
        public StylePriority StylePriority { get; } = new StylePriority();
        public virtual float Dpi { get => _dpi > 0 ? _dpi : Parent?.Dpi ?? 100f; set => _dpi = value; }

        public DXFont Font { get => _font ?? Parent?.Font ?? new DXFont("Arial", 9.75f); set => _font = value; }
        public Color ForeColor { get => _fore ?? Parent?.ForeColor ?? Color.Black; set => _fore = value; }
        public Color BackColor { get => _back ?? Parent?.BackColor ?? Color.Transparent; set => _back = value; }
        public Color BorderColor { get => _borderColor ?? Parent?.BorderColor ?? Color.Black; set => _borderColor = value; }
        public BorderSide Borders { get => _borders ?? (Parent is XRTableRow || Parent is XRTable ? Parent.Borders : BorderSide.None); set => _borders = value; }
        public float BorderWidth { get => _borderWidth ?? Parent?.BorderWidth ?? 1f; set => _borderWidth = value; }
        public BorderDashStyle BorderDashStyle { get => _dash ?? Parent?.BorderDashStyle ?? BorderDashStyle.Solid; set => _dash = value; }
        public PaddingInfo Padding { get => _padding ?? new PaddingInfo(0, 0, 0, 0, Dpi); set => _padding = value; }
        public TextAlignment TextAlignment { get => _align ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => _align = value; }

        public float LeftF { get; set; }
        public float TopF { get; set; }
        public virtual float WidthF { get; set; } = 100f;
        public virtual float HeightF { get; set; } = 25f;
        public float RightF => LeftF + WidthF;
        public float BottomF => TopF + HeightF;
        public PointFloat LocationFloat { get => new PointFloat(LeftF, TopF); set { LeftF = value.X; TopF = value.Y; } }
        public PointF LocationF { get => new PointF(LeftF, TopF); set { LeftF = value.X; TopF = value.Y; } }
        public Point Location { get => Point.Round(LocationF); set => LocationF = value; }
        /// <summary>
        /// Only this setter, BoundsF and Lines raise SizeChanged. Setting WidthF, HeightF, Width or
        /// Height does not, unlike DevExpress.
        /// </summary>
        public SizeF SizeF { get => new SizeF(WidthF, HeightF); set { WidthF = value.Width; HeightF = value.Height; OnSizeChanged(); } }
        public Size Size { get => Size.Round(SizeF); set => SizeF = value; }
        public int Top { get => (int)TopF; set => TopF = value; }
        public int Left { get => (int)LeftF; set => LeftF = value; }
        public int Width { get => (int)WidthF; set => WidthF = value; }
        public int Height { get => (int)HeightF; set => HeightF = value; }
        public RectangleF BoundsF { get => new RectangleF(LeftF, TopF, WidthF, HeightF); set { LocationF = value.Location; SizeF = value.Size; } }

        public XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
        public XtraReport Report { get { XRControl c = Parent; while (c != null && !(c is XtraReport)) c = c.Parent; return c as XtraReport; } }
        public Band Band { get { XRControl c = this; while (c != null && !(c is Band)) c = c.Parent; return c as Band; } }

        public event BeforePrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event ChangeEventHandler SizeChanged;
        protected void OnSizeChanged() => SizeChanged?.Invoke(this, new ChangeEventArgs());
        internal bool RaiseBeforePrint() { var e = new CancelEventArgs(); BeforePrint?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
    }

    public class XRRichText : XRLabel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string[] Lines { get => (Text ?? "").Replace("\r\n", "\n").Split('\n'); set { Text = string.Join(Environment.NewLine, value ?? new string[0]); OnSizeChanged(); } }
        /// <summary>RTF as saved by the designer; the plain text of it is kept for printing.</summary>
        public string SerializableRtfString
        {
            get => _rtf;
            // Fonts, colors and paragraph formatting of the RTF are dropped, unlike DevExpress,
            // which prints the rich content. RTF that RichTextBox rejects with ArgumentException
            // leaves Text as it was.
            set
            {
                _rtf = value;
                if (string.IsNullOrEmpty(value)) return;
                try { using var box = new System.Windows.Forms.RichTextBox { Rtf = value }; Text = box.Text; } catch (ArgumentException) { }
            }
        }
        string _rtf;
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.Number;
        public int StartPageNumber { get; set; } = 1;
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1;
        public DXDashStyle LineStyle { get; set; }
        public LineDirection LineDirection { get; set; }
    }
    /// <summary>
    /// The Slant and BackSlant directions that DevExpress offers are missing.
    /// </summary>
    public enum LineDirection { Horizontal, Vertical }

    public class XRShape : XRControl
    {
        public DevExpress.XtraPrinting.Shape.ShapeBase Shape { get; set; } = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
        public float LineWidth { get; set; } = 1;
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSource ImageSource { get => Image == null ? null : new ImageSource(Image); set => Image = value?.Image; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class XRTable : XRControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public XRTableRowCollection Rows { get; }
        public XRTable() { Rows = new XRTableRowCollection(this); }
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
        readonly XRTable _t;
        public XRTableRowCollection(XRTable t) { _t = t; }
        public new void Add(XRTableRow r) { r.Parent = _t; base.Add(r); }
        public new void AddRange(IEnumerable<XRTableRow> rs) { foreach (var r in rs) Add(r); }
    }

    public class XRTableRow : XRControl
    {
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get; }
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
        readonly XRTableRow _r;
        public XRTableCellCollection(XRTableRow r) { _r = r; }
        public new void Add(XRTableCell c) { c.Parent = _r; base.Add(c); }
        public new void AddRange(IEnumerable<XRTableCell> cs) { foreach (var c in cs) Add(c); }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRWatermark : Watermark { }
}
