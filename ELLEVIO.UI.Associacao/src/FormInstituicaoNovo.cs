using DevExpress.XtraEditors;
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Servicos.Lookups.Cadastro;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormInstituicaoNovo : FormEdicao
    {
        private readonly TextEdit txtInstituicaoId, txtNome, txtEndereco, txtBairro, txtCep, txtTelefone, txtFax, txtWebSite;
        private readonly SearchLookUpEdit ctlMunicipio;
        private readonly LookupMunicipio _lookupMunicipio;

        public FormInstituicaoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Instituição de ensino", 560, 280)
        {
            txtInstituicaoId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(80), 12, 60, 536);
            txtEndereco = Campo("Endereço", Texto(60), 12, 104, 360);
            txtBairro = Campo("Bairro", Texto(40), 380, 104, 168);
            _lookupMunicipio = Municipio("Município", 12, 148, out ctlMunicipio);
            txtCep = Campo("CEP", Texto(9), 404, 148, 144);
            txtTelefone = Campo("Telefone", Texto(15), 12, 192, 130);
            txtFax = Campo("Fax", Texto(15), 150, 192, 130);
            txtWebSite = Campo("Website", Texto(60, false), 288, 192, 260);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Instituicao();

        protected override object ConsultarEntidade(int id) => new ControladorInstituicao().Consultar().FirstOrDefault(x => x.InstituicaoId == id);

        protected override void Salvar(object entidade) => new ControladorInstituicao().Salvar((Instituicao)entidade);

        public override Task CarregarDependenciasAsync() => _lookupMunicipio.LoadDataAsync();

        public override void Popular()
        {
            var e = (Instituicao)Entidade;
            txtInstituicaoId.EditValue = e.InstituicaoId;
            txtNome.EditValue = e.Nome;
            txtEndereco.EditValue = e.Endereco;
            txtBairro.EditValue = e.Bairro;
            ctlMunicipio.EditValue = e.MunicipioId;
            txtCep.EditValue = e.Cep;
            txtTelefone.EditValue = e.Telefone;
            txtFax.EditValue = e.Fax;
            txtWebSite.EditValue = e.WebSite;
        }

        public override void PopularEntidade()
        {
            var e = (Instituicao)Entidade;
            e.Nome = txtNome.Text;
            e.Endereco = txtEndereco.Text;
            e.Bairro = txtBairro.Text;
            e.Municipio = _lookupMunicipio.LookupController.GetSelectedItem();
            e.Cep = txtCep.Text;
            e.Telefone = txtTelefone.Text;
            e.Fax = txtFax.Text;
            e.WebSite = txtWebSite.Text;
        }

        public override void LimparCampos()
        {
            txtInstituicaoId.EditValue = 0;
            foreach (var campo in new[] { txtNome, txtEndereco, txtBairro, txtCep, txtTelefone, txtFax, txtWebSite }) campo.EditValue = string.Empty;
            ctlMunicipio.EditValue = null;
        }

        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome da instituição.", txtNome);
    }
}
