/*
 * Flattens a stock movement header for listing. It holds the type, issue date, counterparty names,
 * note number, origin and destination deposits, value totals and discounts. The items are kept in
 * a BindingList that list controls can bind to directly.
 */
using System;
using System.ComponentModel;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Model.Estoque.Dto
{
    [Serializable]
    public sealed class MovimentoEstoqueDto
    {
        #region Propriedades

        public int MovimentoId { get; set; }

        public TipoMovimentacao Tipo { get; set; }

        public DateTime DataEmissao { get; set; }

        public int PessoaId { get; set; }

        public string RazaoSocial { get; set; }

        public string NomeFantasia { get; set; }

        public string NumeroNota { get; set; }

        /// <summary>
        /// Deposit identifiers are held as strings here, while other identifiers in this class are
        /// integers.
        /// </summary>
        public string DepositoOrigemId { get; set; }

        public string DepositoOrigem { get; set; }

        public string DepositoDestinoId { get; set; }

        public string DepositoDestino { get; set; }

        public decimal ValorTotalProdutos { get; set; }

        public decimal Descontos { get; set; }

        public decimal ValorTotalNota { get; set; }

        public BindingList<MovimentoEstoqueItem> Itens { get; set; }

        #endregion
    }
}
