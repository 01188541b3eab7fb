namespace ELLEVIO.Model.Convencao
{
    using System;

    /// <summary>
    /// Representa um apontamento.
    /// </summary>
    public class Apontamento
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets o assunto.
        /// </summary>
        public string Assunto { get; set; }

        /// <summary>
        /// Gets or sets a data hora fim.
        /// </summary>
        public DateTime DataHoraFinal { get; set; }

        /// <summary>
        /// Gets or sets a data hora inicio.
        /// </summary>
        public DateTime DataHoraInicio { get; set; }

        /// <summary>
        /// Gets or sets a descrição.
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Gets or sets a idigreja.
        /// </summary>
        public int IgrejaId { get; set; }

        /// <summary>
        /// Gets or sets a local.
        /// </summary>
        public string Local { get; set; }

        /// <summary>
        /// Gets or sets o membro apontado.
        /// </summary>
        public int MembroId { get; set; }

        /// <summary>
        /// Gets or sets a código.
        /// </summary>
        public int ApontamentoId { get; set; }

        /// <summary>
        /// Gets or sets a tipo de apontamento.
        /// </summary>
        public TipoApontamento Tipo { get; set; }

        #endregion
    }
}
