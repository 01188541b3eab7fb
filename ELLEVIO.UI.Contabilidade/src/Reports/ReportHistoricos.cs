/*
 * Two-column list of ledger descriptions. The number is zero-padded to three digits, e.g. 7 prints
 * as 007.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    public class ReportHistoricos : ReportListagem
    {
        public ReportHistoricos(Image logotipo, string filial) : base(logotipo, filial, "Históricos contábeis",
            ("Numero", "Número", 150, "{0:000}"), ("Descricao", "Descrição", 1670, null))
        {
        }
    }
}
