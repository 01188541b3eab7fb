/*
 * Editor for one Campo, built on FormEdicao. NovaEntidade or ConsultarEntidade supplies the
 * entity, Popular copies it into the controls, PopularEntidade copies the name back, Validar
 * checks it and Salvar stores it through ControladorCampo.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public class FormCampoNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtNome;

        public FormCampoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Campo", 480, 160)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 12, 60, 456);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Campo();

        /// <summary>
        /// Loads every campo and picks the one with this id; the result is null if none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorCampo().Consultar().FirstOrDefault(x => x.CampoId == id);

        protected override void Salvar(object entidade) => new ControladorCampo().Salvar((Campo)entidade);

        public override void Popular()
        {
            var e = (Campo)Entidade;
            txtCodigo.EditValue = e.CampoId;
            txtNome.EditValue = e.Nome;
        }

        /// <summary>
        /// Only Nome is written back. The code box is never read, so the entity keeps its own
        /// CampoId.
        /// </summary>
        public override void PopularEntidade() => ((Campo)Entidade).Nome = txtNome.Text;

        public override void LimparCampos()
        {
            txtCodigo.EditValue = 0;
            txtNome.EditValue = string.Empty;
        }

        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome do campo.", txtNome);
    }
}
