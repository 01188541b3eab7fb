/*
 * Stores the value of a depreciation index (IndiceContabil) on a given date, keeping the index
 * object and its id, and names itself for auditing.
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Contabilidade
{
    public class LancamentoIndice : IEntidade
    {

        public int LancamentoId { get; set; }

        public IndiceContabil Indice { get; set; }

        public DateTime Data { get; set; }

        public decimal Valor { get; set; }

        public int IndiceId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Lançamento de índice de depreciação";
        }

    }
}
