/*
 * Movement direction: Nenhum is zero, Entrada one, Saida two.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum TipoMovimentacao
    {
        Nenhum = 0,
        Entrada = 1,
        Saida = 2
    }
}
