namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Representa o campo.
    /// </summary>
    public class Campo
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets a código.
        /// </summary>
        public int CampoId { get; set; }

        /// <summary>
        /// Gets or sets a nome.
        /// </summary>
        public string Nome { get; set; }

        #endregion
    }
}
