/*
 * Outcome of a late-charge calculation. As a struct, its default has zero days and zero amounts.
 */
namespace ELLEVIO.Business.Financeiro.Utilitarios
{
    public struct ResultadoCalculo
    {
        public int DiasDeAtraso;
        public decimal ValorMulta;
        public decimal ValorJuros;
        public decimal ValorFinal;
    }
}
