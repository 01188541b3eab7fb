/*
 * Sealed flat record pairing a PatrimonioId with an ApoliceId, its number and a final validity
 * date.
 */
using System;

namespace ELLEVIO.Model.Producao.Dto
{
    public sealed class ApoliceDto
    {
        public int PatrimonioId { get; set; }
        public int ApoliceId { get; set; }
        public string NumeroApolice { get; set; }
        public DateTime DataVigenciaFinal { get; set; }
    }
}
