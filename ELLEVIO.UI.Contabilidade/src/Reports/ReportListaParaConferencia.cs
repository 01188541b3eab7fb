/*
 * Lists journal entries for checking, on the ReportListagem layout. The entry number is padded to
 * five digits and the amounts have two decimals. A public lblPeriodo is added to the page header
 * for the caller to fill with the period.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;
using System.Linq;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>Journal entries of a month, for checking; lblPeriodo names the month.</summary>
    public class ReportListaParaConferencia : ReportListagem
    {
        /// <summary>
        /// Public so the caller can set its Text. It sits 106 units down in the page header and
        /// spans 1500 units.
        /// </summary>
        public XRLabel lblPeriodo = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0f, 106f), SizeF = new SizeF(1500f, 53f), Font = new DevExpress.Drawing.DXFont("Consolas", 9.75f) };

        public ReportListaParaConferencia(Image logotipo, string filial) : base(logotipo, filial, "Lista para conferência",
            ("Data", "Data", 230, "{0:dd/MM/yyyy}"), ("NumeroLancamento", "Número", 130, "{0:00000}"), ("CodigoReduzido", "Conta", 120, null),
            ("TituloConta", "Título", 360, null), ("ValorDebito", "Débito", 200, "{0:n2}"), ("ValorCredito", "Crédito", 200, "{0:n2}"),
            ("CodigoHistorico", "Hist.", 100, null), ("Complemento", "Complemento", 480, null))
        {
            // First() throws if the base layout has no PageHeaderBand, so the base constructor
            // must have created one.
            Bands.OfType<PageHeaderBand>().First().Controls.Add(lblPeriodo);
        }
    }
}
