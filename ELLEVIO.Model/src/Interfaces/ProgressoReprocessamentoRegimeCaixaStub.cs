namespace ELLEVIO.Model.Interfaces
{
    /// <summary>
    /// No-op progress sink for callers that run the reprocessing without any progress display.
    /// </summary>
    public class ProgressoReprocessamentoRegimeCaixaStub : IProgressoReprocessamentoRegimeCaixa
    {
        #region Interface implementations

        /// <summary>
        /// Notifica progresso do reprocessamento
        /// </summary>
        /// <param name="percentual">Percentual de progresso, 0 a 100</param>
        /// <param name="texto">Texto descritivo do progresso</param>
        public void Notificar(int percentual, string texto)
        {
            // Nada a fazer
        }

        #endregion
    }
}
