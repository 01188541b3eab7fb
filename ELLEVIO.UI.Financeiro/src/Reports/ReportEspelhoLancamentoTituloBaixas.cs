/*
 * Builds the settlements subreport in code. Each Coluna call adds a bold heading to the report
 * header and a bound label to the detail band at the same x, then moves _x right by the column
 * width. Margins are zero, and one font is set for the whole report.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Financeiro.Reports
{
    /// <summary>Subreport of the title mirror: the settlements (BaixaDto rows) of the title.</summary>
    public class ReportEspelhoLancamentoTituloBaixas : XtraReport
    {
        private readonly ReportHeaderBand _cabecalho = new ReportHeaderBand { HeightF = 40 };
        private readonly DetailBand _detalhe = new DetailBand { HeightF = 36 };
        /// <summary>
        /// Running left edge of the next column. After the six columns it reaches
        /// 220+420+260+220+220+276 = 1616 tenths of a millimetre.
        /// </summary>
        private float _x;

        public ReportEspelhoLancamentoTituloBaixas()
        {
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            Margins = new DXMargins(0, 0, 0, 0);
            Font = new DXFont("Consolas", 8.25f);
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 0 }, _cabecalho, _detalhe, new BottomMarginBand { HeightF = 0 } });
            Coluna("DATA", "DataBaixa", 220, "{0:dd/MM/yyyy}");
            Coluna("CONTA BANCÁRIA", "ContaBancaria", 420, null);
            Coluna("DOCUMENTO", "Documento", 260, null);
            Coluna("JUROS", "Juros", 220, "{0:N2}");
            Coluna("DESCONTOS", "Descontos", 220, "{0:N2}");
            Coluna("VALOR", "ValorDaBaixa", 276, "{0:N2}");
        }

        private void Coluna(string titulo, string campo, float largura, string formato)
        {
            // Money columns, recognised by the {0:N2} format, align right; dates and text align
            // left.
            var alinhamento = formato == "{0:N2}" ? TextAlignment.TopRight : TextAlignment.TopLeft;
            _cabecalho.Controls.Add(new XRLabel { Text = titulo, LeftF = _x, TopF = 0, WidthF = largura, HeightF = 36, TextAlignment = alinhamento, Font = new DXFont("Consolas", 8.25f, DXFontStyle.Bold), Borders = BorderSide.Bottom });
            var valor = new XRLabel { LeftF = _x, TopF = 0, WidthF = largura, HeightF = 36, TextAlignment = alinhamento, CanGrow = false };
            // Binds Text to the field of the current row with the given format; a null format
            // passes no format string.
            valor.DataBindings.Add(new XRBinding("Text", null, campo, formato));
            _detalhe.Controls.Add(valor);
            _x += largura;
        }
    }
}
