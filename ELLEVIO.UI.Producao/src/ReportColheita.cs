using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Harvest loads; DataSource is a list of Colheita with planting, storage and driver loaded.
    /// The filters chosen print under the title.
    /// </summary>
    public class ReportColheita : ReportListagem
    {
        public ReportColheita(Image logotipo, string filial, string filtro)
            : base(logotipo, filial, "Relatório de colheita", filtro, null, null,
                ("Data", "Data", 220, "{0:dd/MM/yyyy}"),
                ("Romaneio", "Romaneio", 140, null),
                ("Plantio.Descricao", "Plantio", 280, null),
                ("LocalArmazenagem.RazaoSocial", "Armazenagem", 300, null),
                ("PlacaVeiculoFormatada", "Placa", 160, null),
                ("PesoBruto", "Peso bruto", 180, "{0:n2}"),
                ("Descontos", "Descontos", 160, "{0:n2}"),
                ("PesoLiquido", "Peso líquido", 190, "{0:n2}"),
                ("PesoLiquidoEmSacas", "Sacas", 190, "{0:n0}"))
        {
        }
    }
}
