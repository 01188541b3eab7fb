/*
 * Holds a unit of measure's identifier, name and abbreviation, and supplies the fixed label that
 * audit records use for this entity type.
 */
using System.ComponentModel.DataAnnotations;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Estoque
{
    public class UnidadeMedida : IEntidade
    {
        #region Construtores

        public UnidadeMedida() { }

        #endregion

        #region Propriedades

        public int UnidadeMedidaId { get; set; }

        public string Nome { get; set; }

        public string Sigla { get; set; }

        #endregion

        public string ObterNomeParaAuditoria() => "Unidade de medida";
    }
}
