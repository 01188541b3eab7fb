using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Plantings listing, one group per season; DataSource is a list of Plantio with season,
    /// crop, area and product loaded, in season order.
    /// </summary>
    public class ReportPlantios : ReportListagem
    {
        public ReportPlantios(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de plantios", null, "Safra.Nome", "Safra: {0}",
                ("PlantioId", "Código", 160, "{0:00000}"),
                ("Descricao", "Descrição", 500, null),
                ("Cultura.Nome", "Cultura", 300, null),
                ("Area.Nome", "Área", 360, null),
                ("Produto.Descricao", "Produto", 300, null),
                ("AreaPlantadaEmHectares", "Hectares", 200, "{0:n2}"))
        {
        }
    }
}
