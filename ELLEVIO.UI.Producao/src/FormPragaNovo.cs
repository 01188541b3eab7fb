/*
 * Edits one Praga, whose only editable field is its name; the code is shown but never written
 * back. Unlike the other editors here, it derives from FormEdicao and loads no lookup lists.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Pest editor.
    /// </summary>
    public class FormPragaNovo : FormEdicao
    {
        private readonly TextEdit txtPragaId, txtNome;

        public FormPragaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Praga", 500, 120)
        {
            txtPragaId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 90, 16, 398);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Praga();

        /// <summary>
        /// Loads every pest and picks the one with the id, giving null when none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorPraga().Consultar().FirstOrDefault(x => x.PragaId == id);

        protected override void Salvar(object entidade) => new ControladorPraga().Salvar((Praga)entidade);

        public override void Popular()
        {
            var e = (Praga)Entidade;
            txtPragaId.EditValue = e.PragaId;
            txtNome.EditValue = e.Nome;
        }

        /// <summary>
        /// Only the name is copied; the id stays as the entity already holds it.
        /// </summary>
        public override void PopularEntidade() => ((Praga)Entidade).Nome = txtNome.Text;

        public override void LimparCampos()
        {
            // A new pest shows code 0 and an empty name.
            txtPragaId.EditValue = 0;
            txtNome.EditValue = null;
        }

        /// <summary>
        /// An empty name is the only input rejected.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrEmpty(txtNome.Text), "Informe o nome.", txtNome);
    }
}
