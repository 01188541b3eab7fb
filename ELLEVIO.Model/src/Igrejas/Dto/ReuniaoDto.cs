/*
 * Summarises one meeting's date, time text, church, leader, name, notes, worker count and
 * situation; the date is nullable and the situation is plain text.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class ReuniaoDto
    {
        public int Codigo { get; set; }
        public DateTime? Data { get; set; }
        public string Hora { get; set; }
        public string Igreja { get; set; }
        public string Dirigente { get; set; }
        public string NomeReuniao { get; set; }
        public string Observacao { get; set; }
        public int QuantidadeObreiros { get; set; }
        public string Situacao { get; set; }
    }
}
