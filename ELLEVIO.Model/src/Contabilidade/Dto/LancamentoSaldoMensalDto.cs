/*
 * One month's Debitos, Creditos and Saldo, identified by NumeroMes, with NomeDoMes derived from
 * it.
 */
namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class LancamentoSaldoMensalDto
    {
        public int NumeroMes
        {
            get;
            set;
        }
        public decimal Debitos
        {
            get;
            set;
        }
        public decimal Creditos
        {
            get;
            set;
        }
        /// <summary>
        /// Stored, not computed from Debitos and Creditos.
        /// </summary>
        public decimal Saldo
        {
            get;
            set;
        }
        public string NomeDoMes
        {
            get
            {
                return NumeroMes.NomeDoMes();
            }
        }
    }
}
