/*
 * Shows an XtraReport. The name defaults to empty, and document creation is requested unless false
 * is passed.
 */
using DevExpress.XtraReports.UI;

namespace ELLEVIO.Business
{
    public interface IReportViewer
    {
        void Show(XtraReport report, string reportName = "", bool callCreateDocument = true);
    }
}
