/*
 * Shows stock balances per deposit and product, read fresh from ControladorMovimentoEstoque at
 * each query; the filter given to the constructor decides which balance query runs. Built with
 * selecionar true, the window becomes a centred picker kept off the taskbar. Its Selecionar button
 * and a double-click on the grid both store the focused row in Selecionado and close the dialog
 * with OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.UI.Cadastros;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Stock balances of the logged-in branch per deposit and product. Opened with a filter (a
    /// deposit or a product) and as a picker, it returns the balance chosen in Selecionado.
    /// </summary>
    public class FormConsultaEstoque : FormCadastroGrid<SaldoEstoqueDto>
    {
        /// <summary>
        /// A Deposito or a Produto narrows the query; any other object, or null, lists every
        /// balance.
        /// </summary>
        private readonly object _filtro;

        public FormConsultaEstoque() : base("Estoque", false, "NomeDeposito|Depósito", "CodigoInternoProduto|Código interno",
            "ProdutoId|Produto|00000", "DescricaoProduto|Descrição", "UnidadeMedida|Unidade", "NomeCategoria|Categoria", "Localizacao|Localização",
            "Entradas|Entradas|n4", "Saidas|Saídas|n4", "Saldo|Saldo|n4", "CustoMedio|Custo médio|n4", "ValorTotalPorCustoMedio|Valor total|n2") { }

        public FormConsultaEstoque(object filtro, bool selecionar) : this()
        {
            _filtro = filtro;
            // Without selecionar, the list can only be browsed and Selecionado stays null.
            if (!selecionar) return;

            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Botao("&Selecionar", (s, e) => Selecionar()).BringToFront();
            gridView1.DoubleClick += (s, e) => Selecionar();
        }

        public SaldoEstoqueDto Selecionado { get; private set; }

        protected override IEnumerable<SaldoEstoqueDto> Consultar()
        {
            var controlador = new ControladorMovimentoEstoque();
            if (_filtro is Deposito deposito) return controlador.ObterSaldoEstoque(deposito);
            if (_filtro is Produto produto) return controlador.ObterSaldoEstoque(produto);
            return controlador.ObterSaldoEstoque();
        }

        private void Selecionar()
        {
            Selecionado = LinhaSelecionada;
            // When no row is selected nothing happens and the dialog stays open.
            if (Selecionado == null) return;
            DialogResult = DialogResult.OK;
        }
    }
}
