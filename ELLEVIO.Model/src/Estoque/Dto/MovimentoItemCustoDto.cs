/*
 * Holds one dated product movement line for cost work, with a numeric classification, quantity,
 * unit value and discount.
 */
using System;

namespace ELLEVIO.Model.Estoque.Dto
{
    public class MovimentoItemCustoDto
    {
        #region Propriedades

        public int ProdutoId { get; set; }

        public DateTime Data { get; set; }

        public int Classificacao { get; set; }

        public decimal Quantidade { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorDesconto { get; set; }

        #endregion
    }
}
