/*
 * Vehicle colors with explicit numbers 0 to 16 and Portuguese Display captions; because the values
 * are written out, reordering members keeps each color's number, and a new color needs an unused
 * value such as 17.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    public enum CorVeiculo
    {
        /// <summary>
        /// NaoInformada = 0 is also the default, so an unset color reads as not informed.
        /// </summary>
        [Display (Name = "Não informada")]
        NaoInformada = 0,
        [Display(Name = "Amarelo")]
        Amarelo = 1,
        [Display(Name = "Azul")]
        Azul = 2,
        [Display(Name = "Bege")]
        Bege = 3,
        [Display(Name = "Branca")]
        Branca = 4,
        [Display(Name = "Cinza")]
        Cinza = 5,
        [Display(Name = "Dourada")]
        Dourada = 6,
        [Display(Name = "Grená")]
        Grena = 7,
        [Display(Name = "Laranja")]
        Laranja = 8,
        [Display(Name = "Marrom")]
        Marrom = 9,
        [Display(Name = "Prata")]
        Prata = 10,
        [Display(Name = "Preta")]
        Preta = 11,
        [Display(Name = "Rosa")]
        Rosa = 12,
        [Display(Name = "Roxa")]
        Roxa = 13,
        [Display(Name = "Verde")]
        Verde = 14,
        [Display(Name = "Vermelha")]
        Vermelha = 15,
        [Display(Name = "Fantasia")]
        Fantasia = 16,
    }
}
