using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormCurso : FormCadastroGrid<Curso>
    {
        public FormCurso() : base("Cursos")
        {
            Coluna("CursoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 500);
        }

        protected override IEnumerable<Curso> Consultar() => new ControladorCurso().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCursoNovo(id, modo, this);

        protected override object ObterId(Curso item) => item.CursoId;

        protected override void Excluir(Curso item) => new ControladorCurso().Excluir(item);
    }
}
