using System.Drawing;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Stock balances (SaldoEstoqueDto) grouped by deposit or by physical location, valued at the
    /// average cost.
    /// </summary>
    public class ReportEstoqueAtual : ReportEstoque
    {
        public ReportEstoqueAtual(Image logotipo, string filial, string subtitulo, bool porLocalizacao) : base(logotipo, filial,
            porLocalizacao ? "Estoque atual por localização física" : "Estoque atual", subtitulo,
            porLocalizacao ? "Localizacao|Localização: {0}" : "NomeDeposito|Depósito: {0}",
            "CodigoInternoProduto|Código|180", porLocalizacao ? "NomeDeposito|Depósito|250" : "NomeCategoria|Categoria|250",
            "DescricaoProduto|Descrição|600", "UnidadeMedida|Unid.|100", "Saldo|Saldo|220|{0:n4}", "CustoMedio|Custo médio|240|{0:n4}",
            "ValorTotalPorCustoMedio|Valor total|230|{0:n2}|S")
        {
        }
    }
}
