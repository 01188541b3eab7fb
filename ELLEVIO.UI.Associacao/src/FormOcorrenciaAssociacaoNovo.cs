/*
 * Edits one occurrence with a code field and a name field. Popular copies the entity into them,
 * and PopularEntidade copies only the name back. Validar requires a name before
 * ControladorOcorrencia saves the entity cast to OcorrenciaAssociacao.
 */
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormOcorrenciaAssociacaoNovo : FormEdicao
    {
        private readonly DevExpress.XtraEditors.TextEdit txtOcorrenciaId, txtNome;

        public FormOcorrenciaAssociacaoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Ocorrência", 480, 160)
        {
            txtOcorrenciaId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(80), 12, 60, 456);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new OcorrenciaAssociacao();

        /// <summary>
        /// Fetches every occurrence and takes the first whose OcorrenciaId matches, so an unknown
        /// id yields null.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorOcorrencia().Consultar().FirstOrDefault(x => x.OcorrenciaId == id);

        protected override void Salvar(object entidade) => new ControladorOcorrencia().Salvar((OcorrenciaAssociacao)entidade);

        public override void Popular()
        {
            var e = (OcorrenciaAssociacao)Entidade;
            txtOcorrenciaId.EditValue = e.OcorrenciaId;
            txtNome.EditValue = e.Nome;
        }

        /// <summary>
        /// OcorrenciaId is never written here, so the entity keeps the id it was loaded or created
        /// with.
        /// </summary>
        public override void PopularEntidade() => ((OcorrenciaAssociacao)Entidade).Nome = txtNome.Text;

        public override void LimparCampos()
        {
            // The code is reset to 0, not to empty text, matching the numeric id it displays.
            txtOcorrenciaId.EditValue = 0;
            txtNome.EditValue = string.Empty;
        }

        /// <summary>
        /// A name that is empty or only whitespace fails. The message and the name field go to
        /// Exigir, and its result decides the validation.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome da ocorrência.", txtNome);
    }
}
