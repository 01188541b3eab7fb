/*
 * Gathers the filters for a stock movement query: branch, movement type, date range and grouping.
 * It also holds references to a person, origin and destination deposits, product, employee, asset
 * and planting.
 */
using System;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Model.Estoque.Dto
{
    public sealed class ParametrosMovimentacaoEstoque
    {
        #region Propriedades

        public Filial Filial { get; set; }

        public TipoMovimentacaoEstoque Tipo { get; set; }

        public DateTime DataInicial { get; set; }

        public DateTime DataFinal { get; set; }

        public TipoAgrupamento Agrupamento { get; set; }

        public Pessoa Pessoa { get; set; }

        public Deposito DepositoOrigem { get; set; }

        public Deposito DepositoDestino { get; set; }

        public Produto Produto { get; set; }

        /// <summary>
        /// The employee filter is a Pessoa, the same type as the Pessoa filter above.
        /// </summary>
        public Pessoa Funcionario { get; set; }

        public PatrimonioProducao Patrimonio { get; set; }

        public Plantio Plantio { get; set; }

        #endregion
    }
}
