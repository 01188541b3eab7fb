/*
 * Machine kinds with fixed numbers 1 to 10 and Display captions.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    public enum TipoMaquina
    {
        [Display(Name = "Adubador")]
        Adubador = 1,
        [Display(Name = "Arado")]
        Arado = 2,
        [Display(Name = "Caminhão")]
        Caminhao = 3,
        [Display(Name = "Colheitadeira")]
        Colheitadeira = 4,
        [Display(Name = "Outro")]
        Outro = 5,
        /// <summary>
        /// Because the numbers are explicit, a new member needs an unused value such as 11; reusing
        /// 6 would give two names the same value.
        /// </summary>
        [Display(Name = "Veículo de Passeio")]
        VeiculoPasseio = 6,
        [Display(Name = "Pulverizador")]
        Pulverizador = 7,
        [Display(Name = "Semeadeira")]
        Semeadeira = 8,
        [Display(Name = "Trator")]
        Trator = 9,
        [Display(Name = "Vagão")]
        Vagao = 10,
    }
}
