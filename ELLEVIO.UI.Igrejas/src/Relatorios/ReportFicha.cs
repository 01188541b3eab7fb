/*
 * Builds a record report entirely in code. The page is A4, 2100 × 2970 tenths of a millimetre,
 * with 140 side margins and 180 top and bottom margins, leaving 2100 − 280 = 1820 of width. The
 * page header repeats the organization, the upper-cased title and the logo. The detail band
 * repeats per row with one 50-high caption/value line per field and a separator line.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Igrejas.Relatorios
{
    /// <summary>
    /// Record layout of the church module (member forms, letters, cards, certificates): logo,
    /// organization and title on each page, then for each row of DataSource one caption and one
    /// bound value per line. Sizes are in tenths of a millimetre; 1820 is the width between the
    /// margins.
    /// </summary>
    public class ReportFicha : XtraReport
    {
        /// <summary>
        /// A null titulo throws at ToUpper; a null organizacao prints as empty.
        /// </summary>
        public ReportFicha(Image logotipo, string organizacao, string titulo, params (string Rotulo, string Campo, string Formato)[] campos)
        {
            var fonte = new DXFont("Consolas", 9.75f);
            var negrito = new DXFont("Consolas", 12f, DXFontStyle.Bold);
            var cabecalho = new PageHeaderBand { HeightF = 240f };
            // Grows 50 per field plus 60 for the separator; three fields give 210.
            var detalhe = new DetailBand { HeightF = 60f + campos.Length * 50f };
            // The two text lines span 1550, and the logo box sits at x 1600 to 1820, the right
            // edge of the printable width.
            cabecalho.Controls.AddRange(new XRControl[] {
                new XRLabel { Text = organizacao ?? "", Font = negrito, LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(1550f, 53f) },
                new XRLabel { Text = titulo.ToUpper(), Font = negrito, LocationFloat = new DevExpress.Utils.PointFloat(0f, 53f), SizeF = new SizeF(1550f, 53f) },
                new XRPictureBox { Image = logotipo, LocationFloat = new DevExpress.Utils.PointFloat(1600f, 0f), SizeF = new SizeF(220f, 220f), Sizing = ImageSizeMode.ZoomImage } });

            // Each field advances y by 50, so field n starts at 50 × n.
            float y = 0;
            foreach (var campo in campos)
            {
                // Captions take x 0 to 500 and values take 500 to 1820. An empty caption leaves
                // only the value visible.
                detalhe.Controls.Add(new XRLabel { Text = campo.Rotulo, Font = fonte, LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(500f, 50f) });
                var valor = new XRLabel { Font = fonte, LocationFloat = new DevExpress.Utils.PointFloat(500f, y), SizeF = new SizeF(1320f, 50f) };
                // A null format binds the raw value text.
                valor.DataBindings.Add(new XRBinding("Text", null, campo.Campo, campo.Formato));
                detalhe.Controls.Add(valor);
                y += 50f;
            }
            // Drawn 20 below the last field line and 13 high, inside the 60 reserved in the band
            // height.
            detalhe.Controls.Add(new XRLine { LineWidth = 2, LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 20f), SizeF = new SizeF(1820f, 13f) });

            // The 180-high margin bands match the top and bottom margins set below.
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 180f }, cabecalho, detalhe, new BottomMarginBand { HeightF = 180f } });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            PageWidth = 2100;
            PageHeight = 2970;
            Margins = new DXMargins(140f, 140f, 180f, 180f);
        }
    }
}
