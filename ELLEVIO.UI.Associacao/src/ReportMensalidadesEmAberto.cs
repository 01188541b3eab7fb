using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Members with an open monthly fee between the two months; DataSource is a list of
    /// QuadroDoExercicioDto.
    /// </summary>
    public class ReportMensalidadesEmAberto : ReportListagem
    {
        public ReportMensalidadesEmAberto(Image logotipo, string filial, int mesInicial, int mesFinal)
            : base(logotipo, filial, string.Format("Mensalidades em aberto - meses {0:00} a {1:00}", mesInicial, mesFinal),
                ("Matricula.MatriculaId", "Matrícula", 200, "{0:00000}"),
                ("Exercicio.ExercicioId", "Exercício", 200, null),
                ("Matricula.Pessoa.RazaoSocial", "Nome", 560, null),
                ("Matricula.Pessoa.TelefoneCelular", "Celular", 320, null),
                ("Matricula.Categoria.Nome", "Categoria", 540, null))
        {
        }
    }
}
