// Stand-in for DevExpress Drawing (not served): built on Windows Forms.
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    [Flags] public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }
    public enum DXGraphicsUnit { World, Display, Pixel, Point, Inch, Document, Millimeter }
    public enum DXDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Custom }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) : this(name, size, style, DXGraphicsUnit.Point) { }
        /// <summary>
        /// The additional properties are dropped in this stub and the font keeps only name, size,
        /// style and unit; DevExpress keeps them on the font.
        /// </summary>
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, params DXFontAdditionalProperty[] properties)
        { Name = name; Size = size; Style = style; Unit = unit; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
        public bool Italic => (Style & DXFontStyle.Italic) != 0;

        public Font ToFont() => new Font(Name, Size, (FontStyle)(int)Style, (GraphicsUnit)(int)Unit);
        public static implicit operator Font(DXFont f) => f?.ToFont();
        public static implicit operator DXFont(Font f) => f == null ? null : new DXFont(f.Name, f.Size, (DXFontStyle)(int)f.Style, (DXGraphicsUnit)(int)f.Unit);
    }

    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}

namespace DevExpress.Drawing.Printing
{
    /// <summary>
    /// Only five paper kinds exist in this stub, numbered as in System.Drawing.Printing.PaperKind;
    /// DevExpress lists every paper kind.
    /// </summary>
    public enum DXPaperKind { Custom = 0, Letter = 1, Legal = 5, A4 = 9, A5 = 11 }
}
