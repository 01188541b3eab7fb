namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Nível de escolaridade
    /// </summary>
    public class Escolaridade
    {
        /// <summary>
        /// This is a plain lookup entry with no audit name, unlike Formacao and Funcao.
        /// </summary>
        public int EscolaridadeId { get; set; }

        public string Descricao { get; set; }
    }
}
