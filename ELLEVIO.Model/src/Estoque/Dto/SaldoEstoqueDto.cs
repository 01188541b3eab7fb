/*
 * Reports a product's stock balance in one deposit, with its category, location and unit, and
 * values that balance in two ways.
 */
namespace ELLEVIO.Model.Estoque.Dto
{
    public sealed class SaldoEstoqueDto
    {
        #region Propriedades

        public int DepositoId { get; set; }

        public string NomeDeposito { get; set; }

        public int ProdutoId { get; set; }

        public string DescricaoProduto { get; set; }

        public string Localizacao { get; set; }

        public string CodigoInternoProduto { get; set; }

        public string UnidadeMedida { get; set; }

        public int CategoriaId { get; set; }

        public string NomeCategoria { get; set; }

        public decimal Entradas { get; set; }

        public decimal Saidas { get; set; }

        /// <summary>
        /// Computed on each read from the stored totals: 12 entries and 5 exits give 7, and more
        /// exits than entries give a negative balance.
        /// </summary>
        public decimal Saldo { get { return Entradas - Saidas; } }

        public decimal CustoMedio { get; set; }

        public decimal PrecoDeCompra { get; set; }

        /// <summary>
        /// Both value totals multiply the derived balance: 7 units at an average cost of 3.00 give
        /// 21.00, and a negative balance gives a negative value.
        /// </summary>
        public decimal ValorTotalPorCustoMedio { get { return Saldo * CustoMedio; } }

        public decimal ValorTotalPorPrecoDeCompra { get { return Saldo * PrecoDeCompra; } }
        #endregion
    }
}
