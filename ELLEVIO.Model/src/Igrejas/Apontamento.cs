/*
 * Plain data holder for a scheduled entry with start and end times, subject, description, location
 * and Tipo, linked by MembroId and IgrejaId.
 */
using System;

namespace ELLEVIO.Model.Igrejas
{
    public class Apontamento
    {
        public int ApontamentoId { get;  set; }
        public DateTime DataHoraInicio { get; set; }
        public DateTime DataHoraFinal { get; set; }
        public string Assunto { get; set; }
        public string Descricao { get; set; }
        public string Local { get; set; }
        public TipoApontamento Tipo { get; set; }
        public int MembroId { get; set; }
        public int IgrejaId { get; set; }
    }
}
