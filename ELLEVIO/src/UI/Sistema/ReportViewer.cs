using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;

namespace ELLEVIO.UI.Sistema
{
    /// <summary>
    /// Shows a report's pages in a preview window (a child of the main window when it is an MDI
    /// container), from which they are printed.
    /// </summary>
    public class ReportViewer : IReportViewer
    {
        private readonly Form _telaPrincipal;

        public ReportViewer(Form telaPrincipal)
        {
            _telaPrincipal = telaPrincipal;
        }

        public void Show(XtraReport report, string reportName = "", bool callCreateDocument = true)
        {
            if (callCreateDocument || report.Pages.Count == 0)
                report.CreateDocument();
            var tela = new PrintPreviewFormEx
            {
                Text = string.IsNullOrEmpty(reportName) ? report.Name : reportName,
                PrintingSystem = report.PrintingSystem
            };
            if (_telaPrincipal != null && _telaPrincipal.IsMdiContainer)
                tela.MdiParent = _telaPrincipal;
            tela.Show();
        }
    }
}
