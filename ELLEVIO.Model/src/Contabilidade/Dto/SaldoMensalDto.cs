/*
 * One account's figures for a given Ano and Mes. It holds the opening balance, the month's debits
 * and credits, the month's balance and the closing balance.
 */
namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class SaldoMensalDto
    {
        public ContaContabil Conta
        {
            get;
            set;
        }
        public int Ano
        {
            get;
            set;
        }
        public int Mes
        {
            get;
            set;
        }
        public decimal SaldoAnterior
        {
            get;
            set;
        }
        public decimal DebitosDoMes
        {
            get;
            set;
        }
        public decimal CreditosDoMes
        {
            get;
            set;
        }
        /// <summary>
        /// All balances are stored values; none is derived here, and Ano and Mes are not
        /// range-checked.
        /// </summary>
        public decimal SaldoDoMes
        {
            get;
            set;
        }
        public decimal SaldoAtual
        {
            get;
            set;
        }
    }
}
