/*
 * Immutable struct carrying three DLPA amounts, set only through its constructor.
 */
namespace ELLEVIO.Model.Contabilidade.Dto
{
    public struct ResultadoDLPADto
    {
        public decimal SaldoAnterior { get; private set; }
        public decimal LucroApuradoNoPeriodo { get; private set; }
        public decimal LucroAcumuladoNoFimDoExercicio { get; private set; }
        /// <summary>
        /// Values are stored as given, and nothing checks that SaldoAnterior plus
        /// LucroApuradoNoPeriodo matches the final figure. default(ResultadoDLPADto) gives all
        /// zeros.
        /// </summary>
        public ResultadoDLPADto(decimal saldoAnterior, decimal lucroApuradoNoPeriodo, decimal lucroAcumuladoFimDoExercicio)
        {
            SaldoAnterior = saldoAnterior;
            LucroApuradoNoPeriodo = lucroApuradoNoPeriodo;
            LucroAcumuladoNoFimDoExercicio = lucroAcumuladoFimDoExercicio;
        }
    }
}
