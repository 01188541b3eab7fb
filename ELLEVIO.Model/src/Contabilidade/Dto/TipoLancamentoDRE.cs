/*
 * Kinds of DRE line: synthetic, analytic or group summary account.
 */
namespace ELLEVIO.Model.Contabilidade.Dto
{
    public enum TipoLancamentoDRE
    {
        ContaSintetica = 0,
        ContaAnalitica = 1,
        ContaResumoDeGrupo = 2
    }
}
