/*
 * Edits one index through the shared accounting editor, which creates or loads the entity, fills
 * the fields, validates and saves it through the overrides below.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormIndiceContabilNovo : FormEdicaoContabil
    {
        private readonly TextEdit txtIndiceId, txtDescricao;

        public FormIndiceContabilNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Índice", 440, 170)
        {
            // The code is only displayed: PopularEntidade writes back just the description, so the
            // code field of a new record stays at 0.
            txtIndiceId = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(50), 12, 60, 416);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new IndiceContabil();

        /// <summary>
        /// Loads every index and takes the match, giving null when the id is no longer present.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorIndiceContabil().Consultar().FirstOrDefault(x => x.IndiceId == id);

        protected override void Salvar(object entidade) => new ControladorIndiceContabil().Salvar((IndiceContabil)entidade);

        public override void Popular()
        {
            var e = (IndiceContabil)Entidade;
            txtIndiceId.EditValue = e.IndiceId;
            txtDescricao.EditValue = e.Descricao;
        }

        public override void PopularEntidade() => ((IndiceContabil)Entidade).Descricao = txtDescricao.Text;

        public override void LimparCampos()
        {
            txtIndiceId.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
        }

        /// <summary>
        /// A description made only of blanks is rejected; this is the only rule for saving.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição.", txtDescricao);
    }
}
