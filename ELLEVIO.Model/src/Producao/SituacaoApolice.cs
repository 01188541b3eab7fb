/*
 * Policy state with fixed numbers, Ativa = 0 and Vencida = 1.
 */
namespace ELLEVIO.Model.Producao
{
    public enum SituacaoApolice
    {
        Ativa = 0,
        Vencida = 1,
    }
}
