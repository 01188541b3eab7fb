/*
 * Builds the general financial report screens. Each form collects either a period or a fiscal
 * year, plus the category and the regime, and turns them into a DefinicaoRelatorioFinanceiroGeral.
 * The facade of the chosen regime fills that definition with postings, which are then bound to a
 * report. The abstract base owns the shared controls and the path Definicao, then Processar, then
 * Relatorio, and each subclass picks the type, level and report class in its Gerar. The definition
 * is one mutable object: a subclass may set extra options on it between Definicao and Processar,
 * and the facade writes its postings back into the same instance.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Fachada;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Financeiro.Reports;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Options of the general financial reports: the period (or the fiscal year), revenues or
    /// expenses and the regime; the facade of the regime fills the definition's postings, which
    /// the report of each screen prints.
    /// </summary>
    public abstract class FormReportFinanceiroGeral : FormRelatorioFinanceiro
    {
        /// <summary>
        /// True for fiscal-year screens, where a year field replaces the period; Validar and
        /// Definicao both branch on it.
        /// </summary>
        private readonly bool _anual;
        /// <summary>
        /// Created only when _anual is true and null otherwise, so it is read only on the _anual
        /// paths.
        /// </summary>
        private readonly TextEdit txtAno;
        /// <summary>
        /// Null when the screen is built with categoria false; Definicao then falls back to
        /// Despesas unless the caller passes a category.
        /// </summary>
        private readonly ComboBoxEdit cboCategoria;
        /// <summary>
        /// The selected index is cast straight to RegimeRelatorio, so the order of the options
        /// below is tied to the numeric values of that enum.
        /// </summary>
        private readonly ComboBoxEdit cboRegime;

        /// <summary>
        /// Controls appear in call order: year or period, then category, then regime. Subclass
        /// constructors run after this one, so their own controls, such as Nível, come last.
        /// </summary>
        protected FormReportFinanceiroGeral(IReportViewer reportViewer, Image logotipo, string filial, string titulo, bool anual, bool categoria = true)
            : base(reportViewer, logotipo, filial, titulo)
        {
            _anual = anual;
            if (anual)
            {
                // Defaults to the current year, and MaxLength keeps the text to four characters.
                txtAno = Campo("Exercício", new TextEdit { EditValue = DateTime.Today.Year }, 80);
                txtAno.Properties.MaxLength = 4;
            }
            else Periodo();
            if (categoria) cboCategoria = Opcoes("Categoria", 200, "RECEITAS", "DESPESAS");
            cboRegime = Opcoes("Regime", 200, "CAIXA", "COMPETÊNCIA (EMISSÃO)", "COMPETÊNCIA (VENCIMENTO)");
        }

        protected override bool Validar()
        {
            // Period screens rely on the base check of their dates.
            if (!_anual) return base.Validar();
            // Accepts only 1901 to 2999, so int.Parse in Definicao receives a valid integer and
            // new DateTime gets a valid year.
            return Exigir(int.TryParse(txtAno.Text, out var ano) && ano > 1900 && ano < 3000, "Informe o exercício.", txtAno);
        }

        /// <summary>A definition of the chosen period with the options of this screen.</summary>
        protected DefinicaoRelatorioFinanceiroGeral Definicao(TipoRelatorio tipo, NivelRelatorio nivel, CategoriaRelatorio? categoria = null)
        {
            // A year N becomes 1 January to 31 December of N; period screens take the dates of the
            // base form unchanged.
            var inicio = _anual ? new DateTime(int.Parse(txtAno.Text), 1, 1) : DataInicial;
            var fim = _anual ? new DateTime(inicio.Year, 12, 31) : DataFinal;
            return Definicao(inicio, fim, tipo, nivel, categoria);
        }

        /// <summary>
        /// A category from the caller wins. Without one, index 0 of cboCategoria gives Receitas,
        /// and any other index gives Despesas. With no combo at all, null?.SelectedIndex is null,
        /// which is not 0, so the result is also Despesas.
        /// </summary>
        private DefinicaoRelatorioFinanceiroGeral Definicao(DateTime inicio, DateTime fim, TipoRelatorio tipo, NivelRelatorio nivel, CategoriaRelatorio? categoria)
        {
            return new DefinicaoRelatorioFinanceiroGeral(inicio, fim)
            {
                Tipo = tipo,
                NivelRelatorio = nivel,
                Categoria = categoria ?? (cboCategoria?.SelectedIndex == 0 ? CategoriaRelatorio.Receitas : CategoriaRelatorio.Despesas),
                Regime = (RegimeRelatorio)cboRegime.SelectedIndex
            };
        }

        /// <summary>Fills the definition's postings through the facade of its regime.</summary>
        protected static DefinicaoRelatorioFinanceiroGeral Processar(DefinicaoRelatorioFinanceiroGeral definicao)
        {
            // Only Caixa goes to the cash facade. Both competência options go to the competência
            // facade, which receives the chosen regime inside the definition.
            if (definicao.Regime == RegimeRelatorio.Caixa) new FachadaFinanceiroGeralRegimeCaixa().Processar(definicao);
            else new FachadaFinanceiroGeralRegimeCompetencia().Processar(definicao);
            // The facade fills the given instance, and returning that same object lets callers
            // write Processar(Definicao(...)).
            return definicao;
        }

        /// <summary>Year summary: the facade adds each amount to its month too (TotalMes01..12).</summary>
        protected DefinicaoRelatorioFinanceiroGeral ProcessarAnual(NivelRelatorio nivel) => Processar(Definicao(TipoRelatorio.Sintetico, nivel));

        protected XtraReport Relatorio(XtraReport report, DefinicaoRelatorioFinanceiroGeral definicao)
        {
            // The report rows are the postings only; header values come from the definition passed
            // to the report's own constructor.
            report.DataSource = definicao.Lancamentos;
            return report;
        }
    }

    public class FormReportFinanceiroSintetico : FormReportFinanceiroGeral
    {
        private readonly DevExpress.XtraEditors.ComboBoxEdit cboNivel;

        public FormReportFinanceiroSintetico(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Relatório financeiro sintético", false)
        {
            // The index is shifted by one before the cast: SETOR at index 0 becomes NivelRelatorio
            // value 1, and SUB-NÍVEIS at index 2 becomes value 3.
            cboNivel = Opcoes("Nível", 200, "SETOR", "FONTE / CENTRO DE CUSTO", "SUB-NÍVEIS");
        }

        protected override XtraReport Gerar()
        {
            var definicao = Processar(Definicao(TipoRelatorio.Sintetico, (NivelRelatorio)(cboNivel.SelectedIndex + 1)));
            return Relatorio(new ReportFinanceiroSinteticoListagem(_logotipo, _filial, definicao), definicao);
        }
    }

    public class FormReportSinteticoAgrupadoPorConta : FormReportFinanceiroGeral
    {
        public FormReportSinteticoAgrupadoPorConta(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Relatório financeiro sintético agrupado por conta", false) { }

        protected override XtraReport Gerar()
        {
            var definicao = Definicao(TipoRelatorio.Analitico, NivelRelatorio.Lancamentos);
            // Set before Processar so the flag is already on the definition when the facade runs.
            // The definition is built at the analytic posting level even though a synthetic
            // listing prints it.
            definicao.AgruparPorConta = true;
            Processar(definicao);
            return Relatorio(new ReportFinanceiroSinteticoListagem(_logotipo, _filial, definicao), definicao);
        }
    }

    public class FormReportFinanceiroPorPorConta : FormReportFinanceiroGeral
    {
        public FormReportFinanceiroPorPorConta(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Relatório financeiro analítico por conta", false) { }

        protected override XtraReport Gerar()
        {
            var definicao = Processar(Definicao(TipoRelatorio.Analitico, NivelRelatorio.Lancamentos));
            return Relatorio(new ReportFinanceiroAnaliticoPorConta(_logotipo, _filial, definicao), definicao);
        }
    }

    public class FormReportFinanceiroPorResultado : FormReportFinanceiroGeral
    {
        private readonly SearchLookUpEdit ctlGrupoResultado;
        private readonly SearchLookUpEdit ctlCentroResultado;
        /// <summary>
        /// Both lists start empty so Preencher and Selecionado always get a list;
        /// CarregarDependenciasAsync replaces them.
        /// </summary>
        private List<GrupoResultado> _grupos = new List<GrupoResultado>();
        private List<CentroResultado> _centros = new List<CentroResultado>();

        public FormReportFinanceiroPorResultado(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Relatório financeiro analítico por grupo ou centro de resultado", false)
        {
            ctlGrupoResultado = Lista("Grupo de resultado", "Nome", "GrupoResultadoId");
            ctlCentroResultado = Lista("Centro de resultado", "Nome", "CentroResultadoId");
        }

        public override async Task CarregarDependenciasAsync()
        {
            // Both queries run on one worker thread, and each field is assigned only after its
            // ToList completes.
            await Task.Run(() =>
            {
                _grupos = new ControladorGrupoResultado().Consultar().ToList();
                _centros = new ControladorCentroResultado().Consultar().ToList();
            });
        }

        /// <summary>
        /// Fills the two pickers from the lists loaded in CarregarDependenciasAsync.
        /// </summary>
        protected override void PopularDependencias()
        {
            Preencher(ctlGrupoResultado, _grupos);
            Preencher(ctlCentroResultado, _centros);
        }

        protected override XtraReport Gerar()
        {
            var definicao = Definicao(TipoRelatorio.Analitico, NivelRelatorio.Lancamentos);
            // Group and centre are put on the definition before Processar, so the facade receives
            // them together with the period and regime.
            definicao.GrupoResultado = Selecionado<GrupoResultado>(ctlGrupoResultado, _grupos);
            definicao.CentroResultado = Selecionado<CentroResultado>(ctlCentroResultado, _centros);
            Processar(definicao);
            return Relatorio(new ReportFinanceiroAnaliticoPorCentroDeResultadoGeral(_logotipo, _filial, definicao), definicao);
        }
    }

    /// <summary>
    /// The year screens pass anual true, so their only date input is the exercise field and the
    /// period runs from January to December.
    /// </summary>
    public class FormReportFinanceiroSinteticoAnual : FormReportFinanceiroGeral
    {
        public FormReportFinanceiroSinteticoAnual(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Relatório financeiro sintético do exercício", true) { }

        protected override XtraReport Gerar()
        {
            // Subnivel is the level used by all the year summaries here.
            var definicao = ProcessarAnual(NivelRelatorio.Subnivel);
            return Relatorio(new ReportFinanceiroSinteticoAnual(_logotipo, _filial, definicao), definicao);
        }
    }

    public class FormReportSimplificado_ReceitasEDespesas : FormReportFinanceiroGeral
    {
        public FormReportSimplificado_ReceitasEDespesas(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Receitas e despesas no período", false) { }

        protected override XtraReport Gerar()
        {
            var definicao = Processar(Definicao(TipoRelatorio.Sintetico, NivelRelatorio.Subnivel));
            return Relatorio(new ReportSimplificadoReceitasNoPeriodo(_logotipo, _filial, definicao), definicao);
        }
    }

    public class FormReportSimplificado_ReceitasDespesasAnual : FormReportFinanceiroGeral
    {
        public FormReportSimplificado_ReceitasDespesasAnual(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Receitas e despesas no exercício", true) { }

        protected override XtraReport Gerar()
        {
            var definicao = ProcessarAnual(NivelRelatorio.Subnivel);
            return Relatorio(new ReportRelatorioReceitasEDespesasAnual(_logotipo, _filial, definicao), definicao);
        }
    }

    public class FormReportRelatorioIgreja_EntradasSaidasAnual : FormReportFinanceiroGeral
    {
        public FormReportRelatorioIgreja_EntradasSaidasAnual(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Relatório de entradas e saídas do exercício", true)
        {
        }

        protected override XtraReport Gerar()
        {
            var definicao = ProcessarAnual(NivelRelatorio.Subnivel);
            return Relatorio(new ReportIgrejaRelatorioEntradasESaidasAnual(_logotipo, _filial, definicao), definicao);
        }
    }

    /// <summary>Synthetic listing of the postings: account code and name indented by level, and the amount.</summary>
    public class ReportFinanceiroSinteticoListagem : ReportListagem
    {
        /// <summary>
        /// The heading reads RECEITAS for that category and DESPESAS for any other, followed by
        /// both dates as dd/MM/yyyy. The definition's FiltroString becomes the filter line.
        /// </summary>
        public ReportFinanceiroSinteticoListagem(Image logotipo, string filial, DefinicaoRelatorioFinanceiroGeral definicao)
            : base(logotipo, filial, (definicao.Categoria == CategoriaRelatorio.Receitas ? "RECEITAS" : "DESPESAS") + " DE " + definicao.DataInicial.ToString("dd/MM/yyyy") + " ATÉ " + definicao.DataFinal.ToString("dd/MM/yyyy"), definicao.FiltroString)
        {
            // Column widths add up to 760, and only Valor has a number format (n2).
            Coluna("CONTA", "CodigoConta", 150);
            Coluna("NOME", "Nome", 330);
            Coluna("PESSOA", "PessoaRazaoSocial", 170);
            Coluna("VALOR", "Valor", 110, "n2");
        }
    }
}
