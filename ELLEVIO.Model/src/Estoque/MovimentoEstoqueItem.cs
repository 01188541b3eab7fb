/*
 * Models one item line of a stock movement: product, quantity, unit value, ICMS base and amount,
 * IPI, discount and total. It keeps both navigation references and integer keys, and has a one-way
 * deletion flag.
 */
using System.ComponentModel.DataAnnotations;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Estoque
{
    public class MovimentoEstoqueItem : IEntidade
    {
        #region Construtores

        public MovimentoEstoqueItem() { }

        #endregion

        #region Propriedades

        public int MovimentoItemId { get; set; }

        public MovimentoEstoque MovimentoEstoque { get; set; }

        public Produto Produto { get; set; }

        public decimal Quantidade { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal BaseCalculoICMS { get; set; }

        public decimal ValorICMS { get; set; }

        public decimal ValorIPI { get; set; }

        public decimal ValorDesconto { get; set; }
        /// <summary>
        /// The total is stored as it was set, not derived here from quantity, unit value or
        /// discount.
        /// </summary>
        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Only MarcarParaExclusao changes this, and only to true, so a flagged item stays flagged
        /// for the life of the object.
        /// </summary>
        public bool MarcadoParaExclusao { get; private set; }

        #endregion

        #region Metodos 

        public void MarcarParaExclusao()
        {
            MarcadoParaExclusao = true;
        }

        public int MovimentoId { get; set; }
        public int ProdutoId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Item de movimento de estoque";
        }
        #endregion
    }
}
