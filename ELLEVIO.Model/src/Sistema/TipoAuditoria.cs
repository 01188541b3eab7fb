/*
 * Audit event kinds with fixed numbers from Inclusao = 1 to Outros = 10 and Portuguese Display
 * captions.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Sistema
{
    public enum TipoAuditoria
    {
        [Display(Name = "Inclusão")]
        Inclusao = 1,
        [Display(Name = "Alteração")]
        Alteracao = 2,
        [Display(Name = "Exclusão")]
        Exclusao = 3,
        [Display(Name = "Exportação")]
        Exportacao = 4,
        [Display(Name = "Importação")]
        Importacao = 5,
        [Display(Name = "Impressão")]
        Impressao = 6,
        [Display(Name = "Operações críticas")]
        OperacoesCriticas = 7,
        /// <summary>
        /// Values are explicit, so a new kind should take 11 or above; the default 0 names none of
        /// these kinds.
        /// </summary>
        [Display(Name = "Aviso")]
        Aviso = 8,
        [Display(Name = "Erro")]
        Erro = 9,
        [Display(Name = "Outros")]
        Outros = 10,
    }
}
