/*
 * Maps a bank account to its chart-of-accounts entry within a Filial, holding both related objects
 * and their ids, and names itself for auditing.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Contabilidade
{
    public class RelacaoContaBancariaXPlanoConta : IEntidade
    {
        public int RelacaoId { get; set; }

        public int FilialId { get; set; }

        public ContaBancaria ContaBancaria { get; set; }

        public ContaContabil ContaContabil { get; set; }

        public int ContaBancariaId { get; set; }

        public int ContaContabilId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Relação conta bancária x conta contábil";
        }
    }
}
