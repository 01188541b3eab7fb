/*
 * Per-property totals from CalcularResumoPorImovel; Saldo is derived, never stored, as Entradas
 * minus Saidas.
 */
namespace ELLEVIO.Model.Contabilidade.Lcdpr.Dto
{
    public class DemonstrativoResumoPorImovelDto
    {
        public Imovel Imovel { get; set; }
        public decimal Entradas { get; set; }
        public decimal Saidas { get; set; }
        public decimal Saldo => this.Entradas - this.Saidas;

    }
}
