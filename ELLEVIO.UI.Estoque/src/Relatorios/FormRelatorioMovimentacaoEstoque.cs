/*
 * Builds a report of stock movement entries over a date range for the logged-in branch, with
 * optional filters by type, person, origin deposit and destination deposit, and a choice of
 * grouping. People and the branch's deposits are loaded together on a worker thread. The two
 * deposit lookups share one list. ProcessarAsync packs the control values into
 * ParametrosMovimentacaoEstoque on the calling thread, then builds the report on a worker thread.
 * The combo indexes are converted directly into enum values and indexes into Grupos, so the item
 * order of each combo is part of the contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Movement items of a period of the logged-in branch, of one type or all, grouped as chosen.
    /// The person applies to entries, the deposits as the movement type uses them.
    /// </summary>
    public class FormRelatorioMovimentacaoEstoque : FormRelatorioEstoque
    {
        /// <summary>
        /// Each entry is "field|caption format" and is picked by the grouping combo's index, so its
        /// order must match the items in cboAgrupamento. For example, index 1 (PESSOA) gives
        /// "RazaoSocial|Pessoa: {0}".
        /// </summary>
        private static readonly string[] Grupos = { "DataEmissao|Data: {0:dd/MM/yyyy}", "RazaoSocial|Pessoa: {0}",
            "DepositoOrigem|Depósito de origem: {0}", "DepositoDestino|Depósito de destino: {0}", "Descricao|Produto: {0}" };
        private readonly ComboBoxEdit cboTipo, cboAgrupamento;
        private readonly TextEdit txtDataInicial, txtDataFinal;
        private readonly IDXSearchLookUpEditController<Pessoa> LookUpPessoas;
        private readonly IDXSearchLookUpEditController<Deposito> LookUpOrigem, LookUpDestino;
        private readonly SearchLookUpEdit ctlPessoa, ctlOrigem, ctlDestino;
        private List<Pessoa> _listaPessoas;
        private List<Deposito> _listaDepositos;

        public FormRelatorioMovimentacaoEstoque(IReportViewer viewer, IPreferencias preferencias) : base("Movimentação de estoque", preferencias, viewer)
        {
            cboTipo = Combo("Tipo", 180, "TODOS", "ENTRADA", "TRANSFERÊNCIA", "AJUSTE");
            txtDataInicial = Data("Data inicial");
            txtDataInicial.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtDataFinal = Data("Data final");
            // The index is cast to TipoAgrupamento and also used to pick the entry from Grupos, so
            // these items, that enum and the array must stay aligned.
            cboAgrupamento = Combo("Agrupar por", 200, "DATA", "PESSOA", "DEPÓSITO DE ORIGEM", "DEPÓSITO DE DESTINO", "PRODUTO");
            NovaLinha();
            LookUpPessoas = Lookup<Pessoa>("Pessoa (em branco: todas)", 604, x => x.PessoaId, x => x.RazaoSocial, out ctlPessoa);
            NovaLinha();
            LookUpOrigem = Lookup<Deposito>("Depósito de origem (em branco: todos)", 604, x => x.DepositoId, x => x.Nome, out ctlOrigem, 3);
            NovaLinha();
            // Both deposit lookups are fed the same list of the branch's deposits.
            LookUpDestino = Lookup<Deposito>("Depósito de destino (em branco: todos)", 604, x => x.DepositoId, x => x.Nome, out ctlDestino, 3);
            FinalizarLayout();
        }

        public override async Task CarregarDependenciasAsync()
        {
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            // Both queries run one after the other inside a single worker task. The branch id is
            // captured beforehand as a plain int.
            await Task.Run(() =>
            {
                _listaPessoas = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
                _listaDepositos = new ControladorDeposito().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.Nome).ToList();
            });
        }

        protected override void PopularDependencias()
        {
            LookUpPessoas.UpdateDataSource(_listaPessoas);
            LookUpOrigem.UpdateDataSource(_listaDepositos);
            LookUpDestino.UpdateDataSource(_listaDepositos);
        }

        /// <summary>
        /// Only the dates are required, and an end date equal to the start date is accepted. Blank
        /// person or deposit selections pass through as null, meaning no filter.
        /// </summary>
        protected override bool Validar() =>
            Exigir(txtDataInicial.EditValue is DateTime, "Informe a data inicial.", txtDataInicial)
            && Exigir(txtDataFinal.EditValue is DateTime && txtDataFinal.EditValue.ToDateTime() >= txtDataInicial.EditValue.ToDateTime(), "Informe a data final.", txtDataFinal);

        public override async Task ProcessarAsync()
        {
            // Every control is read here, on the calling thread; the worker lambda uses only this
            // object and the strings built below.
            var parametros = new ParametrosMovimentacaoEstoque
            {
                Filial = FilialSingleton.Instancia.FilialLogada,
                Tipo = (TipoMovimentacaoEstoque)cboTipo.SelectedIndex,
                DataInicial = txtDataInicial.EditValue.ToDateTime(),
                DataFinal = txtDataFinal.EditValue.ToDateTime(),
                Agrupamento = (TipoAgrupamento)cboAgrupamento.SelectedIndex,
                Pessoa = LookUpPessoas.GetSelectedItem(),
                DepositoOrigem = LookUpOrigem.GetSelectedItem(),
                DepositoDestino = LookUpDestino.GetSelectedItem()
            };
            string subtitulo = $"Período: {parametros.DataInicial:dd/MM/yyyy} a {parametros.DataFinal:dd/MM/yyyy} - Tipo: {cboTipo.Text}";
            string grupo = Grupos[cboAgrupamento.SelectedIndex];

            Relatorio = await Task.Run(() => new ReportMovimentacaoEstoque(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial, subtitulo, grupo)
            {
                DataSource = new ControladorMovimentoEstoque().ObterLancamentosDoEstoque(parametros)
            });
        }
    }
}
