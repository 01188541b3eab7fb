/*
 * Edits one country. Unlike the other editors here, the PaisId is typed in and written back by
 * PopularEntidade. Validar requires it to be above zero and the name to be filled before Salvar
 * passes the Pais to ControladorPais.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    public class FormPaisNovo : FormEdicao
    {
        private readonly DevExpress.XtraEditors.TextEdit txtPaisId, txtNome, txtSigla;

        public FormPaisNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "País", 440, 170)
        {
            // The country code is typed by the user (it is not generated), and is fixed once saved.
            txtPaisId = Campo("Código", modo == ModoTela.Incluir ? Texto(5) : Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 12, 60, 320);
            txtSigla = Campo("Sigla", Texto(3), 340, 60, 80);
        }

        /// <summary>
        /// Focus goes to the code box when including and to the name in other modes.
        /// </summary>
        protected override Control PrimeiroCampo => Modo == ModoTela.Incluir ? txtPaisId : txtNome;

        protected override object NovaEntidade() => new Pais();

        protected override object ConsultarEntidade(int id) => new ControladorPais().Consultar().FirstOrDefault(x => x.PaisId == id);

        protected override void Salvar(object entidade) => new ControladorPais().Salvar((Pais)entidade);

        public override void Popular()
        {
            var e = (Pais)Entidade;
            txtPaisId.EditValue = e.PaisId;
            txtNome.EditValue = e.Nome;
            txtSigla.EditValue = e.Sigla;
        }

        public override void PopularEntidade()
        {
            var e = (Pais)Entidade;
            // ToIntOrZero turns the typed code into the id, and Validar rejects a result of 0.
            e.PaisId = txtPaisId.EditValue.ToIntOrZero();
            e.Nome = txtNome.Text;
            e.Sigla = txtSigla.Text;
        }

        public override void LimparCampos()
        {
            // Set to null rather than 0, so the code box starts empty for typing.
            txtPaisId.EditValue = null;
            txtNome.EditValue = string.Empty;
            txtSigla.EditValue = string.Empty;
        }

        public override bool Validar()
        {
            // The code is checked first, so for example "0" fails here before the name is looked
            // at.
            return Exigir(txtPaisId.EditValue.ToIntOrZero() > 0, "Informe o código.", txtPaisId)
                && Exigir(!string.IsNullOrEmpty(txtNome.Text), "Informe o nome.", txtNome);
        }
    }
}
