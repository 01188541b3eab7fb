/*
 * Chart of accounts listing: full and reduced formatted codes, title, level, sign and the LCDPR
 * flag.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    public class ReportPlanoContas : ReportListagem
    {
        public ReportPlanoContas(Image logotipo, string filial) : base(logotipo, filial, "Plano de contas contábil",
            ("CodigoContaFormatado", "Conta", 330, null), ("CodigoReduzidoFormatado", "Reduzido", 180, null), ("Titulo", "Título", 1010, null),
            ("Grau", "Grau", 100, null), ("Sinal", "Sinal", 100, null), ("HabilitaLcdpr", "LCDPR", 100, null))
        {
        }
    }
}
