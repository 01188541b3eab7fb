/*
 * Holds twelve monthly amounts and the member they belong to; the only logic is Total, which adds
 * the months together.
 */
namespace ELLEVIO.Model.Igrejas.Dto
{
    /// <summary>
    /// One member's tithes in each month of a year.
    /// </summary>
    public class QuadroDeDizimistasDto
    {
        public MembroDto Membro { get; set; }
        public decimal Janeiro { get; set; }
        public decimal Fevereiro { get; set; }
        public decimal Marco { get; set; }
        public decimal Abril { get; set; }
        public decimal Maio { get; set; }
        public decimal Junho { get; set; }
        public decimal Julho { get; set; }
        public decimal Agosto { get; set; }
        public decimal Setembro { get; set; }
        public decimal Outubro { get; set; }
        public decimal Novembro { get; set; }
        public decimal Dezembro { get; set; }

        /// <summary>
        /// Computed on every read and never stored: 100 in Janeiro and 50 in Marco give 150, and
        /// months left unset count as zero.
        /// </summary>
        public decimal Total
        {
            get { return Janeiro + Fevereiro + Marco + Abril + Maio + Junho + Julho + Agosto + Setembro + Outubro + Novembro + Dezembro; }
        }
    }
}
