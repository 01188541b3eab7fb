/*
 * Fine given as a percentage (0) or as a value (1).
 */
namespace ELLEVIO.Business.Financeiro.Utilitarios
{
    public enum TipoMulta
    {
        Percentual,
        Valor
    }
}
