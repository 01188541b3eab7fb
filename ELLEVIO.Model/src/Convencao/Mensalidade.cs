namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Dados da mensalidade a ser cobrada de uma igreja.
    /// </summary>
    /// <remarks>Derivado do antigo sistema da convenção.</remarks>
    public class Mensalidade
    {
        public int MensalidadeId { get; set; }
        public int IgrejaId { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }
        public decimal Valor { get; set; }
        public System.DateTime DataPagamento { get; set; }
        public string IdPagamento { get; set; }
        public string IdPagamentoMetadados { get; set; }
        public int? TituloId { get; set; }
        /// <summary>
        /// The optional ids link to a receivable title and an expense title, and each is null when
        /// none exists.
        /// </summary>
        public int? TituloDespesaId { get; set; }

        public string Referencia
        {
            // The reference pads the month, for example Mes 3 and Ano 2020 give "03/2020".
            get { return $"{Mes:00}/{Ano}"; }
        }
    }
}
