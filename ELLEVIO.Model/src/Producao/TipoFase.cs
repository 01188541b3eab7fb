/*
 * Crop phases declared from PreparacaoDoSolo = 1 to Colheita = 6, then Outro = 7, each with a
 * Display caption.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    public enum TipoFase
    {
        /// <summary>
        /// Numbering starts at 1, so the default 0 of an unset field is not a phase.
        /// </summary>
        [Display(Name = "Preparação do solo")]
        PreparacaoDoSolo = 1,
        [Display(Name = "Tratamento de semente")]
        TratamentoDeSemente = 2,
        [Display(Name = "Plantio")]
        Plantio = 3,
        [Display(Name = "Fertilização")]
        Fertilizacao = 4,
        [Display(Name = "Aplicação")]
        Aplicacao = 5,
        [Display(Name = "Colheita")]
        Colheita = 6,
        [Display(Name = "Outro")]
        Outro = 7,
    }
}
