/*
 * Editor for one church on FormEdicao, with two lookups. CarregarDependenciasAsync fills the
 * municipality and campo lists, and Popular writes the entity into the controls. PopularEntidade
 * reads the controls back, taking Campo and Cidade from the items selected in the lookups. Validar
 * requires a name, a campo and a city, and Salvar stores the entity through ControladorIgreja.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Servicos.Lookups.Cadastro;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Church of the convention. Marking it as Sede makes it the head church of its campo (the
    /// repository clears the mark of the others).
    /// </summary>
    public class FormIgrejaNovo : FormEdicao
    {
        /// <summary>
        /// One plain text editor per entity field; txtNomeCampo only shows the chosen campo's name
        /// and is never read back.
        /// </summary>
        private readonly TextEdit txtIgrejaId, txtRazaoSocial, txtCnpj, txtEndereco, txtBairro, txtCep, txtCaixaPostal, txtTelefone,
            txtEmail, txtWebsite, txtCodigoPastor, txtNomePastor, txtNomeCampo;
        private readonly SearchLookUpEdit ctlMunicipio, ctlCampo;
        private readonly LookupMunicipio _lookupMunicipio;
        /// <summary>
        /// Campo lookup controller, created here and wired to ctlCampo in the constructor;
        /// GetSelectedItem returns the Campo chosen in it.
        /// </summary>
        private readonly IDXSearchLookUpEditController<Campo> _lookupCampo = new DXSearchLookUpEditController<Campo>();
        private readonly CheckEdit chkSede;

        public FormIgrejaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Igreja", 640, 340)
        {
            txtIgrejaId = Campo("Código", Codigo(), 12, 16, 70);
            txtRazaoSocial = Campo("Nome da igreja", Texto(60), 90, 16, 380);
            txtCnpj = Campo("CNPJ", Texto(18), 478, 16, 150);
            // ctlCampo holds the campo code; the campo's name appears in txtNomeCampo beside it.
            ctlCampo = Campo("Campo", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 60, 80);
            txtNomeCampo = Campo(null, Codigo(), 96, 60, 300);
            chkSede = Campo(null, new CheckEdit { Text = "Sede do campo" }, 404, 76, 150);
            txtEndereco = Campo("Endereço", Texto(60), 12, 104, 380);
            txtBairro = Campo("Bairro", Texto(40), 400, 104, 228);
            // Municipio creates the city lookup, hands the control out through ctlMunicipio and
            // returns its LookupMunicipio wrapper.
            _lookupMunicipio = Municipio("Cidade", 12, 148, out ctlMunicipio);
            txtCep = Campo("CEP", Texto(9), 400, 148, 100);
            txtCaixaPostal = Campo("Caixa postal", Texto(10), 508, 148, 120);
            txtTelefone = Campo("Telefone", Texto(15), 12, 192, 130);
            txtEmail = Campo("E-mail", Texto(60, false), 150, 192, 240);
            txtWebsite = Campo("Website", Texto(60, false), 398, 192, 230);
            txtCodigoPastor = Campo("Pastor (código)", Texto(6), 12, 236, 100);
            txtNomePastor = Campo("Nome do pastor", Texto(60), 120, 236, 380);
            // Ties the campo lookup to ctlCampo, with CampoId as the value and Nome as the text
            // shown in txtNomeCampo.
            _lookupCampo.Control(ctlCampo).ValueProperty(x => x.CampoId).TextProperty(x => x.Nome).TextControl(txtNomeCampo).DisplayLenght(3);
        }

        protected override Control PrimeiroCampo => txtRazaoSocial;

        protected override object NovaEntidade() => new ClsConvencaoIgreja();

        /// <summary>
        /// Unlike the simple tables, the church is fetched directly by id through ConsultarPorId.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorIgreja().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorIgreja().Salvar((ClsConvencaoIgreja)entidade);

        /// <summary>
        /// Loads both lookup lists. Municipalities come through LookupMunicipio. Campos are read on
        /// a worker thread, sorted by CampoId and materialized with ToList, so the query finishes
        /// off the UI thread. UpdateDataSource then runs back on the calling context after the
        /// await.
        /// </summary>
        public override async Task CarregarDependenciasAsync()
        {
            await _lookupMunicipio.LoadDataAsync();
            var campos = await Task.Run(() => new ControladorCampo().Consultar().OrderBy(x => x.CampoId).ToList());
            _lookupCampo.UpdateDataSource(campos);
        }

        public override void Popular()
        {
            var e = (ClsConvencaoIgreja)Entidade;
            txtIgrejaId.EditValue = e.IgrejaId;
            txtRazaoSocial.EditValue = e.RazaoSocial;
            txtCnpj.EditValue = e.Cnpj;
            // A church without a campo or a city clears that lookup, because ?. yields null.
            ctlCampo.EditValue = e.Campo?.CampoId;
            chkSede.Checked = e.Sede;
            txtEndereco.EditValue = e.Endereco;
            txtBairro.EditValue = e.Bairro;
            ctlMunicipio.EditValue = e.Cidade?.MunicipioId;
            txtCep.EditValue = e.Cep;
            txtCaixaPostal.EditValue = e.CaixaPostal;
            txtTelefone.EditValue = e.Telefone;
            txtEmail.EditValue = e.EMail;
            txtWebsite.EditValue = e.WebSite;
            txtCodigoPastor.EditValue = e.CodigoPastor;
            txtNomePastor.EditValue = e.NomePastor;
        }

        public override void PopularEntidade()
        {
            var e = (ClsConvencaoIgreja)Entidade;
            e.RazaoSocial = txtRazaoSocial.Text;
            e.Cnpj = txtCnpj.Text;
            // Campo and Cidade are the items selected in the lookups, so they are null when
            // nothing is chosen; Validar rejects that case.
            e.Campo = _lookupCampo.GetSelectedItem();
            e.Sede = chkSede.Checked;
            e.Endereco = txtEndereco.Text;
            e.Bairro = txtBairro.Text;
            e.Cidade = _lookupMunicipio.LookupController.GetSelectedItem();
            e.Cep = txtCep.Text;
            e.CaixaPostal = txtCaixaPostal.Text;
            e.Telefone = txtTelefone.Text;
            e.EMail = txtEmail.Text;
            e.WebSite = txtWebsite.Text;
            // The pastor code is typed as text and converted to int here.
            e.CodigoPastor = txtCodigoPastor.Text.ToIntOrZero();
            e.NomePastor = txtNomePastor.Text;
        }

        public override void LimparCampos()
        {
            // The eleven free-text boxes are emptied together; the id, the lookups and the check
            // box get their own values below.
            foreach (var texto in new[] { txtRazaoSocial, txtCnpj, txtEndereco, txtBairro, txtCep, txtCaixaPostal, txtTelefone, txtEmail, txtWebsite, txtCodigoPastor, txtNomePastor })
                texto.EditValue = string.Empty;
            txtIgrejaId.EditValue = 0;
            ctlCampo.EditValue = null;
            ctlMunicipio.EditValue = null;
            chkSede.Checked = false;
        }

        public override bool Validar()
        {
            // && short-circuits, so only the first failing Exigir runs, in the order name, campo,
            // city; a whitespace-only name counts as missing.
            return Exigir(!string.IsNullOrWhiteSpace(txtRazaoSocial.Text), "Informe o nome da igreja.", txtRazaoSocial)
                && Exigir(_lookupCampo.GetSelectedItem() != null, "Informe o campo da igreja.", ctlCampo)
                && Exigir(_lookupMunicipio.LookupController.GetSelectedItem() != null, "Informe a cidade da igreja.", ctlMunicipio);
        }
    }
}
