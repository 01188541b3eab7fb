/*
 * Credito = 0, Debito = 1 and Nenhuma = 2, sharing its simple name with
 * ELLEVIO.Model.Producao.TipoOperacao.
 */
namespace ELLEVIO.Model.Igrejas
{
    public enum TipoOperacao
    {
        Credito = 0,
        Debito = 1,
        Nenhuma = 2
    }
}
