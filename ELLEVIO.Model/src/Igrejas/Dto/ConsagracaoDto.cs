/*
 * Carries a consecration's name and role, and renders the consecration and issue dates as "day de
 * month de year" text.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class ConsagracaoDto
    {
        public string Nome { get; set; }
        public string Cargo { get; set; }
        public DateTime? DataConsagracao { get; set; }
        public string DataConsagracaoFormatada
        {
            get
            {
                // A missing consecration date gives an empty string rather than a formatted
                // default date.
                if (this.DataConsagracao == null) return string.Empty;

                var data = Convert.ToDateTime(this.DataConsagracao);
                return string.Format("{0} de {1:MMMM} de {2}", data.Day, data, data.Year);
            }
        }

        public string DataEmissaoFormatada
        {
            get
            {
                return string.Format("{0} de {1:MMMM} de {2}", this.DataEmissao.Day, this.DataEmissao, this.DataEmissao.Year);
            }
        }

        /// <summary>
        /// The issue date defaults to the moment of creation, so an unset value still formats as
        /// the current day.
        /// </summary>
        public DateTime DataEmissao { get; set; } = DateTime.Now;
    }
}
