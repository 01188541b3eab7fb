/*
 * Turns pipe-separated column specs into a complete DevExpress report layout. The constructor
 * splits each spec and sums the widths to pick portrait or landscape. It builds the page header,
 * then walks the columns left to right, adding a caption, a bound detail label and, for summed
 * columns, group and report totals. Every label is made by Rotulo. The bands are protected so
 * subclasses can resize them and add labels after this constructor runs.
 */
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Listing of the stock module on A4 (tenths of a millimetre): logo, branch and title on each
    /// page, one line per row, an optional group with its totals and the grand totals. Columns are
    /// "Campo|Título|largura|formato|S" (S sums the column).
    /// </summary>
    public class ReportEstoque : XtraReport
    {
        protected readonly PageHeaderBand PageHeader = new PageHeaderBand { HeightF = 230F };
        protected readonly DetailBand Detail = new DetailBand { HeightF = 42F };
        protected readonly GroupHeaderBand GroupHeader = new GroupHeaderBand { HeightF = 55F };
        protected readonly GroupFooterBand GroupFooter = new GroupFooterBand { HeightF = 55F };
        protected readonly ReportFooterBand ReportFooter = new ReportFooterBand { HeightF = 60F };
        /// <summary>
        /// Usable width in tenths of a millimetre: A4 is 2100 by 2970, and taking 100 off each side
        /// leaves 1900 in portrait and 2770 in landscape.
        /// </summary>
        protected readonly float Largura;

        public ReportEstoque(Image logotipo, string filial, string titulo, string subtitulo, string grupo, params string[] colunas)
        {
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DXPaperKind.A4;
            Margins = new DXMargins(100, 100, 100, 100);
            Font = new DXFont("Arial", 8F);
            var specs = colunas.Select(c => c.Split('|')).ToList();
            float total = specs.Sum(s => float.Parse(s[2]));
            // Only a total strictly over 1900 turns the page: columns totalling 2590 go landscape,
            // while exactly 1900, as in the products list, stays portrait. Every spec needs a
            // numeric third part or float.Parse throws.
            Landscape = total > 1900;
            Largura = Landscape ? 2770 : 1900;

            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 100F }, PageHeader, Detail, ReportFooter, new BottomMarginBand { HeightF = 100F } });
            PageHeader.Controls.Add(new XRPictureBox { Image = logotipo, LocationFloat = new DevExpress.Utils.PointFloat(0, 0), SizeF = new SizeF(300, 150), Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze });
            // The branch name starts after the 300-wide logo plus a 20 gap and is Largura - 720
            // wide, so it ends at Largura - 400, exactly where the page number begins.
            Rotulo(PageHeader, 320, 0, Largura - 720, null, filial, null, true).Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            Rotulo(PageHeader, 320, 60, Largura - 320, null, titulo, null, true).Font = new DXFont("Arial", 10F, DXFontStyle.Bold);
            Rotulo(PageHeader, 320, 110, Largura - 320, null, subtitulo);
            PageHeader.Controls.Add(new XRPageInfo { TextFormatString = "Página {0} de {1}", LocationFloat = new DevExpress.Utils.PointFloat(Largura - 400, 0), SizeF = new SizeF(400, 45), TextAlignment = TextAlignment.TopRight });

            if (grupo != null)
            {
                // The group spec is field|format. The first part is both the grouping field and
                // the header label's binding, and the second is that label's format string, so
                // both parts must be present.
                var g = grupo.Split('|');
                GroupHeader.GroupFields.Add(new GroupField(g[0]));
                Rotulo(GroupHeader, 0, 5, Largura, g[0], null, g[1], true);
                Bands.AddRange(new Band[] { GroupHeader, GroupFooter });
            }

            float x = 0;
            foreach (var s in specs)
            {
                float w = float.Parse(s[2]);
                string formato = s.Length > 3 && s[3].Length > 0 ? s[3] : null;
                // A format without a slash, such as {0:n2} or {0:00000}, is right-aligned; a date
                // format like {0:dd/MM/yyyy}, or no format, stays left-aligned. Caption, detail
                // and totals share the alignment so they line up.
                var alinhamento = formato != null && !formato.Contains("/") ? TextAlignment.TopRight : TextAlignment.TopLeft;
                Rotulo(PageHeader, x, 175, w, null, s[1], null, true).TextAlignment = alinhamento;
                Rotulo(Detail, x, 0, w, s[0], null, formato).TextAlignment = alinhamento;
                if (s.Length > 4 && s[4] == "S")
                {
                    // Group sums exist only when a group was given; an S column always gets a
                    // report sum in the column's format.
                    if (grupo != null) Rotulo(GroupFooter, x, 5, w, s[0], null, formato, true, SummaryRunning.Group).TextAlignment = alinhamento;
                    Rotulo(ReportFooter, x, 10, w, s[0], null, formato, true, SummaryRunning.Report).TextAlignment = alinhamento;
                }
                x += w;
            }
            PageHeader.Controls.Add(new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0, 220), SizeF = new SizeF(Largura, 8) });
            ReportFooter.Controls.Add(new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0, 0), SizeF = new SizeF(Largura, 8) });
        }

        /// <summary>
        /// Label at the given place: fixed text, or bound to a field (with format), or the sum of
        /// the field over the group or the report.
        /// </summary>
        protected XRLabel Rotulo(Band banda, float x, float y, float largura, string campo, string texto = null, string formato = null,
            bool negrito = false, SummaryRunning soma = SummaryRunning.None)
        {
            // Every label is 45 high and cannot grow, so long text is clipped unless the caller
            // sets CanGrow afterwards. Padding is given at 254 dpi, so 5 means half a millimetre.
            // A summary is always attached but only computes when soma is not None.
            var label = new XRLabel
            {
                LocationFloat = new DevExpress.Utils.PointFloat(x, y),
                SizeF = new SizeF(largura, 45),
                Padding = new PaddingInfo(5, 5, 0, 0, 254F),
                CanGrow = false,
                Text = texto ?? "",
                Summary = new XRSummary { Running = soma, Func = SummaryFunc.Sum }
            };
            if (negrito) label.Font = new DXFont("Arial", 8F, DXFontStyle.Bold);
            // The binding has no data source of its own, so it binds to the report's DataSource;
            // the format wraps the value, e.g. {0:n2}.
            if (campo != null) label.DataBindings.Add(new XRBinding("Text", null, campo, formato));
            banda.Controls.Add(label);
            return label;
        }
    }
}
