/*
 * Lists formações acadêmicas in two columns: the code padded to three digits and the description.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class ReportFormacoes : ReportListagem
    {
        public ReportFormacoes(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de formações acadêmicas", ("FormacaoId", "Código", 150f, "{0:000}"), ("Descricao", "Descrição", 1600f, null))
        {
        }
    }
}
