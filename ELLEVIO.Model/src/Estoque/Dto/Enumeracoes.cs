/*
 * Grouping options plus the stock movement kinds. Kinds 1 to 3 share their numbers with
 * Estoque.TipoMovimentacao, where Transferencia is named TransferenciaInterna. Kinds 4 to 7 exist
 * only here.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Estoque.Dto
{    
    public enum TipoAgrupamento
    {
        Data = 0,

        Pessoa = 1,

        DepositoOrigem = 2,

        DepositoDestino = 3,

        Produto = 4
    }

    //IMPORTANTE: O número da sequência não pode ser alterado!
    public enum TipoMovimentacaoEstoque
    {
        [Display(Name = "Entrada")]
        Entrada = 1,

        [Display(Name = "Transferência")]
        Transferencia = 2,

        [Display(Name = "Ajuste")]
        Ajuste = 3,

        [Display(Name = "Atividade")]
        Atividade = 4,

        [Display(Name = "Abastecimento")]
        Abastecimento = 5,

        [Display(Name = "Manutenção")]
        Manutencao = 6,

        [Display(Name = "EPI")]
        EPI = 7,
    }
}
