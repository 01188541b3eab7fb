namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// The anuidade.
    /// </summary>
    public class Anuidade
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the ano.
        /// </summary>
        public int Ano { get; set; }

        /// <summary>
        /// Gets or sets the regularidade.
        /// </summary>
        public bool Regularidade { get; set; }

        /// <summary>
        /// Gets or sets the valor.
        /// </summary>
        public decimal Valor { get; set; }

        #endregion
    }
}
