/*
 * Builds a small column report at run time from (field, title, width, format) tuples. Each tuple
 * adds a bold title label to the header band and a bound label to the detail band at the same x
 * offset.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// List printed inside another report (XRSubreport): the column titles, then one line per row
    /// of DataSource. Sizes are in tenths of a millimetre.
    /// </summary>
    public class ReportItens : XtraReport
    {
        public ReportItens(params (string Campo, string Titulo, float Largura, string Formato)[] colunas)
        {
            var fonte = new DXFont("Consolas", 8.25f);
            var negrito = new DXFont("Consolas", 8.25f, DXFontStyle.Bold);
            var cabecalho = new ReportHeaderBand { HeightF = 40f };
            var detalhe = new DetailBand { HeightF = 40f };
            float x = 0;
            foreach (var coluna in colunas)
            {
                cabecalho.Controls.Add(Rotulo(coluna.Titulo, x, coluna.Largura, negrito));
                var campo = Rotulo(null, x, coluna.Largura, fonte);
                campo.DataBindings.Add(new XRBinding("Text", null, coluna.Campo, coluna.Formato));
                detalhe.Controls.Add(campo);
                // Columns sit side by side with no gap, so widths 160, 800 and 200 start at 0, 160
                // and 960.
                x += coluna.Largura;
            }

            Bands.AddRange(new Band[] { cabecalho, detalhe });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            Margins = new DXMargins(0f, 0f, 0f, 0f);
        }

        private static XRLabel Rotulo(string texto, float x, float largura, DXFont fonte)
        {
            // Labels are a fixed 40 units high, the same as both bands, and CanGrow is off, so
            // long text is cut instead of growing the row. Padding is 5 on the left and right at
            // 254 dpi, which matches tenths of a millimetre.
            return new XRLabel { Text = texto ?? "", Font = fonte, CanGrow = false, LocationFloat = new DevExpress.Utils.PointFloat(x, 0f), SizeF = new SizeF(largura, 40f), Padding = new PaddingInfo(5, 5, 0, 0, 254f) };
        }
    }
}
