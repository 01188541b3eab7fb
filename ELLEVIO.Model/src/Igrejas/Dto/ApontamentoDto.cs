using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    /// <summary>
    /// Agenda appointment for listings, with the member and church names.
    /// </summary>
    public class ApontamentoDto
    {
        public int ApontamentoId { get; set; }
        public DateTime DataHoraInicio { get; set; }
        public DateTime DataHoraFinal { get; set; }
        public string Assunto { get; set; }
        public string Descricao { get; set; }
        public string Local { get; set; }
        public TipoApontamento Tipo { get; set; }
        public string Membro { get; set; }
        public string Igreja { get; set; }
    }
}
