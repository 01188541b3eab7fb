/*
 * Lists persons in a report by giving the shared listing base a title and six columns, each a data
 * path, a header, a width and an optional format string.
 */
using System.Drawing;

namespace ELLEVIO.UI.Cadastros.Reports
{
    /// <summary>
    /// Persons listing; DataSource is a list of Pessoa with Municipio loaded.
    /// </summary>
    public class ReportPessoa : ReportListagem
    {
        /// <summary>
        /// The code column's format pads to five digits, so 42 prints as 00042.
        /// </summary>
        public ReportPessoa(Image logotipo, string filial)
            : base(logotipo, filial, "Relatório de pessoas",
                ("PessoaId", "Código", 160, "{0:00000}"),
                ("RazaoSocial", "Razão social / Nome", 660, null),
                ("CpfCnpj", "CPF/CNPJ", 340, null),
                ("Municipio.Nome", "Município", 340, null),
                ("Municipio.Estado", "UF", 60, null),
                ("TelefoneCelular", "Celular", 260, null))
        {
        }
    }
}
