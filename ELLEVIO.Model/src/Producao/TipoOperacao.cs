/*
 * Field operation types numbered 1 to 7 with Display captions.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    /// <summary>
    /// Same simple name as ELLEVIO.Model.Igrejas.TipoOperacao, so a file importing both namespaces
    /// must qualify which one it means.
    /// </summary>
    public enum TipoOperacao
    {
        [Display(Name = "Dessecação")]
        Dessecacao = 1,
        [Display(Name = "Fertilização de base")]
        FertilizacaoDeBase = 2,
        [Display(Name = "Fertilização de cobertura")]
        FertilizacaoDeCobertura = 3,
        [Display(Name = "Irrigação")]
        Irrigacao = 4,
        [Display(Name = "Pós-emergente")]
        PosEmergente = 5,
        [Display(Name = "Fungicida")]
        Fungicida = 6,
        [Display(Name = "Inseticida")]
        Inseticida = 7,
    }
}
