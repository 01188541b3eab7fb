using System.Drawing;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Entries and exits (MovimentoItemDto) of a period per product, for one product or one
    /// deposit.
    /// </summary>
    public class ReportMovimentacaoItem : ReportEstoque
    {
        public ReportMovimentacaoItem(Image logotipo, string filial, string titulo, string subtitulo) : base(logotipo, filial, titulo, subtitulo,
            "Descricao|Produto: {0}",
            "DataEmissao|Emissão|170|{0:dd/MM/yyyy}", "Tipo|Tipo|200", "MovimentoId|Movimento|170|{0:000000}", "NumeroDocumento|Documento|200",
            "Origem|Origem|300", "Destino|Destino|300", "UnidadeMedida|Unid.|100", "Entradas|Entradas|200|{0:n4}|S", "Saidas|Saídas|200|{0:n4}|S",
            "ValorUnitarioDeCompra|Preço de compra|260|{0:n4}", "ValorTotalSaidas|Total das saídas|260|{0:n2}|S")
        {
        }
    }
}
