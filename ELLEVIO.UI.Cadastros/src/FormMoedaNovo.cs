/*
 * Edits one currency. Popular shows the Moeda held in Entidade, Validar requires a sigla and then
 * a descrição, and PopularEntidade copies those two texts back before Salvar passes the entity to
 * ControladorMoeda.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    public class FormMoedaNovo : FormEdicao
    {
        private readonly DevExpress.XtraEditors.TextEdit txtMoedaId, txtSigla, txtDescricao;

        public FormMoedaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Moeda", 440, 170)
        {
            txtMoedaId = Campo("Código", Codigo(), 12, 16, 70);
            txtSigla = Campo("Sigla", Texto(5), 12, 60, 80);
            txtDescricao = Campo("Descrição", Texto(60), 100, 60, 320);
        }

        /// <summary>
        /// Focus starts on the sigla, skipping the code box.
        /// </summary>
        protected override Control PrimeiroCampo => txtSigla;

        protected override object NovaEntidade() => new Moeda();

        /// <summary>
        /// Loads all currencies and takes the one with this id, or null when none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorMoeda().Consultar().FirstOrDefault(x => x.MoedaId == id);

        protected override void Salvar(object entidade) => new ControladorMoeda().Salvar((Moeda)entidade);

        public override void Popular()
        {
            var e = (Moeda)Entidade;
            txtMoedaId.EditValue = e.MoedaId;
            txtSigla.EditValue = e.Sigla;
            txtDescricao.EditValue = e.Descricao;
        }

        public override void PopularEntidade()
        {
            // MoedaId is not written back, so the entity keeps its existing id.
            var e = (Moeda)Entidade;
            e.Sigla = txtSigla.Text;
            e.Descricao = txtDescricao.Text;
        }

        public override void LimparCampos()
        {
            // Code 0 with blank texts is the starting state for a new entry.
            txtMoedaId.EditValue = 0;
            txtSigla.EditValue = string.Empty;
            txtDescricao.EditValue = string.Empty;
        }

        public override bool Validar()
        {
            // Stops at the first failure, so a blank sigla is reported before the descrição is
            // looked at.
            return Exigir(!string.IsNullOrEmpty(txtSigla.Text), "Informe a sigla.", txtSigla)
                && Exigir(!string.IsNullOrEmpty(txtDescricao.Text), "Informe a descrição.", txtDescricao);
        }
    }
}
