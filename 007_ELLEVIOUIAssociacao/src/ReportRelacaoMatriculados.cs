using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Enrolments of one exercise; DataSource is a list of Matricula with Pessoa, Instituicao and
    /// Curso loaded.
    /// </summary>
    public class ReportRelacaoMatriculados : ReportListagem
    {
        public ReportRelacaoMatriculados(Image logotipo, string filial, int exercicio)
            : base(logotipo, filial, "Relação de matriculados do exercício " + exercicio,
                ("MatriculaId", "Matrícula", 160, "{0:00000}"),
                ("Pessoa.RazaoSocial", "Nome", 620, null),
                ("Pessoa.TelefoneCelular", "Celular", 260, null),
                ("Instituicao.Nome", "Instituição", 420, null),
                ("Curso.Nome", "Curso", 360, null))
        {
        }
    }
}
