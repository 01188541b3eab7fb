/*
 * Lists participants with code (five digits), name, CPF/CNPJ and type on the ReportListagem
 * layout.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>LCDPR participants whose registration lacks the CPF/CNPJ.</summary>
    public class ReportParticipanteCadastroIncompleto : ReportListagem
    {
        public ReportParticipanteCadastroIncompleto(Image logotipo, string filial) : base(logotipo, filial, "Participantes com cadastro incompleto",
            ("PessoaId", "Código", 150, "{0:00000}"), ("RazaoSocial", "Nome", 1000, null), ("CpfCnpj", "CPF/CNPJ", 330, null), ("Tipo", "Tipo", 340, null))
        {
        }
    }
}
