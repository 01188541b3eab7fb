/*
 * Represents a named plot of a rural property with its size in hectares, holding both the property
 * reference and its integer key.
 */
using System.ComponentModel.DataAnnotations;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Producao
{
    public class Area : IEntidade
    {
        #region Propriedades

        public int AreaId { get; set; }

        public PropriedadeRural PropriedadeRural { get; set; }
        
        public string Nome { get; set; }

        public decimal AreaEmHectares { get; set; }

        public int PropriedadeRuralId { get; set; }

        #endregion

        public string ObterNomeParaAuditoria() => "Área (talhão)";
    }
}
