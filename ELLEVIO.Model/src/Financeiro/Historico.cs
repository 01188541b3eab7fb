/*
 * Bank history entry; ChequeEmitido flags whether it relates to an issued cheque.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Financeiro
{
    public class Historico : IEntidade
    {
        public int HistoricoId { get; set; }
        public string Nome { get; set; }
        public bool ChequeEmitido { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Histórico bancário";
        }
    }
}
