/*
 * Batch summary with its print status and counts of items still to print and already printed;
 * QuantidadeTotal sums these, so 3 + 7 gives 10.
 */
using System;
namespace ELLEVIO.Model.Convencao.Dto
{
    public class RemessaDto
    {
        public int RemessaId { get; set; }
        public string Descricao { get; set; }
        public DateTime Data { get; set; }
        public string Responsavel { get; set; }
        public bool Impresso { get; set; }
        public int QuantidadeParaImpressao { get; set; }
        public int QuantidadeImpressa { get; set; }
        public int QuantidadeTotal => QuantidadeParaImpressao + QuantidadeImpressa;
    }
}
