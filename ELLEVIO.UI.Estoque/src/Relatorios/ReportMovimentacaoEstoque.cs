/*
 * Fixed movement-item columns on ReportEstoque. Their widths total 2590, over 1900, so this report
 * always prints landscape. Only Valor total is summed: per group when grupo is given, and for the
 * whole report. A null grupo means no grouping.
 */
using System.Drawing;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Movement items (MovimentoEstoqueItemDto) of a period grouped as chosen (e.g.
    /// "DataEmissao|Data: {0:dd/MM/yyyy}").
    /// </summary>
    public class ReportMovimentacaoEstoque : ReportEstoque
    {
        public ReportMovimentacaoEstoque(Image logotipo, string filial, string subtitulo, string grupo) : base(logotipo, filial,
            "Movimentação de estoque", subtitulo, grupo,
            "DataEmissao|Emissão|170|{0:dd/MM/yyyy}", "NumeroNota|Nota|150", "RazaoSocial|Pessoa|500",
            "DepositoOrigem|Origem|250", "DepositoDestino|Destino|250", "Descricao|Produto|500", "UnidadeMedida|Unid.|100",
            "Quantidade|Quantidade|200|{0:n4}", "ValorUnitario|Valor unitário|250|{0:n4}", "ValorTotal|Valor total|220|{0:n2}|S")
        {
        }
    }
}
