/*
 * Summarises one service: when and where it was held, who led and who preached, and the counts of
 * visitors, conversions and workers.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class CultoDto
    {
        public int Codigo { get; set; }
        public DateTime? Data { get; set; }
        public string Hora { get; set; }
        public string Igreja { get; set; }
        public string Dirigente { get; set; }
        public string NomeCulto { get; set; }
        public string Preletor { get; set; }
        public int QuantidadeVisitantes { get; set; }
        /// <summary>
        /// Offerings and tithes are decimal amounts, while the other quantities are whole counts.
        /// </summary>
        public decimal QuantidadeOfertas { get; set; }
        public decimal QuantidadeDizimos { get; set; }
        public int QuantidadeConversoes { get; set; }
        public int QuantidadeObreiros { get; set; }
        public string Observacao { get; set; }
    }
}
