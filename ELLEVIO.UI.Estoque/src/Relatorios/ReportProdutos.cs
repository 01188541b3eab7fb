/*
 * Product list with no grouping and no summed column; the widths total exactly 1900, which is not
 * over the limit, so it prints portrait.
 */
using System.Drawing;

namespace ELLEVIO.UI.Estoque
{
    public class ReportProdutos : ReportEstoque
    {
        public ReportProdutos(Image logotipo, string filial) : base(logotipo, filial, "Relatório de produtos", "", null,
            "ProdutoId|Código|130|{0:00000}", "CodigoInterno|Código interno|220", "Descricao|Descrição|560", "Categoria.Nome|Categoria|300",
            "Marca.Nome|Marca|250", "UnidadeMedida.Sigla|Unid.|110", "PrecoVenda|Preço de venda|200|{0:n2}", "Ativo|Ativo|130")
        {
        }
    }
}
