namespace ELLEVIO.Model.Associacao
{
    /// <summary>
    /// Registra as variáveis e seu devido endereçamento na aplicação
    /// </summary>
    public class Variavel
    {
        /// <summary>
        /// Entidade and Propriedade name where the variable's value is read from.
        /// </summary>
        public string Nome { get; set; }
        public string Entidade { get; set; }
        public string Propriedade { get; set; }
        public string Descrição { get; set; }
        /// <summary>
        /// Sistema marks variables that belong to the application itself.
        /// </summary>
        public bool Sistema { get; set; }
    }
}
