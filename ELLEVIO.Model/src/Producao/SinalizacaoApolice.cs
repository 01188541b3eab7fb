/*
 * Three policy flags counted from 0: EmVigencia = 0, EmVigenciaComVencimentoProximo = 1 and
 * Vencida = 2, each with a Display caption.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    public enum SinalizacaoApolice
    {
        [Display(Name = "Em vigência")]
        EmVigencia,
        [Display(Name = "Em vigência com vencimento próximo")]
        EmVigenciaComVencimentoProximo,
        [Display(Name = "Vencida")]
        Vencida,
    }
}
