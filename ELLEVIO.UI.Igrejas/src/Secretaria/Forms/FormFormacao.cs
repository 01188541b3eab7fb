/*
 * Keeps the list of academic formations in a grid and edits one formation per dialog. FormFormacao
 * loads all Formacao records through ControladorFormacao, ordered by FormacaoId, and hands the
 * selected id and a ModoTela to FormFormacaoNovo along with itself. The editor shows the id and
 * description, writes back only the description, and refuses to save a blank description.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public class FormFormacao : FormCadastroGrid<Formacao>
    {
        public FormFormacao() : base("Formações acadêmicas")
        {
            // This column pads to three digits, so code 7 shows as 007, one digit more than the
            // education list.
            Coluna("FormacaoId", "Código", 70, "{0:000}");
            Coluna("Descricao", "Descrição", 400);
        }

        /// <summary>
        /// The sort is applied in memory after the controller returns the full set.
        /// </summary>
        protected override IEnumerable<Formacao> Consultar() => new ControladorFormacao().Consultar().OrderBy(x => x.FormacaoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormFormacaoNovo(id, modo, this);

        protected override object ObterId(Formacao item) => item.FormacaoId;

        protected override void Excluir(Formacao item) => new ControladorFormacao().Excluir(item.FormacaoId);
    }

    public class FormFormacaoNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtDescricao;

        public FormFormacaoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Formação acadêmica", 480, 160)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 12, 60, 456);
        }

        /// <summary>
        /// The description gets first focus since the code box is display-only as far as this class
        /// writes to the entity.
        /// </summary>
        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Formacao();

        protected override object ConsultarEntidade(int id) => new ControladorFormacao().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorFormacao().Salvar((Formacao)entidade);

        public override void Popular()
        {
            var e = (Formacao)Entidade;
            txtCodigo.EditValue = e.FormacaoId;
            txtDescricao.EditValue = e.Descricao;
        }

        public override void PopularEntidade()
        {
            var e = (Formacao)Entidade;
            // FormacaoId stays as loaded; typing in the code box has no effect on what is saved.
            e.Descricao = txtDescricao.Text;
        }

        public override void LimparCampos()
        {
            // A cleared form shows code 0 and an empty description.
            txtCodigo.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
        }

        /// <summary>
        /// Whitespace-only descriptions fail, and Exigir receives the box to point the user at.
        /// </summary>
        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da formação.", txtDescricao);
    }
}
