namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// The devolucao item.
    /// </summary>
    public class DevolucaoItem
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the numero item.
        /// </summary>
        public int NumeroItem { get; set; }

        /// <summary>
        /// Gets or sets the patrimonio.
        /// </summary>
        public Patrimonio Patrimonio { get; set; }

        /// <summary>
        /// Gets or sets the quantidade.
        /// </summary>
        public double Quantidade { get; set; }

        #endregion
    }
}
