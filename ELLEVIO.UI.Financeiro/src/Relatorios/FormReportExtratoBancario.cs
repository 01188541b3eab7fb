/*
 * Prints a statement of one bank account of the logged-in branch over a period. Each subclass's
 * Consultar fills the definition with the opening balance and the postings for its kind of
 * statement. Gerar then turns the postings into rows that carry a running balance. The by-history
 * variant groups the rows by bank history and leaves out the balance column.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Statement of one bank account in a period: the query of each statement fills the opening
    /// balance and the postings, printed with the running balance.
    /// </summary>
    public abstract class FormReportExtratoBancario : FormRelatorioFinanceiro
    {
        private readonly SearchLookUpEdit ctlContaBancaria;
        private List<ContaBancaria> _contas = new List<ContaBancaria>();
        private readonly Filial _filialLogada;

        protected FormReportExtratoBancario(IReportViewer reportViewer, Image logotipo, Filial filial, string titulo)
            : base(reportViewer, logotipo, filial.RazaoSocial, titulo)
        {
            _filialLogada = filial;
            ctlContaBancaria = Lista("Conta bancária", "Nome", "ContaId");
            Periodo();
        }

        public override async Task CarregarDependenciasAsync()
        {
            // Only the accounts of the branch given to the constructor are offered.
            _contas = await Task.Run(() => new ControladorContaBancaria().Consultar().Where(x => x.FilialId == _filialLogada.FilialId).ToList());
        }

        protected override void PopularDependencias() => Preencher(ctlContaBancaria, _contas);

        /// <summary>
        /// The account check runs first, so the base period checks run only when an account is
        /// chosen.
        /// </summary>
        protected override bool Validar() => Exigir(Selecionado<ContaBancaria>(ctlContaBancaria, _contas) != null, "Selecione a conta bancária.", ctlContaBancaria) && base.Validar();

        protected abstract void Consultar(ref DefinicaoRelatorioExtratoBancario definicao);

        /// <summary>
        /// When true, the report groups by history and leaves out the balance column.
        /// </summary>
        protected virtual bool PorHistorico => false;

        protected override XtraReport Gerar()
        {
            // The definition starts with the chosen account and the period, and Consultar adds the
            // opening balance and the postings to it.
            var definicao = new DefinicaoRelatorioExtratoBancario { ContaBancaria = Selecionado<ContaBancaria>(ctlContaBancaria, _contas), PeriodoInicio = DataInicial, PeriodoFinal = DataFinal };
            Consultar(ref definicao);
            var saldo = definicao.SaldoAnterior;
            // The lambda adds to the captured saldo in list order, and ToList runs it at once. For
            // example, an opening balance of 100, then a credit of 50, then a debit of 30 give 150
            // and then 120. A null list of postings gives no rows.
            var linhas = (definicao.Lancamentos ?? new List<LancamentoBancarioDto>()).Select(x => new { x.Data, x.Documento, x.Historico, x.Favorecido, x.Complemento, x.Credito, x.Debito, x.DataConciliado, x.DataPreDatado, Saldo = saldo += x.Credito - x.Debito }).ToList();
            var conta = definicao.ContaBancaria;
            // The bank number is padded to three digits, and the filter line repeats the opening
            // balance so it appears on the printed report.
            var filtro = $"CONTA: {conta.BancoId:000} / {conta.Agencia} / {conta.Numero} - {conta.Nome}   PERÍODO: {DataInicial:dd/MM/yyyy} ATÉ {DataFinal:dd/MM/yyyy}   SALDO ANTERIOR: {definicao.SaldoAnterior:n2}";
            return new ReportExtratoBancario(_logotipo, _filial, Text.ToUpper(), filtro, PorHistorico) { DataSource = linhas };
        }

        private class ReportExtratoBancario : ReportListagem
        {
            public ReportExtratoBancario(Image logotipo, string filial, string titulo, string filtro, bool porHistorico) : base(logotipo, filial, titulo, filtro, true)
            {
                // The group is on the Historico field. The balance column is left out here because
                // the running balance follows the history order set in Consultar.
                if (porHistorico) Agrupar("Historico", "HISTÓRICO:");
                Coluna("DATA", "Data", 75, "dd/MM/yyyy");
                Coluna("DOCUMENTO", "Documento", 100);
                Coluna("HISTÓRICO", "Historico", 190);
                Coluna("FAVORECIDO / COMPLEMENTO", "Favorecido", 220);
                Coluna("CONCILIADO", "DataConciliado", 75, "dd/MM/yyyy");
                Coluna("PRÉ-DATADO", "DataPreDatado", 75, "dd/MM/yyyy");
                Coluna("CRÉDITO", "Credito", 90, "n2", true);
                Coluna("DÉBITO", "Debito", 90, "n2", true);
                if (!porHistorico) Coluna("SALDO", "Saldo", 95, "n2");
            }
        }
    }

    public class FormReportExtratoBancarioReal : FormReportExtratoBancario
    {
        public FormReportExtratoBancarioReal(IReportViewer reportViewer, Image logotipo, Filial filial) : base(reportViewer, logotipo, filial, "Extrato bancário real") { }

        protected override void Consultar(ref DefinicaoRelatorioExtratoBancario definicao) => new ConsultaExtratoReal().Executar(ref definicao);
    }

    public class FormReportExtratoBancarioConciliado : FormReportExtratoBancario
    {
        public FormReportExtratoBancarioConciliado(IReportViewer reportViewer, Image logotipo, Filial filial) : base(reportViewer, logotipo, filial, "Extrato bancário conciliado") { }

        protected override void Consultar(ref DefinicaoRelatorioExtratoBancario definicao) => new ConsultaExtratoConciliado().Executar(ref definicao);
    }

    public class FormReportExtratoBancarioDocumentoNaoConciliados : FormReportExtratoBancario
    {
        public FormReportExtratoBancarioDocumentoNaoConciliados(IReportViewer reportViewer, Image logotipo, Filial filial) : base(reportViewer, logotipo, filial, "Documentos não conciliados") { }

        protected override void Consultar(ref DefinicaoRelatorioExtratoBancario definicao) => new ConsultaExtratoNaoConciliados().Executar(ref definicao);
    }

    public class FormReportExtratoBancarioDocumentoPreDatados : FormReportExtratoBancario
    {
        public FormReportExtratoBancarioDocumentoPreDatados(IReportViewer reportViewer, Image logotipo, Filial filial) : base(reportViewer, logotipo, filial, "Documentos pré-datados") { }

        protected override void Consultar(ref DefinicaoRelatorioExtratoBancario definicao) => new ConsultaExtratoPreDatados().Executar(ref definicao);
    }

    public class FormReportExtratoBancarioPorHistorico : FormReportExtratoBancario
    {
        private readonly ComboBoxEdit cboSituacao;

        public FormReportExtratoBancarioPorHistorico(IReportViewer reportViewer, Image logotipo, Filial filial) : base(reportViewer, logotipo, filial, "Extrato por histórico bancário")
        {
            // Index 0 reads all real postings and index 1 reads only reconciled ones, as the flag
            // passed in Consultar below.
            cboSituacao = Opcoes("Lançamentos", 200, "TODOS (REAL)", "CONCILIADOS");
        }

        protected override bool PorHistorico => true;

        protected override void Consultar(ref DefinicaoRelatorioExtratoBancario definicao)
        {
            new ConsultaExtratoPorHistoricos().Executar(ref definicao, cboSituacao.SelectedIndex == 1);
            // Sorting by history and then by date happens before Gerar computes balances and
            // groups the rows. A null list is treated as empty.
            definicao.Lancamentos = (definicao.Lancamentos ?? new List<LancamentoBancarioDto>()).OrderBy(x => x.Historico).ThenBy(x => x.Data).ToList();
        }
    }
}
