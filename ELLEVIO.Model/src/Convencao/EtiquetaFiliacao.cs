namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Dados de impressão de etiqueta de filiação
    /// </summary>
    public sealed class EtiquetaFiliacao
    {
        public string RegistroRalvavex { get; set; }
        public string RegistroVeltavex { get; set; }
        /// <summary>
        /// The validity is an integer with no unit stated in the shown code.
        /// </summary>
        public int Validade { get; set; }
    }
}
