/*
 * Result centre entity belonging to a GrupoResultado, carrying an identifier, name, contract
 * value, budget, closed flag and notes. It reports the fixed label "Centro de resultado" through
 * IEntidade.
 */
using System;

namespace ELLEVIO.Model.Financeiro
{
    [Serializable]
    public class CentroResultado : ELLEVIO.Model.Interfaces.IEntidade
    {
        public int CentroResultadoId { get; set; }
        public GrupoResultado GrupoResultado { get; set; }
        public string Identificador { get; set; }
        public string Nome { get; set; }
        public decimal ValorContrato { get; set; }
        public decimal Orcamento { get; set; }
        public bool Encerrado { get; set; }
        public string Anotacoes { get; set; }
        /// <summary>
        /// Foreign-key id kept alongside the GrupoResultado navigation property.
        /// </summary>
        public int GrupoResultadoId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Centro de resultado";
        }
    }
}
