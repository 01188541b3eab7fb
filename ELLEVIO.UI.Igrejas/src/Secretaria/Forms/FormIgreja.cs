/*
 * Lists churches in a grid and edits a church's registration, address, contact and pastor data.
 * The grid shows ClsIgrejaDto rows from ControladorIgrejaDto, but the editor and deletion work on
 * ClsIgreja through ControladorIgreja, and the two meet only through IgrejaId. FormIgrejaNovo lays
 * out text boxes plus a municipality search lookup, loads the lookup's data in
 * CarregarDependenciasAsync, fills controls from the entity in Popular and copies them back in
 * PopularEntidade. Validar must pass before PopularEntidade runs, because copying the municipality
 * needs a selected item.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Servicos.Lookups.Cadastro;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public class FormIgreja : FormCadastroGrid<ClsIgrejaDto>
    {
        public FormIgreja(IPreferencias preferencias) : base("Igrejas")
        {
            Coluna("IgrejaId", "Código", 60, "{0:000}");
            Coluna("RazaoSocial", "Igreja", 300);
            Coluna("Pastor", "Pastor", 240);
            Coluna("Cidade", "Cidade", 180);
            Coluna("UF", "UF", 40);
            Coluna("Fone", "Telefone", 110);
        }

        /// <summary>
        /// Grid rows come from the DTO controller, while ObterId and Excluir still key everything
        /// on IgrejaId.
        /// </summary>
        protected override IEnumerable<ClsIgrejaDto> Consultar() => new ControladorIgrejaDto().Consultar().OrderBy(x => x.IgrejaId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormIgrejaNovo(id, modo, this);

        protected override object ObterId(ClsIgrejaDto item) => item.IgrejaId;

        /// <summary>
        /// Deletion goes through ControladorIgreja by id, not through the DTO controller used for
        /// the listing.
        /// </summary>
        protected override void Excluir(ClsIgrejaDto item) => new ControladorIgreja().Excluir(item.IgrejaId);
    }

    public class FormIgrejaNovo : FormEdicao
    {
        private readonly TextEdit txtIgrejaId, txtRazaoSocial, txtCnpj, txtRegistro, txtEndereco, txtBairro, txtCep, txtTelefone, txtFax,
            txtEmail, txtWebsite, txtCodigoPastor, txtNomePastor;
        /// <summary>
        /// ctlMunicipio is the visible control; _lookupMunicipio holds the selection and its data,
        /// and is what the other methods ask for the chosen item.
        /// </summary>
        private readonly SearchLookUpEdit ctlMunicipio;
        private readonly LookupMunicipio _lookupMunicipio;

        public FormIgrejaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Igreja", 640, 300)
        {
            // Rows sit at y 16, 60, 104, 148, 192 and 236, 44 pixels apart, inside the 640 by 300
            // dialog.
            txtIgrejaId = Campo("Código", Codigo(), 12, 16, 70);
            txtRazaoSocial = Campo("Nome da igreja", Texto(60), 90, 16, 380);
            txtCnpj = Campo("CNPJ", Texto(18), 478, 16, 150);
            txtEndereco = Campo("Endereço", Texto(60), 12, 60, 380);
            txtBairro = Campo("Bairro", Texto(40), 400, 60, 228);
            // Municipio builds the lookup and hands back its control through the out parameter, so
            // both fields point at the same editor.
            _lookupMunicipio = Municipio("Cidade", 12, 104, out ctlMunicipio);
            txtCep = Campo("CEP", Texto(9), 400, 104, 100);
            txtRegistro = Campo("Registro", Texto(20), 508, 104, 120);
            txtTelefone = Campo("Telefone", Texto(15), 12, 148, 130);
            txtFax = Campo("Fax", Texto(15), 150, 148, 130);
            txtEmail = Campo("E-mail", Texto(60, false), 288, 148, 340);
            txtWebsite = Campo("Website", Texto(60, false), 12, 192, 300);
            txtCodigoPastor = Campo("Pastor (código)", Texto(6), 320, 192, 100);
            txtNomePastor = Campo("Nome do pastor", Texto(60), 12, 236, 408);
        }

        protected override Control PrimeiroCampo => txtRazaoSocial;

        protected override object NovaEntidade() => new ClsIgreja();

        protected override object ConsultarEntidade(int id) => new ControladorIgreja().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorIgreja().Salvar((ClsIgreja)entidade);

        /// <summary>
        /// Fills the municipality lookup with its data, which ctlMunicipio draws on in Popular and
        /// which PopularEntidade reads the selection from.
        /// </summary>
        public override System.Threading.Tasks.Task CarregarDependenciasAsync() => _lookupMunicipio.LoadDataAsync();

        public override void Popular()
        {
            var e = (ClsIgreja)Entidade;
            txtIgrejaId.EditValue = e.IgrejaId;
            txtRazaoSocial.EditValue = e.RazaoSocial;
            txtCnpj.EditValue = e.CNPJ;
            txtRegistro.EditValue = e.Registro;
            txtEndereco.EditValue = e.Endereco;
            txtBairro.EditValue = e.Bairro;
            // A church without a municipality yields null here, leaving the lookup empty.
            ctlMunicipio.EditValue = e.Municipio?.MunicipioId;
            txtCep.EditValue = e.Cep;
            txtTelefone.EditValue = e.Telefone;
            txtFax.EditValue = e.Fax;
            txtEmail.EditValue = e.EMail;
            txtWebsite.EditValue = e.WebSite;
            txtCodigoPastor.EditValue = e.CodigoPastor;
            txtNomePastor.EditValue = e.NomePastor;
        }

        public override void PopularEntidade()
        {
            var e = (ClsIgreja)Entidade;
            e.RazaoSocial = txtRazaoSocial.Text;
            e.CNPJ = txtCnpj.Text;
            e.Registro = txtRegistro.Text;
            e.Endereco = txtEndereco.Text;
            e.Bairro = txtBairro.Text;
            // Both the navigation property and MunicipioId are set, so they stay consistent; this
            // line throws if nothing is selected, which Validar rules out.
            e.Municipio = _lookupMunicipio.LookupController.GetSelectedItem();
            e.MunicipioId = e.Municipio.MunicipioId;
            e.Cep = txtCep.Text;
            e.Telefone = txtTelefone.Text;
            e.Fax = txtFax.Text;
            e.EMail = txtEmail.Text;
            e.WebSite = txtWebsite.Text;
            // The pastor code is typed as text and turned into a number with ToIntOrZero.
            e.CodigoPastor = txtCodigoPastor.Text.ToIntOrZero();
            e.NomePastor = txtNomePastor.Text;
        }

        public override void LimparCampos()
        {
            // Every plain text box is reset to an empty string in one pass; the id and the lookup
            // need other values and are set after.
            foreach (var texto in new[] { txtRazaoSocial, txtCnpj, txtRegistro, txtEndereco, txtBairro, txtCep, txtTelefone, txtFax, txtEmail, txtWebsite, txtCodigoPastor, txtNomePastor })
                texto.EditValue = string.Empty;
            txtIgrejaId.EditValue = 0;
            ctlMunicipio.EditValue = null;
        }

        public override bool Validar()
        {
            // The && stops at the first failed rule, so the name is checked before the city and
            // only one message is raised at a time.
            return Exigir(!string.IsNullOrWhiteSpace(txtRazaoSocial.Text), "Informe o nome da igreja.", txtRazaoSocial)
                && Exigir(_lookupMunicipio.LookupController.GetSelectedItem() != null, "Informe a cidade da igreja.", ctlMunicipio);
        }
    }
}
