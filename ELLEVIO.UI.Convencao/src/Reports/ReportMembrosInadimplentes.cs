/*
 * Builds the arrears report entirely in code. A page header holds the filial, title, logo, print
 * date, filter labels and column headings. The detail band binds each row by field name, including
 * nested InformacaoFinanceira paths. A report footer sums both amount columns. The public
 * constructor passes no grouping. The two subclasses pass a field, which adds a group header and a
 * group footer with per-group totals and blanks the order label.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// Members with annual fees in arrears: code, name, cargo, church, amount overdue and amount
    /// of the current year, with totals. The filter labels and lblOrdem ("@ordem") are filled by
    /// FormRelatorioMembrosInadimplentes. The grouped variants pass the field to group by.
    /// Sizes are in tenths of a millimetre.
    /// </summary>
    public class ReportMembrosInadimplentes : XtraReport
    {
        /// <summary>
        /// These labels are internal so the calling form can replace their placeholders. All start
        /// empty except lblOrdem in the ungrouped report.
        /// </summary>
        internal XRLabel lblFiltroCampo, lblFiltroIgreja, lblFiltroCidade, lblFiltroCargo, lblOrdem;
        private static readonly DXFont Fonte = new DXFont("Consolas", 8.25f);
        private static readonly DXFont Negrito = new DXFont("Consolas", 9.75f, DXFontStyle.Bold);

        public ReportMembrosInadimplentes(Image logotipo, string filial, int anoLimiteBonificacao) : this(logotipo, filial, anoLimiteBonificacao, null, null)
        {
        }

        protected ReportMembrosInadimplentes(Image logotipo, string filial, int anoLimiteBonificacao, string campoGrupo, string tituloGrupo)
        {
            var cabecalho = new PageHeaderBand { HeightF = 400f };
            // The title gains "(BONIFICAÇÃO ATÉ n)" only when anoLimiteBonificacao is above 0.
            // With 0 or less it stays plain.
            cabecalho.Controls.AddRange(new XRControl[] {
                Rotulo(null, filial, 0, 0, 1550, 53, new DXFont("Consolas", 12f, DXFontStyle.Bold)),
                Rotulo(null, "RELATÓRIO DE MEMBROS INADIMPLENTES" + (anoLimiteBonificacao > 0 ? " (BONIFICAÇÃO ATÉ " + anoLimiteBonificacao + ")" : ""), 0, 53, 1550, 53, Negrito),
                new XRPictureBox { Image = logotipo, LocationFloat = new DevExpress.Utils.PointFloat(1600f, 0f), SizeF = new SizeF(220f, 220f), Sizing = ImageSizeMode.ZoomImage },
                new XRPageInfo { PageInfo = PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}", LocationFloat = new DevExpress.Utils.PointFloat(1566f, 230f), SizeF = new SizeF(254f, 45f), Font = Fonte },
                lblFiltroCampo = Rotulo(null, "", 0, 120, 780, 45, Fonte), lblFiltroIgreja = Rotulo(null, "", 780, 120, 780, 45, Fonte),
                lblFiltroCidade = Rotulo(null, "", 0, 165, 780, 45, Fonte), lblFiltroCargo = Rotulo(null, "", 780, 165, 780, 45, Fonte),
                lblOrdem = Rotulo(null, campoGrupo == null ? "Ordem: @ordem" : "", 0, 210, 780, 45, Fonte),
                Rotulo(null, "Código", 0, 340, 130, 45, Fonte), Rotulo(null, "Nome", 130, 340, 620, 45, Fonte), Rotulo(null, "Cargo", 750, 340, 130, 45, Fonte),
                Rotulo(null, "Igreja", 880, 340, 560, 45, Fonte), Rotulo(null, "Em atraso", 1440, 340, 190, 45, Fonte), Rotulo(null, "Ano corrente", 1630, 340, 190, 45, Fonte),
                new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0f, 385f), SizeF = new SizeF(1820f, 10f) } });
            // The detail columns start at the same x positions as the headings above them. Their
            // widths add up to 1820, which is 2100 minus both 140 side margins.
            var detalhe = new DetailBand { HeightF = 45f };
            detalhe.Controls.AddRange(new XRControl[] {
                Rotulo("MembroId", null, 0, 0, 130, 45, Fonte, "{0:00000}"), Rotulo("Nome", null, 130, 0, 620, 45, Fonte), Rotulo("SiglaCargo", null, 750, 0, 130, 45, Fonte),
                Rotulo("IgrejaRazaoSocial", null, 880, 0, 560, 45, Fonte), Rotulo("InformacaoFinanceira.ValorEmAtraso", null, 1440, 0, 190, 45, Fonte, "{0:n2}"),
                Rotulo("InformacaoFinanceira.ValorAnoCorrente", null, 1630, 0, 190, 45, Fonte, "{0:n2}") });
            // The report footer sums every row of the report.
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 150f }, cabecalho, detalhe, Rodape(new ReportFooterBand { HeightF = 60f }, "Total geral", SummaryRunning.Report) });
            // With a group field, the header prints tituloGrupo and the value, for example
            // "Igreja: " followed by the church name. The group footer's totals cover only that
            // group.
            if (campoGrupo != null)
            {
                var grupo = new GroupHeaderBand { HeightF = 60f };
                grupo.GroupFields.Add(new GroupField(campoGrupo));
                grupo.Controls.Add(Rotulo(campoGrupo, null, 0, 10, 1820, 45, Negrito, tituloGrupo + ": {0}"));
                Bands.AddRange(new Band[] { grupo, Rodape(new GroupFooterBand { HeightF = 60f }, "Total do grupo", SummaryRunning.Group) });
            }
            // Page numbers print as four digits in the bottom margin, so page 3 shows "Pág.:
            // 0003".
            var margemInferior = new BottomMarginBand { HeightF = 150f };
            margemInferior.Controls.Add(new XRPageInfo { PageInfo = PageInfo.Number, TextFormatString = "Pág.: {0:0000}", LocationFloat = new DevExpress.Utils.PointFloat(1566f, 0f), SizeF = new SizeF(254f, 45f), Font = Fonte });
            Bands.Add(margemInferior);
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            PageWidth = 2100;
            PageHeight = 2970;
            Margins = new DXMargins(140f, 140f, 150f, 150f);
        }

        /// <summary>
        /// Puts the caption under the Igreja column and the two sums under the Em atraso and Ano
        /// corrente columns. The running mode decides whether they total the whole report or each
        /// group.
        /// </summary>
        private static Band Rodape(Band banda, string texto, SummaryRunning running)
        {
            banda.Controls.Add(Rotulo(null, texto, 880, 5, 560, 45, Negrito));
            foreach (var (campo, x) in new[] { ("InformacaoFinanceira.ValorEmAtraso", 1440f), ("InformacaoFinanceira.ValorAnoCorrente", 1630f) })
            {
                var total = Rotulo(campo, null, x, 5, 190, 45, Negrito, "{0:n2}");
                total.Summary = new XRSummary { Func = SummaryFunc.Sum, Running = running };
                banda.Controls.Add(total);
            }
            return banda;
        }

        /// <summary>
        /// A null text becomes empty. When campo is given, the label is bound to that field with
        /// the optional format. The padding is 5 units at 254 dpi, which is half a millimetre on
        /// each side.
        /// </summary>
        private static XRLabel Rotulo(string campo, string texto, float x, float y, float largura, float altura, DXFont fonte, string formato = null)
        {
            var rotulo = new XRLabel { Text = texto ?? "", Font = fonte, CanGrow = false, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(largura, altura), Padding = new PaddingInfo(5, 5, 0, 0, 254f) };
            if (campo != null) rotulo.DataBindings.Add(new XRBinding("Text", null, campo, formato));
            return rotulo;
        }
    }

    /// <summary>
    /// Groups the rows by church name with "Igreja:" headings and per-church totals.
    /// </summary>
    public class ReportMembrosInadimplentesPorIgreja : ReportMembrosInadimplentes
    {
        public ReportMembrosInadimplentesPorIgreja(Image logotipo, string filial, int anoLimiteBonificacao)
            : base(logotipo, filial, anoLimiteBonificacao, "IgrejaRazaoSocial", "Igreja")
        {
        }
    }

    /// <summary>
    /// Groups the rows by NomeCampo with "Campo:" headings and per-campo totals.
    /// </summary>
    public class ReportMembrosInadimplentesPorCampo : ReportMembrosInadimplentes
    {
        public ReportMembrosInadimplentesPorCampo(Image logotipo, string filial, int anoLimiteBonificacao)
            : base(logotipo, filial, anoLimiteBonificacao, "NomeCampo", "Campo")
        {
        }
    }
}
