/*
 * Product or service; starts at 1, so zero is unnamed.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Enumeracoes
{
    public enum TipoProduto
    {
        [Display(Name = "PRODUTO")]
        Produto = 1,
    
        [Display(Name = "SERVIÇO")]
        Servico = 2,
    }
}
