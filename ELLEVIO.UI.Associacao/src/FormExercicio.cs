using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Exercises (school years): the code is the year; one due day per month.
    /// </summary>
    public class FormExercicio : FormCadastroGrid<Exercicio>
    {
        public FormExercicio() : base("Exercícios")
        {
            Coluna("ExercicioId", "Exercício", 80);
            for (int i = 0; i < 12; i++) Coluna("DiaVencimentoMes" + (i + 1).ToString("00"), FormExercicioNovo.Meses[i].Substring(0, 3), 45);
            Coluna("Aberto", "Aberto", 60);
        }

        protected override IEnumerable<Exercicio> Consultar() => new ControladorExercicio().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormExercicioNovo(id, modo, this);

        protected override object ObterId(Exercicio item) => item.ExercicioId;

        protected override void Excluir(Exercicio item) => new ControladorExercicio().Excluir(item);
    }
}
