using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>What keeps the LCDPR file from being generated, record by record.</summary>
    public class ReportPendenciasLcdpr : ReportListagem
    {
        public ReportPendenciasLcdpr(Image logotipo, string filial) : base(logotipo, filial, "Pendências do arquivo LCDPR",
            ("Registro", "Registro", 200, null), ("Conteudo", "Conteúdo", 620, null), ("Mensagem", "Pendência", 1000, null))
        {
        }
    }
}
