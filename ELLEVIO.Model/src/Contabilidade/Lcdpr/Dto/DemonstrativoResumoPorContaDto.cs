/*
 * Per-account totals from CalcularResumoPorContaBancaria; Saldo is Entradas minus Saidas, e.g. 100
 * and 30 give 70.
 */
namespace ELLEVIO.Model.Contabilidade.Lcdpr.Dto
{
    public class DemonstrativoResumoPorContaDto
    {
        public string Conta { get; set; }
        public decimal Entradas { get; set; }
        public decimal Saidas { get; set; }
        public decimal Saldo => this.Entradas - this.Saidas;

    }
}
