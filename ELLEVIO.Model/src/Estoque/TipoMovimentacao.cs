/*
 * Three stock movement kinds whose numbers 1 to 3 match the first three of
 * TipoMovimentacaoEstoque.
 */
using System.ComponentModel.DataAnnotations;


namespace ELLEVIO.Model.Estoque
{
    public enum TipoMovimentacao
    {
        [Display(Name = "Entrada")]
        Entrada = 1,

        [Display(Name = "Transferência interna")]
        TransferenciaInterna = 2,

        [Display(Name = "Ajuste de estoque")]
        Ajuste = 3
    }
}
