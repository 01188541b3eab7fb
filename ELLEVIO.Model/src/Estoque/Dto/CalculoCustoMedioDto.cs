/*
 * Carries one dated row of a product's average-cost calculation: entry and exit quantities, unit
 * and total values, running quantity and the resulting average cost.
 */
using System;

namespace ELLEVIO.Model.Estoque.Dto
{
    public class CalculoCustoMedioDto
    {
        #region Propriedades

        public int ProdutoId { get; set; }

        public DateTime Data { get; set; }

        public decimal QuantidadeEntrada { get; set; }

        public decimal QuantidadeSaida { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorTotal { get; set; }

        public decimal QuantidadeTotal { get; set; }

        public decimal ValorCustoMedio { get; set; }

        /// <summary>
        /// Derived on each read and never stored: 10 units at an average cost of 2.50 give 25.00.
        /// </summary>
        public decimal ValorTotalDoEstoque => QuantidadeTotal * ValorCustoMedio;

        #endregion
    }
}
