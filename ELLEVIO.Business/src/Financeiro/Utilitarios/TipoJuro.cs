/*
 * Four interest modes, either percentage-based or not, per day or per month. PercentualDia is 0.
 */
namespace ELLEVIO.Business.Financeiro.Utilitarios
{
    public enum TipoJuro
    {
        PercentualDia,
        PercentualMes,
        JurosDia,
        JurosMes
    }
}
