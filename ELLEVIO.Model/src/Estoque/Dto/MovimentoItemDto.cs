/*
 * Describes one product line in a stock movement listing, with movement type, document number,
 * origin, destination, unit purchase value and separate entry and exit quantities.
 */
using System;

namespace ELLEVIO.Model.Estoque.Dto
{
    public sealed class MovimentoItemDto
    {
        #region Propriedades

        public TipoMovimentacaoEstoque Tipo { get; set; }

        public int MovimentoId { get; set; }

        public DateTime DataEmissao { get; set; }

        public string NumeroDocumento { get; set; }

        public string Origem { get; set; }

        public string Destino { get; set; }

        public int ProdutoId { get; set; }

        public string Descricao { get; set; }

        public string UnidadeMedida { get; set; }

        public decimal ValorUnitarioDeCompra { get; set; }

        public decimal Entradas { get; set; }

        public decimal Saidas { get; set; }

        #endregion

        /// <summary>
        /// Values only the exits at purchase price: 4 exits at 2.50 give 10.00, and entries add
        /// nothing.
        /// </summary>
        public decimal ValorTotalSaidas { get { return Saidas * ValorUnitarioDeCompra; } }
    }
}
