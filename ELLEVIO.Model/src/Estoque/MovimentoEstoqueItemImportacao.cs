/*
 * Pairs an item read from an incoming document with the product and amounts it maps to in this
 * system. The incoming side holds EAN, description, quantity, unit and values. The pair reports
 * whether the mapping is complete.
 */
namespace ELLEVIO.Model.Estoque
{
    public class MovimentoEstoqueItemImportacao
    {
        public int SequenciaItem { get; set; }

        public string EANProdutoOrigem { get; set; }

        public string DescricaoProdutoOrigem { get; set; }

        public decimal QuantidadeOrigem { get; set; }

        public string UnidadeMedidaOrigem { get; set; }

        public decimal ValorUnitarioOrigem { get; set; }

        public decimal BaseCalculoICMS { get; set; }

        public decimal ValorICMS { get; set; }

        public decimal ValorIPI { get; set; }

        /// <summary>
        /// Derived on each read: 3 units at 4.00 give 12.00, and the destination side is computed
        /// the same way.
        /// </summary>
        public decimal ValorTotalOrigem { get { return QuantidadeOrigem * ValorUnitarioOrigem; } }

        public Produto ProdutoDestino { get; set; }

        public string EANProdutoDestino { get; set; }

        public decimal QuantidadeDestino { get; set; }

        public decimal ValorUnitarioDestino { get; set; }

        public decimal ValorDescontoDestino { get; set; }

        /// <summary>
        /// The destination discount is not subtracted here, so it never affects the match below.
        /// </summary>
        public decimal ValorTotalDestino { get { return QuantidadeDestino * ValorUnitarioDestino; } }

        /// <summary>
        /// Exact decimal equality. A unit conversion that rounds, for example 3 × 0.333 against
        /// 1.00, gives a mismatch.
        /// </summary>
        public bool ValoresConferem { get { return ValorTotalOrigem == ValorTotalDestino; } }

        /// <summary>
        /// Linked only when a destination product is set and both totals match exactly. Editing a
        /// quantity or unit value on either side can unlink an item.
        /// </summary>
        public bool Vinculado { get { return ProdutoDestino != null && ValoresConferem; } }
    }
}
