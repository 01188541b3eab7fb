/*
 * Lays out the assets list as one flat table with no grouping, since both group arguments are
 * null. The field names must match PatrimonioProducao properties for binding to work.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Assets listing; DataSource is a list of PatrimonioProducao.
    /// </summary>
    public class ReportPatrimonio : ReportListagem
    {
        public ReportPatrimonio(Image logotipo, string filial, string filtro)
            : base(logotipo, filial, "Lista de patrimônio", filtro, null, null,
                ("PatrimonioId", "Código", 160, "{0:00000}"),
                ("Nome", "Nome", 500, null),
                ("Tipo", "Tipo", 200, null),
                ("TipoMaquina", "Máquina", 250, null),
                ("Placa", "Placa", 150, null),
                ("Modelo", "Modelo", 260, null),
                ("AnoFabricacao", "Ano", 100, null),
                ("Marcador", "Marcador", 200, "{0:n1}"))
        {
        }
    }
}
