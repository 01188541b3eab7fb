using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Crops listing; DataSource is a list of Cultura.
    /// </summary>
    public class ReportCulturas : ReportListagem
    {
        public ReportCulturas(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de culturas", null, null, null,
                ("CulturaId", "Código", 160, "{0:000}"),
                ("Nome", "Nome", 1660, null))
        {
        }
    }
}
