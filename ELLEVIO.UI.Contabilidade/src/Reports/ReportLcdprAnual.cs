/*
 * Month-by-month LCDPR summary. The fiscal year appears in the title, and all four amount columns
 * print with two decimals.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>Inflows, outflows and balances of the LCDPR month by month.</summary>
    public class ReportLcdprAnual : ReportListagem
    {
        public ReportLcdprAnual(Image logotipo, string filial, int exercicio) : base(logotipo, filial, $"Resumo anual do LCDPR - {exercicio}",
            ("NomeDoMes", "Mês", 420, null), ("Entradas", "Entradas", 350, "{0:n2}"), ("Saidas", "Saídas", 350, "{0:n2}"),
            ("Saldo", "Saldo", 350, "{0:n2}"), ("SaldoAcumulado", "Saldo acumulado", 350, "{0:n2}"))
        {
        }
    }
}
