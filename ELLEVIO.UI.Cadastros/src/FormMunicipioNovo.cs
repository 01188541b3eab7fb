/*
 * Edits one município. The UF combo is filled from ControladorEstado, and Popular and
 * PopularEntidade move the Municipio in Entidade to and from the boxes. Validar requires a name
 * and a UF that ControladorEstado accepts before Salvar hands the entity to ControladorMunicipio.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    public class FormMunicipioNovo : FormEdicao
    {
        private readonly DevExpress.XtraEditors.TextEdit txtMunicipioId, txtNome, txtCodigoIBGE, txtCepPadrao;
        private readonly DevExpress.XtraEditors.ComboBoxEdit cboEstado;

        public FormMunicipioNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Município", 440, 215)
        {
            txtMunicipioId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 12, 60, 330);
            // The UF options are the siglas that ControladorEstado returns, queried once each time
            // an editor is built.
            cboEstado = Campo("UF", Opcoes(new ControladorEstado().Consultar().Select(x => x.Sigla).ToArray()), 350, 60, 70);
            txtCodigoIBGE = Campo("Código IBGE", Texto(7), 12, 104, 100);
            txtCepPadrao = Campo("CEP padrão", Texto(9), 120, 104, 100);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Municipio();

        protected override object ConsultarEntidade(int id) => new ControladorMunicipio().Consultar().FirstOrDefault(x => x.MunicipioId == id);

        protected override void Salvar(object entidade) => new ControladorMunicipio().Salvar((Municipio)entidade);

        public override void Popular()
        {
            var e = (Municipio)Entidade;
            txtMunicipioId.EditValue = e.MunicipioId;
            txtNome.EditValue = e.Nome;
            // Set here through EditValue, while PopularEntidade reads the combo's Text.
            cboEstado.EditValue = e.Estado;
            txtCodigoIBGE.EditValue = e.CodigoIBGE;
            txtCepPadrao.EditValue = e.CepPadrao;
        }

        public override void PopularEntidade()
        {
            // MunicipioId is not written back, so the entity keeps its own id.
            var e = (Municipio)Entidade;
            e.Nome = txtNome.Text;
            e.Estado = cboEstado.Text;
            e.CodigoIBGE = txtCodigoIBGE.Text;
            e.CepPadrao = txtCepPadrao.Text;
        }

        public override void LimparCampos()
        {
            txtMunicipioId.EditValue = 0;
            txtNome.EditValue = string.Empty;
            cboEstado.EditValue = null;
            txtCodigoIBGE.EditValue = string.Empty;
            txtCepPadrao.EditValue = string.Empty;
        }

        public override bool Validar()
        {
            // The UF check asks ControladorEstado.EhValido about the combo's text rather than
            // relying on the option list. It runs only after the name check passes.
            return Exigir(!string.IsNullOrEmpty(txtNome.Text), "Informe o nome.", txtNome)
                && Exigir(new ControladorEstado().EhValido(cboEstado.Text), "Informe a UF.", cboEstado);
        }
    }
}
