/*
 * Cost centre entity with id and name that reports the fixed label "Centro de custo" through
 * IEntidade.
 */
using System;

namespace ELLEVIO.Model.Financeiro
{
    [Serializable]
    public class CentroCusto : ELLEVIO.Model.Interfaces.IEntidade
    {
        public int CentroCustoId { get; set; }
        public string Nome { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Centro de custo";
        }
    }
}
