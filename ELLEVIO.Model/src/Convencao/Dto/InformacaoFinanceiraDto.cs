/*
 * Splits an amount into overdue and current-year parts; ValorTotal recomputes their sum on each
 * read.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    public class InformacaoFinanceiraDto
    {
        public int AnoCorrente { get; set; }
        public decimal ValorEmAtraso { get; set; }
        public decimal ValorAnoCorrente { get; set; }
        public decimal ValorTotal => ValorEmAtraso + ValorAnoCorrente;
    }
}
