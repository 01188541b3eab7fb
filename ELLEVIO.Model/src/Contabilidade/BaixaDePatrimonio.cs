/*
 * Records the write-off of a Patrimonio on a date with its reason, keeping both the asset object
 * and its id, and names itself for auditing.
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Contabilidade
{
    public class BaixaDePatrimonio : IEntidade
    {

        public int BaixaId { get; set; }

        public Patrimonio Patrimonio { get; set; }

        public DateTime Data { get; set; }

        public string Motivo { get; set; }

        public int PatrimonioId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Baixa de patrimônio";
        }

    }
}
