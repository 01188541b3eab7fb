/*
 * Stores a numbered standard history text for a Filial, which LancamentoContabil refers to, and
 * names itself for auditing.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Contabilidade
{
    public class HistoricoContabil : IEntidade
    {

        public int HistoricoId { get; set; }

        public int FilialId { get; set; }

        public int Numero { get; set; }

        public string Descricao { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Histórico contábil";
        }

    }
}
