/*
 * Records one depreciation posting for a Patrimonio on a date, with the value of the
 * IndiceContabil used, keeping the related objects and their ids, and names itself for auditing.
 */
using System;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Contabilidade
{
    public class Depreciacao : IEntidade
    {
        public int DepreciacaoId { get; set; }

        public Patrimonio Patrimonio { get; set; }

        public IndiceContabil Indice { get; set; }

        public DateTime Data { get; set; }

        public decimal ValorIndice { get; set; }

        public int PatrimonioId { get; set; }

        public int IndiceId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Depreciação de patrimônio";
        }
    }
}
