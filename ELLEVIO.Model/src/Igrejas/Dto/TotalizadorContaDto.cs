namespace ELLEVIO.Model.Igrejas.Dto
{
    /// <summary>
    /// Totals for one account. The balance is credits minus debits, e.g. 100 - 30 = 70.
    /// </summary>
    public class TotalizadorContaDto
    {
        public string CodigoConta { get; set; }
        public string CodigoContaFormatado { get; set; }
        public string Descricao { get; set; }
        public decimal Creditos { get; set; }
        public decimal Debitos { get; set; }
        public decimal Saldo => this.Creditos - this.Debitos;
        public TipoConta Tipo { get; set; }
    }
}
