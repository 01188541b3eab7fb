/*
 * Builds the filter screen for one product's movement report, and then the report itself.
 * CarregarDependenciasAsync loads all products off the UI thread into _listaProdutos, sorted by
 * Descricao. PopularDependencias then hands that list to the lookup, so it must run after loading
 * or the lookup gets null. Validar gates ProcessarAsync, which relies on those checks and builds
 * the report on a worker thread into Relatorio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Entries and exits of one product in a period, in the logged-in branch.
    /// </summary>
    public class FormRelatorioMovimentacaoItem : FormRelatorioEstoque
    {
        private readonly TextEdit txtDataInicial, txtDataFinal;
        private readonly IDXSearchLookUpEditController<Produto> LookUpProdutos;
        private readonly SearchLookUpEdit ctlProduto;
        private List<Produto> _listaProdutos;

        public FormRelatorioMovimentacaoItem(IPreferencias preferencias, IReportViewer viewer) : base("Movimentação de item", preferencias, viewer)
        {
            LookUpProdutos = Lookup<Produto>("Produto", 500, x => x.ProdutoId, x => x.Descricao, out ctlProduto);
            NovaLinha();
            txtDataInicial = Data("Data inicial");
            // Defaults to day 1 of the current month; the final date starts empty and must be
            // typed.
            txtDataInicial.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtDataFinal = Data("Data final");
            FinalizarLayout();
        }

        public override async Task CarregarDependenciasAsync()
        {
            _listaProdutos = await Task.Run(() => new ControladorProduto().Consultar().OrderBy(x => x.Descricao).ToList());
        }

        protected override void PopularDependencias() => LookUpProdutos.UpdateDataSource(_listaProdutos);

        /// <summary>
        /// &amp;&amp; stops at the first failed Exigir. Equal dates pass and give a one-day report.
        /// A final date before the initial one gets the same message as an empty one.
        /// </summary>
        protected override bool Validar() =>
            Exigir(LookUpProdutos.GetSelectedItem() != null, "Informe o produto.", ctlProduto)
            && Exigir(txtDataInicial.EditValue is DateTime, "Informe a data inicial.", txtDataInicial)
            && Exigir(txtDataFinal.EditValue is DateTime && txtDataFinal.EditValue.ToDateTime() >= txtDataInicial.EditValue.ToDateTime(), "Informe a data final.", txtDataFinal);

        public override async Task ProcessarAsync()
        {
            var produto = LookUpProdutos.GetSelectedItem();
            // Read on the UI thread so the worker below only receives plain values.
            DateTime dataInicial = txtDataInicial.EditValue.ToDateTime(), dataFinal = txtDataFinal.EditValue.ToDateTime();

            Relatorio = await Task.Run(() => new ReportMovimentacaoItem(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial,
                "Movimentação de item", $"Produto: {produto.Descricao} - Período: {dataInicial:dd/MM/yyyy} a {dataFinal:dd/MM/yyyy}")
            {
                DataSource = new ControladorMovimentoEstoque().ObterMovimentacaoDeProduto(produto, dataInicial, dataFinal)
            });
        }
    }
}
