/*
 * Holds one month's incoming and outgoing totals, the resulting balance and its nature as plain
 * properties.
 */
namespace ELLEVIO.Business.Contabilidade.Lcdpr
{
    internal class RegistroQ200
    {
        public int Mes { get; set; }
        public decimal TotalEntradas { get; set; }
        public decimal TotalSaidas { get; set; }

        public decimal Saldo { get; set; }

        public string Natureza { get; set; }
    }
}
