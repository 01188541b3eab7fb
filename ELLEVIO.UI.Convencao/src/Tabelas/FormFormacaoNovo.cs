/*
 * Editor for one Formacao on FormEdicao, following the same pattern as the other
 * single-description tables. NovaEntidade or ConsultarEntidade supplies the entity, Popular fills
 * the controls, PopularEntidade copies the description back, Validar checks it and Salvar stores
 * it through ControladorFormacao.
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
    public class FormFormacaoNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao;

        public FormFormacaoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Formação acadêmica", 480, 160)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 456);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Formacao();

        /// <summary>
        /// Filters the whole list in memory; the result is null when the id is not found.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorFormacao().Consultar().FirstOrDefault(x => x.FormacaoId == id);

        protected override void Salvar(object entidade) => new ControladorFormacao().Salvar((Formacao)entidade);

        public override void Popular()
        {
            var e = (Formacao)Entidade;
            txtCodigo.EditValue = e.FormacaoId;
            txtDescricao.EditValue = e.Descricao;
        }

        /// <summary>
        /// txtCodigo is never read back, so FormacaoId stays as the entity has it.
        /// </summary>
        public override void PopularEntidade() => ((Formacao)Entidade).Descricao = txtDescricao.Text;

        public override void LimparCampos()
        {
            // Clearing shows code 0 and an empty description.
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
        }

        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da formação.", txtDescricao);
    }
}
