using System;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// The auditoria.
    /// </summary>
    public class Auditoria
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the data alteracao.
        /// </summary>
        public DateTime? DataAlteracao { get; set; }

        /// <summary>
        /// Gets or sets the data inclusao.
        /// </summary>
        public DateTime? DataInclusao { get; set; }

        /// <summary>
        /// Gets or sets the usuario alteracao.
        /// </summary>
        public string UsuarioAlteracao { get; set; }

        /// <summary>
        /// Gets or sets the usuario inclusao.
        /// </summary>
        public string UsuarioInclusao { get; set; }

        #endregion
    }
}
