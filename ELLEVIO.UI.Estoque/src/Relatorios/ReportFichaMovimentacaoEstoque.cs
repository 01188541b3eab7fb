/*
 * Prints a sheet per stock movement on the ReportEstoque layout. The base constructor groups on
 * Movimento.MovimentoId and binds the item columns under Item. This constructor adds movement
 * labels to the enlarged group header and footer. BeforePrint flattens the movements into rows
 * that carry both paths.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Sheet of stock movements: the data source holds the movements; each one prints its header
    /// (type, date, person, deposits, note) and its items, with the totals under them.
    /// </summary>
    public class ReportFichaMovimentacaoEstoque : ReportEstoque
    {
        /// <summary>
        /// The group header pads the id to six digits, e.g. 42 prints Movimento: 000042. The widths
        /// total 1900, so the sheet stays portrait; only Item.ValorTotal is summed.
        /// </summary>
        public ReportFichaMovimentacaoEstoque(Image logotipo, string filial) : base(logotipo, filial, "Ficha de movimento de estoque", "",
            "Movimento.MovimentoId|Movimento: {0:000000}",
            "Item.Produto.ProdutoId|Código|150|{0:00000}", "Item.Produto.Descricao|Produto|750", "Item.Produto.UnidadeMedida.Sigla|Unid.|100",
            "Item.Quantidade|Quantidade|200|{0:n4}", "Item.ValorUnitario|Valor unitário|250|{0:n4}", "Item.ValorDesconto|Desconto|220|{0:n2}",
            "Item.ValorTotal|Total|230|{0:n2}|S")
        {
            // Fits rows at heights 5, 55, 100 and 145, each 45 high; only Observações may grow
            // past this.
            GroupHeader.HeightF = 250F;
            Rotulo(GroupHeader, 500, 5, 500, "Movimento.Tipo", null, "Tipo: {0}");
            Rotulo(GroupHeader, 1000, 5, 450, "Movimento.DataEmissao", null, "Emissão: {0:dd/MM/yyyy}");
            Rotulo(GroupHeader, 1450, 5, 450, "Movimento.NumeroNota", null, "Nota: {0}");
            Rotulo(GroupHeader, 0, 55, Largura, "Movimento.Pessoa.RazaoSocial", null, "Pessoa: {0}");
            Rotulo(GroupHeader, 0, 100, 950, "Movimento.DepositoOrigem.Nome", null, "Depósito de origem: {0}");
            Rotulo(GroupHeader, 950, 100, 950, "Movimento.DepositoDestino.Nome", null, "Depósito de destino: {0}");
            Rotulo(GroupHeader, 0, 145, Largura, "Movimento.Observacoes", null, "Observações: {0}").CanGrow = true;
            GroupFooter.HeightF = 110F;
            // Four labels of 475 fill the 1900 width, below the item total that the base class
            // places at height 5.
            Rotulo(GroupFooter, 0, 55, 475, "Movimento.ValorTotalProdutos", null, "Produtos: {0:n2}");
            Rotulo(GroupFooter, 475, 55, 475, "Movimento.Descontos", null, "Descontos: {0:n2}");
            Rotulo(GroupFooter, 950, 55, 475, "Movimento.ValorFrete", null, "Frete: {0:n2}");
            Rotulo(GroupFooter, 1425, 55, 475, "Movimento.ValorTotalNota", null, "Total da nota: {0:n2}", true);

            // One row per item, each carrying its movement for the header and the totals.
            BeforePrint += (s, e) =>
            {
                // Only a list of movements is reshaped. The replacement is a list of anonymous
                // rows, so a later BeforePrint leaves it alone. Null movements are skipped, and a
                // movement with no items yields no rows, so it does not print.
                if (DataSource is IEnumerable<MovimentoEstoque> movimentos)
                {
                    DataSource = movimentos.Where(m => m != null).SelectMany(m => m.Itens.Select(i => new { Movimento = m, Item = i })).ToList();
                }
            };
        }
    }
}
