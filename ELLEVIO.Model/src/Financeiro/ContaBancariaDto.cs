/*
 * Flat bank account view for reports, with the bank name and two balances. The cash-closing report
 * sums SaldoReal.
 */
namespace ELLEVIO.Model.Financeiro
{
    public class ContaBancariaDto
    {
        public int BancoId { get; set; }
        public string BancoNome { get; set; }
        public string Agencia { get; set; }
        public string Numero { get; set; }
        public string Nome { get; set; }
        public string ChavePixDocumento { get; set; }
        public string ChavePixCelular { get; set; }
        public string ChavePixEmail { get; set; }
        public string ChavePixAleatoria { get; set; }
        /// <summary>
        /// SaldoReal is the balance DefinicaoRelatorioFechamentoCaixa.SaldoAtual adds up;
        /// SaldoConciliado is not used there.
        /// </summary>
        public decimal SaldoReal { get; set; }
        public decimal SaldoConciliado { get; set; }
    }
}
