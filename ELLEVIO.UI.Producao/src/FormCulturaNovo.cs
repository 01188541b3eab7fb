/*
 * Edits a crop's name. Being built on FormEdicao, it has no lookups to load, and Popular,
 * PopularEntidade and Validar deal only with the code and the name.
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
    /// Crop editor.
    /// </summary>
    public class FormCulturaNovo : FormEdicao
    {
        private readonly TextEdit txtCulturaId, txtNome;

        public FormCulturaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Cultura", 500, 120)
        {
            txtCulturaId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 90, 16, 398);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Cultura();

        /// <summary>
        /// Loads every crop and picks the one with the given id in memory, so no match yields null.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorCultura().Consultar().FirstOrDefault(x => x.CulturaId == id);

        protected override void Salvar(object entidade) => new ControladorCultura().Salvar((Cultura)entidade);

        public override void Popular()
        {
            var e = (Cultura)Entidade;
            txtCulturaId.EditValue = e.CulturaId;
            txtNome.EditValue = e.Nome;
        }

        /// <summary>
        /// Only the name is written back; the code shown in txtCulturaId is never copied to the
        /// entity.
        /// </summary>
        public override void PopularEntidade() => ((Cultura)Entidade).Nome = txtNome.Text;

        public override void LimparCampos()
        {
            // Zero instead of blank, so a new crop shows code zero.
            txtCulturaId.EditValue = 0;
            txtNome.EditValue = null;
        }

        public override bool Validar() => Exigir(!string.IsNullOrEmpty(txtNome.Text), "Informe o nome.", txtNome);
    }
}
