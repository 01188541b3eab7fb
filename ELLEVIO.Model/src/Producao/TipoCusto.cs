/*
 * Cost apportioning options numbered 1 to 3 with Portuguese Display captions; an unassigned value,
 * 0, names no option.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    public enum TipoCusto
    {
        [Display(Name = "Apropriar por safra")]
        ApropriarPorSafra = 1,
        [Display(Name = "Apropriar por plantio")]
        ApropriarPorPlantio = 2,
        [Display(Name = "Não apropriar custo")]
        NaoApropriarCusto = 3,
    }
}
