/*
 * Three contract enums declared in three blocks of the same Radio namespace: payment form,
 * material type and term kind. Each is numbered from 1 with upper-case Display names, so zero is
 * unnamed in all of them.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Financeiro.Radio
{
    public enum RadioFormaPagamentoContrato
    {
        [Display(Name = "À VISTA")]
        AVista = 1,

        [Display(Name = "PARCELADO")]
        Parcelado = 2
    }
}

namespace ELLEVIO.Model.Financeiro.Radio
{
    public enum RadioTipoMaterialContrato
    {
        [Display(Name = "AO VIVO")]
        AoVivo = 1,

        [Display(Name = "GRAVADO")]
        Gravado = 2,
    }
}

namespace ELLEVIO.Model.Financeiro.Radio
{
    public enum RadioTipoPosicaoContrato
    {
        [Display(Name = "DETERMINADO")]
        Determinado = 1,

        [Display(Name = "INDETERMINADO")]
        Indeterminado = 2
    }
}
