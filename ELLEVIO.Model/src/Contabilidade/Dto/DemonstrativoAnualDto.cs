/*
 * One month of an annual summary: Entradas and Saidas totals, a derived Saldo and a
 * caller-supplied SaldoAcumulado.
 */
namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class DemonstrativoAnualDto
    {
        public int Mes
        {
            get;
            set;
        }
        public decimal Entradas
        {
            get;
            set;
        }
        public decimal Saidas
        {
            get;
            set;
        }
        public decimal Saldo
        {
            get
            {
                // Derived on each read: Entradas 1500 and Saidas 400 give 1100. SaldoAcumulado, by
                // contrast, is never computed here.
                return Entradas - Saidas;
            }
        }
        public decimal SaldoAcumulado
        {
            get;
            set;
        }
        public string NomeDoMes
        {
            get
            {
                return Mes.NomeDoMes();
            }
        }
    }
}
