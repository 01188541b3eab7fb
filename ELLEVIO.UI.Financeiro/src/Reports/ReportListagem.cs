/*
 * Builds a DevExpress tabular report entirely in code. The constructor sets the margins and the
 * font, lays out the page header (logo, branch, title, filter, page number and a rule) and adds a
 * report footer with a record count. Subclasses then call Agrupar and Coluna in their own
 * constructors, and the columns are placed left to right through _x. Order matters: Coluna adds
 * subtotal labels only to group footers that already exist. Agrupar also reads Sintetico as it
 * stands at that moment, so Sintetico must be set first and groups declared before any totaled
 * column.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Drawing;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Tabular report of the financial module: logo, branch, title and filter on each page, one
    /// line per row of DataSource with the columns given, optional groups with their subtotals,
    /// and the record count and totals at the end.
    /// </summary>
    public class ReportListagem : XtraReport
    {
        /// <summary>
        /// The height of 100 leaves room for the header labels (top 0 to 72), the rule at 78 and
        /// the column captions that Coluna adds at 82.
        /// </summary>
        private readonly PageHeaderBand _cabecalho = new PageHeaderBand { HeightF = 100 };
        private readonly DetailBand _detalhe = new DetailBand { HeightF = 17 };
        private readonly ReportFooterBand _rodape = new ReportFooterBand { HeightF = 40 };
        /// <summary>
        /// These are the group footers in the order Agrupar created them; Coluna adds a group
        /// subtotal to each one already here.
        /// </summary>
        private readonly List<GroupFooterBand> _rodapesDeGrupo = new List<GroupFooterBand>();
        /// <summary>
        /// Left edge of the next column, starting at 0. It grows by each column width, so three
        /// columns of 75, 300 and 110 start at 0, 75 and 375.
        /// </summary>
        private float _x;

        public ReportListagem(Image logotipo, string filial, string titulo, string filtro = null, bool paisagem = false)
        {
            Landscape = paisagem;
            Margins = new DXMargins(40, 40, 40, 40);
            Font = new DXFont("Arial", 8f);
            // The printable width is the page width minus the two 40 margins, for example 850 − 80
            // = 770 in portrait or 1100 − 80 = 1020 in landscape.
            var largura = (paisagem ? 1100 : 850) - 80;
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 40 }, _cabecalho, _detalhe, _rodape, new BottomMarginBand { HeightF = 40 } });
            _cabecalho.Controls.AddRange(new XRControl[]
            {
                new XRPictureBox { Image = logotipo, LeftF = 0, TopF = 0, WidthF = 90, HeightF = 55, Sizing = ImageSizeMode.ZoomImage },
                new XRLabel { Text = filial, LeftF = 100, TopF = 0, WidthF = largura - 220, HeightF = 20, Font = new DXFont("Arial", 11f, DXFontStyle.Bold) },
                new XRLabel { Text = titulo, LeftF = 100, TopF = 22, WidthF = largura - 100, HeightF = 18, Font = new DXFont("Arial", 10f, DXFontStyle.Bold) },
                new XRLabel { Text = filtro, LeftF = 100, TopF = 42, WidthF = largura - 100, HeightF = 30, Multiline = true },
                new XRPageInfo { PageInfo = PageInfo.Number, TextFormatString = "Pág.: {0}", LeftF = largura - 110, TopF = 0, WidthF = 110, TextAlignment = TextAlignment.TopRight },
                new XRLine { LeftF = 0, TopF = 78, WidthF = largura, HeightF = 2 }
            });
            var total = new XRLabel { LeftF = 0, TopF = 10, WidthF = 160, HeightF = 17, Font = new DXFont("Arial", 8f, DXFontStyle.Bold) };
            // The empty data member and the Count summary make this label count the rows of the
            // whole report.
            total.DataBindings.Add(new XRBinding("Text", null, "", "Total de registros: {0}"));
            total.Summary = new XRSummary { Running = SummaryRunning.Report, Func = SummaryFunc.Count };
            _rodape.Controls.AddRange(new XRControl[] { new XRLine { LeftF = 0, TopF = 2, WidthF = largura, HeightF = 2 }, total });
        }

        /// <summary>The detail lines are left out: only the groups and their totals print.</summary>
        protected bool Sintetico
        {
            // No separate field is kept: the value is simply the inverse of the detail band's
            // visibility.
            get => !_detalhe.Visible;
            set => _detalhe.Visible = !value;
        }

        /// <summary>
        /// Adds one column: a bold caption in the page header, a detail label bound to campo and,
        /// when totalizar is set, Sum labels at the same left and width. If formato contains "n"
        /// (for example "n2"), the caption and the values are right-aligned; "dd/MM/yyyy" or "0000"
        /// stay left-aligned.
        /// </summary>
        protected void Coluna(string titulo, string campo, float largura, string formato = null, bool totalizar = false)
        {
            var alinhamento = formato != null && formato.Contains("n") ? TextAlignment.TopRight : TextAlignment.TopLeft;
            _cabecalho.Controls.Add(new XRLabel { Text = titulo, LeftF = _x, TopF = 82, WidthF = largura, HeightF = 17, TextAlignment = alinhamento, Font = new DXFont("Arial", 8f, DXFontStyle.Bold) });
            var detalhe = new XRLabel { LeftF = _x, TopF = 0, WidthF = largura, HeightF = 17, TextAlignment = alinhamento, WordWrap = false };
            // With a null formato the value prints unformatted; otherwise "n2" becomes "{0:n2}".
            detalhe.DataBindings.Add(new XRBinding("Text", null, campo, formato == null ? null : "{0:" + formato + "}"));
            _detalhe.Controls.Add(detalhe);
            if (totalizar)
            {
                _rodape.Controls.Add(Total(campo, formato, SummaryRunning.Report, _x, largura));
                // Only group footers created before this call receive a subtotal.
                _rodapesDeGrupo.ForEach(r => r.Controls.Add(Total(campo, formato, SummaryRunning.Group, _x, largura)));
            }
            _x += largura;
        }

        /// <summary>Groups the rows by campo (outer groups first), showing rotulo and the value.</summary>
        protected void Agrupar(string campo, string rotulo, string formato = null)
        {
            // The first group gets level 10 and the second gets 9. DevExpress places higher levels
            // further out, so groups nest in the order Agrupar is called.
            var nivel = 10 - _rodapesDeGrupo.Count;
            // In the synthetic layout the group header is hidden, and the footer carries the group
            // value instead.
            var cabecalho = new GroupHeaderBand { Level = nivel, HeightF = 22, Visible = !Sintetico };
            cabecalho.GroupFields.Add(new GroupField(campo));
            var valor = new XRLabel { LeftF = 0, TopF = 3, WidthF = 600, HeightF = 17, Font = new DXFont("Arial", 8f, DXFontStyle.Bold) };
            valor.DataBindings.Add(new XRBinding("Text", null, campo, rotulo + " {0" + (formato == null ? "" : ":" + formato) + "}"));
            cabecalho.Controls.Add(valor);
            var rodape = new GroupFooterBand { Level = nivel, HeightF = 22 };
            var chave = new XRLabel { LeftF = 0, TopF = 3, WidthF = 300, HeightF = 17, Font = new DXFont("Arial", 8f, DXFontStyle.Bold) };
            // When synthetic, the footer shows rotulo and the value (for example "PESSOA: X");
            // otherwise the format "Subtotal" has no placeholder, so only that word prints.
            chave.DataBindings.Add(new XRBinding("Text", null, campo, (Sintetico ? rotulo + " {0" + (formato == null ? "" : ":" + formato) + "}" : "Subtotal")));
            rodape.Controls.Add(chave);
            _rodapesDeGrupo.Add(rodape);
            Bands.AddRange(new Band[] { cabecalho, rodape });
        }

        /// <summary>
        /// Builds a bold, right-aligned Sum label for campo over the report or the group, formatted
        /// with formato or "n2" by default.
        /// </summary>
        private static XRLabel Total(string campo, string formato, SummaryRunning alcance, float esquerda, float largura)
        {
            var total = new XRLabel { LeftF = esquerda, TopF = 3, WidthF = largura, HeightF = 17, TextAlignment = TextAlignment.TopRight, Font = new DXFont("Arial", 8f, DXFontStyle.Bold) };
            total.DataBindings.Add(new XRBinding("Text", null, campo, "{0:" + (formato ?? "n2") + "}"));
            total.Summary = new XRSummary { Running = alcance, Func = SummaryFunc.Sum };
            return total;
        }
    }
}
