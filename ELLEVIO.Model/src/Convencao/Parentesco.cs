namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Código de parentesco dos filhos
    /// </summary>
    public class Parentesco
    {
        /// <summary>
        /// This is a plain code and description lookup.
        /// </summary>
        public int Codigo { get; set; }

        public string Descricao { get; set; }
    }
}
