/*
 * Holds one item of a protective equipment consumption: product, deposit, quantity and approval
 * certificate number, with navigation references and integer keys. An InsumoId of zero marks an
 * unsaved item, which ConsumoEpi removes outright instead of flagging.
 */
using System.ComponentModel.DataAnnotations;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Interfaces;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Producao
{
    public class ConsumoEpiInsumo : IEntidade
    {
        #region Propriedades

        public int InsumoId { get; set; }

        public ConsumoEpi ConsumoEpi { get; set; }

        public Produto Produto { get; set; }

        public Deposito Deposito { get; set; }

        public decimal Quantidade { get; set; }

        public int NumeroCA { get; set; }

        // Foreign Keys

        public int ConsumoEpiId { get; set; }

        public int ProdutoId { get; set; }

        public int DepositoId { get; set; }

        /// <summary>
        /// The setter is private, so only MarcarParaExclusao changes this, and only to true.
        /// </summary>
        public bool MarcadoParaExclusao { get; private set; }
        #endregion

        #region Metodos 

        public void MarcarParaExclusao()
        {
            MarcadoParaExclusao = true;
        }
        #endregion

        public string ObterNomeParaAuditoria() => "Item de consumo de EPI - insumo";
    }
}
