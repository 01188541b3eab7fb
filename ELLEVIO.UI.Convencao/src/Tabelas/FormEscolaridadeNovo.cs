/*
 * Editor for one Escolaridade on FormEdicao. The entity comes from NovaEntidade or
 * ConsultarEntidade, Popular fills the controls, PopularEntidade writes the description back,
 * Validar gates it and Salvar persists it through ControladorEscolaridade.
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
    public class FormEscolaridadeNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao;

        public FormEscolaridadeNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Escolaridade", 480, 160)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 456);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Escolaridade();

        /// <summary>
        /// Reads the full list and takes the first match on id, so an unknown id yields null.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorEscolaridade().Consultar().FirstOrDefault(x => x.EscolaridadeId == id);

        protected override void Salvar(object entidade) => new ControladorEscolaridade().Salvar((Escolaridade)entidade);

        public override void Popular()
        {
            var e = (Escolaridade)Entidade;
            txtCodigo.EditValue = e.EscolaridadeId;
            txtDescricao.EditValue = e.Descricao;
        }

        /// <summary>
        /// The code box is display-only here: only Descricao goes back to the entity.
        /// </summary>
        public override void PopularEntidade() => ((Escolaridade)Entidade).Descricao = txtDescricao.Text;

        public override void LimparCampos()
        {
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
        }

        /// <summary>
        /// A blank or whitespace-only description fails, and the message is tied to txtDescricao.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da escolaridade.", txtDescricao);
    }
}
