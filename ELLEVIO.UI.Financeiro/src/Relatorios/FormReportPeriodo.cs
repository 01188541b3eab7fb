/*
 * Period and person reports that query the financial data directly instead of going through the
 * general definition: cash closing, church inflows and outflows, a tither's year record, and
 * revenues and expenses per accounting classification. Each form adds its filter controls in the
 * constructor. Its Gerar runs one query, shapes the rows and binds them to a report, putting
 * totals and filters into the header text. FormReportFichaDizimista shares _pessoas across
 * CarregarDependenciasAsync, PopularDependencias, Validar and Gerar.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Relatorios;
using ELLEVIO.UI.Financeiro.Reports;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Cash closing of a period: the inflows and outflows settled, with the balances.</summary>
    public class FormReportFechamentoCaixa : FormRelatorioFinanceiro
    {
        public FormReportFechamentoCaixa(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Fechamento de caixa")
        {
            Periodo();
        }

        protected override XtraReport Gerar()
        {
            // One query returns the settled inflows, the settled outflows and the account balances
            // for the period.
            var fechamento = new ConsultaFechamentoDeCaixa().Executar(DataInicial, DataFinal);
            // Both projections list the same member names and types in the same order, so C# gives
            // them one anonymous type and Concat can join them. Changing one side alone stops the
            // build. Inflows come before outflows.
            var linhas = fechamento.Entradas.Select(x => new { Tipo = "ENTRADAS", x.DataBaixa, x.PessoaRazaoSocial, x.NumeroTitulo, x.Historico, x.ContaBancaria, x.ValorDaBaixa })
                .Concat(fechamento.Saidas.Select(x => new { Tipo = "SAÍDAS", x.DataBaixa, x.PessoaRazaoSocial, x.NumeroTitulo, x.Historico, x.ContaBancaria, x.ValorDaBaixa })).ToList();
            // The header totals are summed here from the same lists the rows show, so they agree
            // with the rows, and empty lists give 0.00. The two balances are printed as the query
            // computed them.
            var filtro = $"PERÍODO: {DataInicial:dd/MM/yyyy} ATÉ {DataFinal:dd/MM/yyyy}   SALDO ANTERIOR: {fechamento.SaldoAnteriorDasContas:n2}   ENTRADAS: {fechamento.Entradas.Sum(x => x.ValorDaBaixa):n2}   SAÍDAS: {fechamento.Saidas.Sum(x => x.ValorDaBaixa):n2}   SALDO ATUAL: {fechamento.SaldoAtual:n2}";
            return new ReportFechamentoCaixa(_logotipo, _filial, filtro) { DataSource = linhas };
        }

        private class ReportFechamentoCaixa : ReportListagem
        {
            public ReportFechamentoCaixa(Image logotipo, string filial, string filtro) : base(logotipo, filial, "FECHAMENTO DE CAIXA", filtro, true)
            {
                // Rows are grouped by Tipo, so ENTRADAS and SAÍDAS each form their own group, with
                // an empty caption prefix.
                Agrupar("Tipo", "");
                Coluna("DATA", "DataBaixa", 75, "dd/MM/yyyy");
                Coluna("PESSOA", "PessoaRazaoSocial", 260);
                Coluna("Nº DO TÍTULO", "NumeroTitulo", 100);
                Coluna("HISTÓRICO", "Historico", 270);
                Coluna("CONTA", "ContaBancaria", 150);
                Coluna("VALOR", "ValorDaBaixa", 100, "n2", true);
            }
        }
    }

    /// <summary>Church summary of a period: inflows, outflows and the balances.</summary>
    public class FormReportRelatorioIgreja_EntradasSaidas : FormRelatorioFinanceiro
    {
        public FormReportRelatorioIgreja_EntradasSaidas(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Relatório de entradas e saídas no período")
        {
            Periodo();
        }

        protected override XtraReport Gerar()
        {
            var dados = new ConsultaLancamentosFinanceirosDoPeriodo().Executar(DataInicial, DataFinal);
            // A null list from the query becomes empty, so the sums below give zero and the report
            // prints no rows.
            var lancamentos = dados.Lancamentos ?? new List<LancamentoPeriodicoItemDto>();
            // Credit and debit totals and SaldoAnterior go to the report as separate values, while
            // the rows are the postings themselves.
            return new ReportIgrejaResumoEntradasSaidas(_logotipo, _filial, DataInicial, DataFinal, lancamentos.Sum(x => x.Credito), lancamentos.Sum(x => x.Debito), dados.SaldoAnterior) { DataSource = lancamentos };
        }
    }

    /// <summary>Receipts of one person in a year, month by month.</summary>
    public class FormReportFichaDizimista : FormRelatorioFinanceiro
    {
        private readonly SearchLookUpEdit ctlPessoa;
        private readonly TextEdit txtAno;
        /// <summary>
        /// Starts empty so the picker and Selecionado have a list before loading finishes.
        /// </summary>
        private List<Pessoa> _pessoas = new List<Pessoa>();

        public FormReportFichaDizimista(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Relatório ficha de dizimista")
        {
            ctlPessoa = Lista("Dizimista", "RazaoSocial", "PessoaId");
            txtAno = Campo("Exercício", new TextEdit { EditValue = DateTime.Today.Year }, 80);
        }

        public override async Task CarregarDependenciasAsync()
        {
            // Loaded on a worker thread and sorted by RazaoSocial, so the picker lists names
            // alphabetically.
            _pessoas = await Task.Run(() => new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList());
        }

        protected override void PopularDependencias() => Preencher(ctlPessoa, _pessoas);

        /// <summary>
        /// The person is checked first, and &amp;&amp; stops there, so the year is checked only
        /// once a person is chosen. The year needs only to parse as an integer above 1900.
        /// </summary>
        protected override bool Validar() => Exigir(Selecionado<Pessoa>(ctlPessoa, _pessoas) != null, "Selecione o dizimista.", ctlPessoa)
            && Exigir(int.TryParse(txtAno.Text, out var ano) && ano > 1900, "Informe o exercício.", txtAno);

        protected override XtraReport Gerar()
        {
            var pessoa = Selecionado<Pessoa>(ctlPessoa, _pessoas);
            // Validar has already accepted this text as an integer above 1900.
            var ano = int.Parse(txtAno.Text);
            // Receipts of the chosen person paid between 1 January and 31 December of that year,
            // in any situation.
            var filtro = new FiltroRelatorioTitulo { Classificacao = FiltroClassificacaoTitulo.Recebimento, Situacao = FiltroSituacaoTitulo.Todos, PessoaId = pessoa.PessoaId, PessoaRazaoSocial = pessoa.RazaoSocial, DataPagamentoInicio = new DateTime(ano, 1, 1), DataPagamentoFinal = new DateTime(ano, 12, 31) };
            // The result is filtered again in memory by classification and person, then sorted by
            // settlement date. Mes is the MM/yyyy text of DataBaixa, and since every row falls in
            // one year, date order keeps the month groups in calendar order.
            var baixas = new ConsultaBaixas().ConsultarBaixas(filtro).Where(x => x.Classificacao == Classificacao.Recebimento && x.PessoaId == pessoa.PessoaId)
                .OrderBy(x => x.DataBaixa).Select(x => new { Mes = x.DataBaixa.ToString("MM/yyyy"), x.DataBaixa, x.NumeroTitulo, x.Historico, x.ValorDaBaixa }).ToList();
            // PessoaId prints with five digits, so 42 becomes 00042.
            return new ReportFichaDizimista(_logotipo, _filial, $"DIZIMISTA: {pessoa.PessoaId:00000} - {pessoa.RazaoSocial}   EXERCÍCIO: {ano}") { DataSource = baixas };
        }

        private class ReportFichaDizimista : ReportListagem
        {
            public ReportFichaDizimista(Image logotipo, string filial, string filtro) : base(logotipo, filial, "FICHA DE DIZIMISTA", filtro)
            {
                Agrupar("Mes", "MÊS:");
                Coluna("DATA", "DataBaixa", 80, "dd/MM/yyyy");
                Coluna("Nº DO TÍTULO", "NumeroTitulo", 110);
                Coluna("HISTÓRICO", "Historico", 380);
                Coluna("VALOR", "ValorDaBaixa", 100, "n2", true);
            }
        }
    }

    /// <summary>Revenues and expenses of the logged-in branch per accounting classification.</summary>
    public class FormReportReceitasDespesasPorClassificacaoContabil : FormRelatorioFinanceiro
    {
        private readonly CheckEdit chkSemClassificacao;

        public FormReportReceitasDespesasPorClassificacaoContabil(IReportViewer reportViewer, Image logotipo, string filial) : base(reportViewer, logotipo, filial, "Receitas e despesas por classificação contábil")
        {
            Periodo();
            // No caption is given; the check box text labels the field.
            chkSemClassificacao = Campo(null, new CheckEdit { Text = "Incluir lançamentos sem classificação" }, 300);
        }

        protected override XtraReport Gerar()
        {
            // The data comes from the branch held in FilialSingleton, while _filial is only header
            // text. The check box decides whether postings without a classification are included.
            var dados = new ConsultaResultadoPorClassificacaoContabil().Consultar(FilialSingleton.Instancia.FilialLogada, DataInicial, DataFinal, chkSemClassificacao.Checked);
            return new ReportClassificacao(_logotipo, _filial, $"PERÍODO: {DataInicial:dd/MM/yyyy} ATÉ {DataFinal:dd/MM/yyyy}") { DataSource = dados };
        }

        private class ReportClassificacao : ReportListagem
        {
            public ReportClassificacao(Image logotipo, string filial, string filtro) : base(logotipo, filial, "RECEITAS E DESPESAS POR CLASSIFICAÇÃO CONTÁBIL", filtro)
            {
                Coluna("CÓDIGO", "Codigo", 60);
                Coluna("CLASSIFICAÇÃO", "Classificacao", 120);
                Coluna("DESCRIÇÃO", "Descricao", 290);
                Coluna("RECEITAS", "Receitas", 100, "n2", true);
                Coluna("DESPESAS", "Despesas", 100, "n2", true);
            }
        }
    }
}
