/*
 * Lays out a per-account balance report and puts the given company name in its page header.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    public partial class ReportBalanceteFechamento : DevExpress.XtraReports.UI.XtraReport
    {
        public ReportBalanceteFechamento(Image logotipo, string empresa)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates lblEmpresa; before that call the
            // field is still null.
            lblEmpresa.Text = empresa;
        }
    }
}
