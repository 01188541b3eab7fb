using System.Drawing;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports
{
    /// <summary>Expenses of one church in the period; same layout as the report of all churches.</summary>
    public class ReportSaidasSimplificada : ReportSaidasAgrupadoSimplificada
    {
        public ReportSaidasSimplificada(Image logotipo, string tituloRelatorio) : base(logotipo, tituloRelatorio)
        {
        }
    }
}
