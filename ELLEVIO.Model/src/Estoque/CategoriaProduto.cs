/*
 * Holds a product category's identifier and name, and supplies the fixed label that audit records
 * use to name this kind of entity.
 */
using System.ComponentModel.DataAnnotations;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Estoque
{
    public class CategoriaProduto : IEntidade
    {
        #region Propriedades

        public int CategoriaProdutoId { get; set; }

        public string Nome { get; set; }

        #endregion

        public string ObterNomeParaAuditoria() => "Categoria de produto";
    }
}
