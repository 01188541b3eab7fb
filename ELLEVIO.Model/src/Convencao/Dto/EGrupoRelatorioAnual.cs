/*
 * Annual report groups numbered 1 to 6, with upper-case Display titles. ReceitasComIgrejasFiliadas
 * is titled as the 2% contribution, so its name and title differ.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Convencao.Dto
{
    public enum EGrupoRelatorioAnual
    {
        [Display(Name = "RECEITAS COM CONVENCIONAIS")]
        ReceitasComConvencionais = 1,

        [Display(Name = "CONTRIBUIÇÃO DE 2% (DOIS POR CENTO)")]
        ReceitasComIgrejasFiliadas = 2,

        [Display(Name = "OFERTAS, APLICAÇÕES E INVESTIMENTOS")]
        ReceitasComOfertasEInvestimentos = 3,

        [Display(Name = "ESCOLA BÍBLICA DE JOVENS")]
        ReceitasComEBOJovens = 4,

        [Display(Name = "NORVITEC")]
        ReceitasComNorvitec = 5,

        [Display(Name = "DESPESAS")]
        Despesas = 6
    }
}
