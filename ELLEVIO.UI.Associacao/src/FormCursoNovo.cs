using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormCursoNovo : FormEdicao
    {
        private readonly DevExpress.XtraEditors.TextEdit txtCursoId, txtNome;

        public FormCursoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Curso", 480, 160)
        {
            txtCursoId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(80), 12, 60, 456);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Curso();

        protected override object ConsultarEntidade(int id) => new ControladorCurso().Consultar().FirstOrDefault(x => x.CursoId == id);

        protected override void Salvar(object entidade) => new ControladorCurso().Salvar((Curso)entidade);

        public override void Popular()
        {
            var e = (Curso)Entidade;
            txtCursoId.EditValue = e.CursoId;
            txtNome.EditValue = e.Nome;
        }

        public override void PopularEntidade() => ((Curso)Entidade).Nome = txtNome.Text;

        public override void LimparCampos()
        {
            txtCursoId.EditValue = 0;
            txtNome.EditValue = string.Empty;
        }

        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome do curso.", txtNome);
    }
}
