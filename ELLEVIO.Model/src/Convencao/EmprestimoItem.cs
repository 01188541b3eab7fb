namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Item de um documento de empréstimo de patrimônio.
    /// </summary>
    public class EmprestimoItem
    {
        /// <summary>
        /// Número sequencial do item
        /// </summary>
        public int NumeroItem { get; set; }

        /// <summary>
        /// Patrimônio
        /// </summary>
        public Patrimonio Patrimonio { get; set; }

        /// <summary>
        /// Quantidade física do item
        /// </summary>
        public double Quantidade { get; set; }
    }
}
