/*
 * Result group, used as a filter in the general financial report.
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Financeiro
{
    [Serializable]
    public class GrupoResultado : IEntidade
    {
        public int GrupoResultadoId { get; set; }
        public string Nome { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Grupo de resultado";
        }
    }
}
