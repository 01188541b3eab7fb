/*
 * Lists funções in two columns: the code padded to two digits and the description.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class ReportFuncoes : ReportListagem
    {
        public ReportFuncoes(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de funções", ("FuncaoId", "Código", 150f, "{0:00}"), ("Descricao", "Descrição", 1600f, null))
        {
        }
    }
}
