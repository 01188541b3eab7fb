/*
 * Record of one annual-fee payment identified by ConvencionalId, with reference, date, amount and
 * payment ids; the title links are nullable and stay null until assigned.
 */
using System;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Dados referente ao pagamento de uma anuidade
    /// </summary>
    public class PagamentoAnuidade
    {
        public int PagamentoId { get; set; }

        public int ConvencionalId { get; set; }

        public string ReferenciaAnuidade { get; set; }

        public DateTime Data { get; set; }

        public decimal Valor { get; set; }

        public string IdPagamento { get; set; }

        public string IdPagamentoMetadados { get; set; }

        public int? TituloId { get; set; }

        public int? TituloDespesaId { get; set; }
    }
}
