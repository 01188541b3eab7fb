/*
 * Lists cargos in three columns: the code padded to two digits, the description and the sigla.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class ReportCargos : ReportListagem
    {
        public ReportCargos(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de cargos", ("CargoId", "Código", 150f, "{0:00}"), ("Descricao", "Descrição", 1300f, null), ("Sigla", "Sigla", 300f, null))
        {
        }
    }
}
