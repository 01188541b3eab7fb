/*
 * Activity status numbered 1 to 3 with Display captions; the default 0 matches none of them.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    public enum TipoAtividade
    {
        [Display(Name = "Planejada")]
        Planejada = 1,
        [Display(Name = "Realizada")]
        Realizada = 2,
        [Display(Name = "Cancelada")]
        Cancelada = 3,
    }
}
