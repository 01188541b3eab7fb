/*
 * Levels numbered by declaration order: Grupo = 0, SubGrupo = 1, Conta = 2.
 */
namespace ELLEVIO.Model.Igrejas
{
    public enum TipoConta
    {
        Grupo,
        SubGrupo,
        Conta
    }
}
