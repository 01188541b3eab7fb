/*
 * Prints each rural property as a row, with a subreport of its areas below it. The subreport is
 * built fresh for every property as the detail band prints.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;
using System.Linq;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Rural properties, each followed by its areas; DataSource is a list of PropriedadeRural with
    /// Municipio and Areas loaded.
    /// </summary>
    public class ReportPropriedadesAreas : ReportListagem
    {
        /// <summary>
        /// The subreport is indented 160 units, the width of the code column, so the areas start
        /// under the name column.
        /// </summary>
        private readonly XRSubreport subAreas = new XRSubreport { LocationFloat = new DevExpress.Utils.PointFloat(160f, 42f), SizeF = new SizeF(1660f, 42f) };

        public ReportPropriedadesAreas(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de propriedades rurais", null, null, null,
                ("PropriedadeId", "Código", 160, "{0:000}"),
                ("Nome", "Nome", 700, null),
                ("Municipio.Nome", "Município", 400, null),
                ("Municipio.Estado", "UF", 60, null),
                ("Area", "Área", 200, "{0:n2}"),
                ("NomeProprietario", "Proprietário", 300, null))
        {
            var detalhe = Bands.OfType<DetailBand>().First();
            // The band is raised to 100 to leave room for the subreport, which sits 42 units down.
            detalhe.HeightF = 100f;
            detalhe.Controls.Add(subAreas);
            detalhe.BeforePrint += (s, e) =>
            {
                // A row that is not a PropriedadeRural, or that has no Areas, gets a null data
                // source instead of throwing. Areas are sorted by name.
                var propriedade = GetCurrentRow() as PropriedadeRural;
                subAreas.ReportSource = new ReportItens(("AreaId", "Área", 160, "{0:000}"), ("Nome", "Nome", 800, null), ("AreaEmHectares", "Hectares", 200, "{0:n2}"))
                {
                    DataSource = propriedade?.Areas?.OrderBy(x => x.Nome).ToList()
                };
            };
        }
    }
}
