/*
 * Collects a period and an optional employee and product, runs the protective equipment
 * consumption query for the logged-in branch and shows the result as a report.
 * CarregarDependenciasAsync loads the lookup lists off the UI thread before PopularDependencias
 * binds them. ProcessarAsync fills _resultado and _filtro, which Visualizar then reads, so it must
 * complete first.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Dal.Estoque;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Options of the protective equipment (EPI) report: a period and, optionally, one employee
    /// and one product; the report groups the items by employee.
    /// </summary>
    public class FormRelatorioConsumoEPI : FormRelatorioProducao
    {
        private readonly TextEdit txtDataInicial, txtDataFinal;
        private readonly SearchLookUpEdit ctlFuncionario, ctlProduto;
        private IDXSearchLookUpEditController<Pessoa> LookupFuncionario;
        private IDXSearchLookUpEditController<Produto> LookupProduto;
        private List<Pessoa> _listaPessoa;
        private List<Produto> _listaProduto;
        private IList<MovimentoItemDto> _resultado;
        private string _filtro;

        public FormRelatorioConsumoEPI(IAcionadorDeMenus acionadorDeMenus) : base(acionadorDeMenus, "Relatório de consumo de EPI's", 480, 200)
        {
            txtDataInicial = Campo("Data inicial", Data(), 12, 16, 110);
            txtDataFinal = Campo("Data final", Data(), 130, 16, 110);
            // Each lookup is a narrow SearchLookUpEdit paired with a read-only TextEdit, which the
            // controller below uses as the text control for the selected name.
            ctlFuncionario = Campo("Funcionário (opcional)", new SearchLookUpEdit(), 12, 60, 80);
            var txtFuncionario = Campo(" ", new TextEdit { TabStop = false }, 96, 60, 372);
            ctlProduto = Campo("Produto (opcional)", new SearchLookUpEdit(), 12, 104, 80);
            var txtProduto = Campo(" ", new TextEdit { TabStop = false }, 96, 104, 372);
            txtFuncionario.Properties.ReadOnly = txtProduto.Properties.ReadOnly = true;
            LookupFuncionario = new DXSearchLookUpEditController<Pessoa>().Control(ctlFuncionario).ValueProperty(x => x.PessoaId).TextProperty(x => x.RazaoSocial).TextControl(txtFuncionario).DisplayLenght(5);
            LookupProduto = new DXSearchLookUpEditController<Produto>().Control(ctlProduto).ValueProperty(x => x.ProdutoId).TextProperty(x => x.Descricao).TextControl(txtProduto).DisplayLenght(5);
        }

        public override Task CarregarDependenciasAsync()
        {
            return Task.Run(() =>
            {
                // All people and all products are loaded, inactive products included, unlike the
                // product lookups of the editors.
                _listaPessoa = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
                _listaProduto = new ControladorProduto().Consultar().OrderBy(x => x.Descricao).ToList();
            });
        }

        protected override void PopularDependencias()
        {
            LookupFuncionario.UpdateDataSource(_listaPessoa);
            LookupProduto.UpdateDataSource(_listaProduto);
        }

        protected override bool Validar()
        {
            // Both dates are required, and the start may equal the end, so a single day is a valid
            // period.
            return Exigir(txtDataInicial.EditValue.IsDateTime(), "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.EditValue.IsDateTime(), "Informe a data final.", txtDataFinal)
                && Exigir(txtDataInicial.EditValue.ToDateTime() <= txtDataFinal.EditValue.ToDateTime(), "A data inicial não pode ser maior que a data final.", txtDataInicial);
        }

        public override async Task ProcessarAsync()
        {
            // The inputs are read on the UI thread before the query moves to a worker thread.
            DateTime dataInicial = txtDataInicial.EditValue.ToDateTime(), dataFinal = txtDataFinal.EditValue.ToDateTime();
            var funcionario = LookupFuncionario.GetSelectedItem();
            var produto = LookupProduto.GetSelectedItem();
            // The filter text names the period in dd/MM/yyyy and adds the product only when one is
            // chosen; it is handed to the report in Visualizar.
            _filtro = $"Período: {dataInicial:dd/MM/yyyy} a {dataFinal:dd/MM/yyyy}" + (produto == null ? "" : "  Produto: " + produto.Descricao);
            // The repository takes its filter through the lambda, and a null employee or product
            // is passed as it is. The rows are sorted by Destino and then by issue date, which
            // keeps each destination's items together for the grouped report.
            _resultado = await Task.Run(() => new RepositorioMovimentacaoEstoque(p =>
            {
                p.Filial = FilialSingleton.Instancia.FilialLogada;
                p.DataInicial = dataInicial;
                p.DataFinal = dataFinal;
                p.Funcionario = funcionario;
                p.Produto = produto;
            }).ConsultarConsumoEPIs().OrderBy(x => x.Destino).ThenBy(x => x.DataEmissao).ToList());
        }

        protected override void Visualizar()
        {
            // Reads the _resultado and _filtro set by the last ProcessarAsync, together with the
            // logo and company name from the preferences.
            var relatorio = new ReportConsumoEPI(Menus.Preferencias.ParametroGeralLogotipoImagem, Menus.Preferencias.FilialRazaoSocial, _filtro);
            relatorio.DataSource = _resultado;
            Menus.ReportViewer.Show(relatorio, "Consumo de EPI's", true);
        }
    }
}
