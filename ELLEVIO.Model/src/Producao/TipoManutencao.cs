/*
 * Two maintenance kinds, Abastecimeto = 1 and Manutencao = 2, shown through Display captions.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    public enum TipoManutencao
    {
        [Display(Name = "Abastecimento")]
        Abastecimeto = 1,
        [Display(Name = "Manutenção")]
        Manutencao = 2,
    }
}
