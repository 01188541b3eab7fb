/*
 * Serializable property bag with no behaviour: a required ContaId, nullable CentroResultadoId and
 * SafraId, and decimal Valor and Fator.
 */
using System;

namespace ELLEVIO.Dal.Financeiro.Custo
{
    [Serializable()]
    public sealed class TituloCustoInfoDto
    {
        public Int32 ContaId { get; set; }
        public Int32? CentroResultadoId { get; set; }
        public Int32? SafraId { get; set; }
        public decimal Valor { get; set; }
        public decimal Fator { get; set; }
    }
}
