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
                ("MatriculaId", "Matrícula", 200, "{0:00000}"),
                ("Pessoa.RazaoSocial", "Nome", 560, null),
                ("Pessoa.TelefoneCelular", "Celular", 320, null),
                ("Instituicao.Nome", "Instituição", 400, null),
                ("Curso.Nome", "Curso", 340, null))
        {
        }
    }
}
