using System.Drawing;

namespace ELLEVIO.UI.Cadastros.Reports
{
    /// <summary>
    /// Branches listing; DataSource is a list of Filial with Municipio loaded.
    /// </summary>
    public class ReportFilial : ReportListagem
    {
        public ReportFilial(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de filiais",
                ("FilialId", "Código", 120, "{0:00}"),
                ("RazaoSocial", "Razão social", 600, null),
                ("CpfCnpj", "CPF/CNPJ", 340, null),
                ("Municipio.Nome", "Município", 440, null),
                ("Municipio.Estado", "UF", 60, null),
                ("Telefone", "Telefone", 260, null))
        {
        }
    }
}
