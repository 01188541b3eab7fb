/*
 * Occurrence-type listing that gives ReportListagem a logo, a branch, a title and three column
 * tuples; the two-digit format prints code 7 as 07.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class ReportOcorrencias : ReportListagem
    {
        public ReportOcorrencias(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de ocorrências", ("OcorrenciaId", "Código", 150f, "{0:00}"), ("Descricao", "Descrição", 1300f, null), ("Movimentacao", "Movimentação", 300f, null))
        {
        }
    }
}
