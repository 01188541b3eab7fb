/*
 * Flattens one item of a stock movement together with its header fields. Each row carries the
 * type, date, counterparty, note number and deposits next to the product, unit, quantity and
 * values.
 */
using System;

namespace ELLEVIO.Model.Estoque.Dto
{
    public sealed class MovimentoEstoqueItemDto
    {
        #region Propriedades

        public int MovimentoId { get; set; }

        public TipoMovimentacao Tipo { get; set; }

        public DateTime DataEmissao { get; set; }

        public int PessoaId { get; set; }

        public string RazaoSocial { get; set; }

        public string NumeroNota { get; set; }

        public string DepositoOrigemId { get; set; }

        public string DepositoOrigem { get; set; }

        public string DepositoDestinoId { get; set; }

        public string DepositoDestino { get; set; }

        public int ProdutoId { get; set; }

        public string Descricao { get; set; }

        public string UnidadeMedida { get; set; }

        public decimal Quantidade { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Repeats the whole note's total on every item row, so summing this column over one
        /// movement's rows counts it once per item.
        /// </summary>
        public decimal ValorTotalNota { get; set; }

        #endregion
    }
}
