/*
 * Edits one Pessoa. The constructor lays out the editors, Popular copies an entity into them,
 * PopularEntidade copies them back, and Validar gates the save: it requires a name and a
 * municipality, and it can also check the CPF/CNPJ, depending on two general preferences. Combo
 * positions map to enum values by fixed offsets. The eleven attribute checks follow one shared
 * order in the label array, in Atributos and in PopularEntidade. Both municipality lookups load
 * together in CarregarDependenciasAsync, and their selected items become the entity's Municipio
 * and MunicipioCobranca. After a save, Id holds the saved PessoaId for the caller.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Servicos.Lookups.Cadastro;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// Person editor. Id gives the code of the last person saved, for callers that add a person
    /// and then select it.
    /// </summary>
    public class FormPessoaNovo : FormEdicao, IEntidadeId
    {
        private readonly TextEdit txtPessoaId, txtCpfCnpj, txtRg, txtRgOrgaoEmissor, txtRgDataEmissao, txtInscricaoEstadual, txtRazaoSocial,
            txtNomeFantasia, txtDataNascimento, txtEndereco, txtBairro, txtCep, txtEnderecoCobranca, txtBairroCobranca, txtCepCobranca,
            txtCaixaPostal, txtTelefoneComercial, txtTelefoneResidencial, txtTelefoneFax, txtTelefoneCelular, txtEmail, txtWebSite;
        private readonly MemoEdit txtObservacoes;
        private readonly ComboBoxEdit cboTipo, cboEstadoCivil, cboSituacao;
        private readonly SearchLookUpEdit ctlMunicipio, ctlMunicipioCobranca;
        /// <summary>
        /// Lookup helpers paired with the two SearchLookUpEdit controls; the entity's
        /// municipalities are taken from their controllers' selected items, not from the controls'
        /// EditValue.
        /// </summary>
        private readonly LookupMunicipio _lookupMunicipio, _lookupMunicipioCobranca;
        /// <summary>
        /// One check per attribute, in the order of the label array in the constructor, which
        /// Atributos and the index-based assignments in PopularEntidade also follow.
        /// </summary>
        private readonly CheckEdit[] chkAtributos;

        public FormPessoaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Pessoa", 760, 590)
        {
            // Rows sit 44 apart on y (16, 60, 104, ...), and each field's x is the previous x plus
            // its width plus 8: the code at 12 with width 70 puts Tipo at 90, and Tipo with width
            // 110 puts CPF/CNPJ at 208.
            txtPessoaId = Campo("Código", Codigo(), 12, 16, 70);
            // Item order matters: index 0 is FÍSICA and maps to TipoPessoa value 1, index 1 to
            // value 2; Validar also treats index 0 as CPF and any other index as CNPJ.
            cboTipo = Campo("Tipo", Opcoes("FÍSICA", "JURÍDICA"), 90, 16, 110);
            txtCpfCnpj = Campo("CPF/CNPJ", Texto(18), 208, 16, 150);
            txtRg = Campo("RG", Texto(20), 366, 16, 130);
            txtRgOrgaoEmissor = Campo("Órgão emissor", Texto(10), 504, 16, 110);
            txtRgDataEmissao = Campo("Data de emissão", Data(), 622, 16, 118);
            txtRazaoSocial = Campo("Razão social / Nome", Texto(60), 12, 60, 360);
            txtNomeFantasia = Campo("Nome fantasia / Apelido", Texto(60), 380, 60, 360);
            txtInscricaoEstadual = Campo("Inscrição estadual", Texto(20), 12, 104, 150);
            txtDataNascimento = Campo("Data de nascimento", Data(), 170, 104, 120);
            // Unlike Tipo and Situação, these indexes equal the EstadoCivil values, so NÃO
            // INFORMADO is value 0.
            cboEstadoCivil = Campo("Estado civil", Opcoes("NÃO INFORMADO", "SOLTEIRO", "CASADO", "DIVORCIADO", "VIÚVO"), 298, 104, 150);
            cboSituacao = Campo("Situação", Opcoes("ATIVO", "INATIVO", "EM APROVAÇÃO"), 456, 104, 150);
            txtEndereco = Campo("Endereço", Texto(60), 12, 148, 400);
            txtBairro = Campo("Bairro", Texto(40), 420, 148, 320);
            _lookupMunicipio = Municipio("Município", 12, 192, out ctlMunicipio);
            txtCep = Campo("CEP", Texto(9), 404, 192, 90);
            txtEnderecoCobranca = Campo("Endereço de cobrança", Texto(60), 12, 236, 400);
            txtBairroCobranca = Campo("Bairro de cobrança", Texto(40), 420, 236, 320);
            _lookupMunicipioCobranca = Municipio("Município de cobrança", 12, 280, out ctlMunicipioCobranca);
            txtCepCobranca = Campo("CEP de cobrança", Texto(9), 404, 280, 90);
            txtCaixaPostal = Campo("Caixa postal", Texto(10), 512, 280, 100);
            txtTelefoneComercial = Campo("Telefone comercial", Texto(15), 12, 324, 130);
            txtTelefoneResidencial = Campo("Telefone residencial", Texto(15), 150, 324, 130);
            txtTelefoneFax = Campo("Fax", Texto(15), 288, 324, 130);
            txtTelefoneCelular = Campo("Celular", Texto(15), 426, 324, 130);
            txtEmail = Campo("E-mail", Texto(60, false), 12, 368, 360);
            txtWebSite = Campo("Website", Texto(60, false), 380, 368, 360);
            txtObservacoes = Campo("Observações", new MemoEdit { Height = 60 }, 12, 412, 728);
            var atributos = new[] { "Fornecedor", "Cliente", "Funcionário", "Transportadora", "Motorista", "Vendedor", "Comprador", "Contador", "Contribuinte ICMS", "Contribuinte IPI", "Consumidor final" };
            // Lays the eleven checks in rows of six, 122 apart: i = 7 (Contador) gives x = 12 + 1
            // * 122 = 134 and y = 480 + 1 * 24 = 504, so the second row holds the last five.
            chkAtributos = atributos.Select((a, i) => Campo(null, new CheckEdit { Text = a }, 12 + i % 6 * 122, 480 + i / 6 * 24, 120)).ToArray();
        }

        /// <summary>
        /// Set only by SalvarAsync; it stays null until a save completes.
        /// </summary>
        public object Id { get; private set; }

        protected override Control PrimeiroCampo => txtRazaoSocial;

        protected override object NovaEntidade() => new Pessoa();

        /// <summary>
        /// Loads every person and filters in memory; an unknown id yields null.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorPessoa().Consultar().FirstOrDefault(x => x.PessoaId == id);

        protected override void Salvar(object entidade) => new ControladorPessoa().Salvar((Pessoa)entidade);

        /// <summary>
        /// Both lookups load concurrently, and the task completes when both have finished; Validar
        /// and PopularEntidade read their selected items.
        /// </summary>
        public override Task CarregarDependenciasAsync() => Task.WhenAll(_lookupMunicipio.LoadDataAsync(), _lookupMunicipioCobranca.LoadDataAsync());

        public override async Task SalvarAsync(object entidade)
        {
            // Id is read only after the base save finishes, so it reflects the PessoaId the save
            // left on the entity; if the save throws, Id keeps its earlier value.
            await base.SalvarAsync(entidade);
            Id = ((Pessoa)entidade).PessoaId;
        }

        /// <summary>
        /// The order must match the check labels, since Popular and LimparCampos copy this array
        /// into chkAtributos by index.
        /// </summary>
        private bool[] Atributos(Pessoa e) => new[] { e.AtributoFornecedor, e.AtributoCliente, e.AtributoFuncionario, e.AtributoTransportadora, e.AtributoMotorista,
            e.AtributoVendedor, e.AtributoComprador, e.AtributoContador, e.AtributoContribuinteICMS, e.AtributoContribuinteIPI, e.AtributoConsumidorFinal };

        public override void Popular()
        {
            var e = (Pessoa)Entidade;
            txtPessoaId.EditValue = e.PessoaId;
            // Subtracts 1 because TipoPessoa counts from 1: Tipo 2 selects index 1, JURÍDICA.
            cboTipo.SelectedIndex = (int)e.Tipo - 1;
            txtCpfCnpj.EditValue = e.CpfCnpj;
            txtRg.EditValue = e.Rg;
            txtRgOrgaoEmissor.EditValue = e.RgOrgaoEmissor;
            txtRgDataEmissao.EditValue = e.RgDataEmissao;
            txtRazaoSocial.EditValue = e.RazaoSocial;
            txtNomeFantasia.EditValue = e.NomeFantasia;
            txtInscricaoEstadual.EditValue = e.InscricaoEstadual;
            txtDataNascimento.EditValue = e.DataNascimento;
            cboEstadoCivil.SelectedIndex = (int)e.EstadoCivil;
            cboSituacao.SelectedIndex = (int)e.Situacao - 1;
            txtEndereco.EditValue = e.Endereco;
            txtBairro.EditValue = e.Bairro;
            // Selects the municipality by its key; PopularEntidade later reads it back as the
            // lookup's selected item.
            ctlMunicipio.EditValue = e.MunicipioId;
            txtCep.EditValue = e.Cep;
            txtEnderecoCobranca.EditValue = e.EnderecoCobranca;
            txtBairroCobranca.EditValue = e.BairroCobranca;
            ctlMunicipioCobranca.EditValue = e.MunicipioCobrancaId;
            txtCepCobranca.EditValue = e.CepCobranca;
            txtCaixaPostal.EditValue = e.CaixaPostal;
            txtTelefoneComercial.EditValue = e.TelefoneComercial;
            txtTelefoneResidencial.EditValue = e.TelefoneResidencial;
            txtTelefoneFax.EditValue = e.TelefoneFax;
            txtTelefoneCelular.EditValue = e.TelefoneCelular;
            txtEmail.EditValue = e.Email;
            txtWebSite.EditValue = e.WebSite;
            txtObservacoes.EditValue = e.Observacoes;
            var atributos = Atributos(e);
            // Both arrays have eleven entries, so the index walk covers every attribute.
            for (int i = 0; i < chkAtributos.Length; i++) chkAtributos[i].Checked = atributos[i];
        }

        public override void PopularEntidade()
        {
            var e = (Pessoa)Entidade;
            // Reverse of the offset in Popular: index 0 becomes TipoPessoa 1.
            e.Tipo = (TipoPessoa)(cboTipo.SelectedIndex + 1);
            // Stored with spaces and punctuation removed, the same form that Validar checks.
            e.CpfCnpj = txtCpfCnpj.Text.LimparEspacosEPontuacao();
            e.Rg = txtRg.Text;
            e.RgOrgaoEmissor = txtRgOrgaoEmissor.Text;
            e.RgDataEmissao = txtRgDataEmissao.EditValue.ToDateTimeOrNull();
            e.RazaoSocial = txtRazaoSocial.Text;
            e.NomeFantasia = txtNomeFantasia.Text;
            e.InscricaoEstadual = txtInscricaoEstadual.Text;
            e.DataNascimento = txtDataNascimento.EditValue.ToDateTimeOrNull();
            e.EstadoCivil = (EstadoCivil)cboEstadoCivil.SelectedIndex;
            e.Situacao = (SituacaoPessoa)(cboSituacao.SelectedIndex + 1);
            e.Endereco = txtEndereco.Text;
            e.Bairro = txtBairro.Text;
            // Takes the whole municipality object from the lookup; it is null when nothing is
            // selected, which Validar rejects for the main municipality only.
            e.Municipio = _lookupMunicipio.LookupController.GetSelectedItem();
            e.Cep = txtCep.Text;
            e.EnderecoCobranca = txtEnderecoCobranca.Text;
            e.BairroCobranca = txtBairroCobranca.Text;
            e.MunicipioCobranca = _lookupMunicipioCobranca.LookupController.GetSelectedItem();
            e.CepCobranca = txtCepCobranca.Text;
            e.CaixaPostal = txtCaixaPostal.Text;
            e.TelefoneComercial = txtTelefoneComercial.Text;
            e.TelefoneResidencial = txtTelefoneResidencial.Text;
            e.TelefoneFax = txtTelefoneFax.Text;
            e.TelefoneCelular = txtTelefoneCelular.Text;
            e.Email = txtEmail.Text;
            e.WebSite = txtWebSite.Text;
            e.Observacoes = txtObservacoes.Text;
            // Indexes follow the label array, from 0 Fornecedor and 1 Cliente to 10 Consumidor
            // final; reordering that array requires changing these lines too.
            e.AtributoFornecedor = chkAtributos[0].Checked;
            e.AtributoCliente = chkAtributos[1].Checked;
            e.AtributoFuncionario = chkAtributos[2].Checked;
            e.AtributoTransportadora = chkAtributos[3].Checked;
            e.AtributoMotorista = chkAtributos[4].Checked;
            e.AtributoVendedor = chkAtributos[5].Checked;
            e.AtributoComprador = chkAtributos[6].Checked;
            e.AtributoContador = chkAtributos[7].Checked;
            e.AtributoContribuinteICMS = chkAtributos[8].Checked;
            e.AtributoContribuinteIPI = chkAtributos[9].Checked;
            e.AtributoConsumidorFinal = chkAtributos[10].Checked;
        }

        /// <summary>The checks take the defaults of a new Pessoa (client and accountant).</summary>
        public override void LimparCampos()
        {
            // Blanks every direct child of the form that is a TextEdit or derives from it; the
            // lines after set the code, combos and lookups to fixed values.
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            txtPessoaId.EditValue = 0;
            cboTipo.SelectedIndex = 0;
            cboEstadoCivil.SelectedIndex = 0;
            cboSituacao.SelectedIndex = 0;
            ctlMunicipio.EditValue = null;
            ctlMunicipioCobranca.EditValue = null;
            // Reads the defaults from a fresh Pessoa, so the checks stay in step with the entity's
            // own initial values.
            var atributos = Atributos(new Pessoa());
            for (int i = 0; i < chkAtributos.Length; i++) chkAtributos[i].Checked = atributos[i];
        }

        public override bool Validar()
        {
            var documento = txtCpfCnpj.Text.LimparEspacosEPontuacao();
            // Checks the document only when the general preference is on; if the new-records-only
            // preference is also on, only an unsaved person (PessoaId 0) is checked, so editing
            // person 15 skips the check.
            var validarDocumento = Preferencias.Instancia.ParametroGeralValidarCpfCnpjCadastroPessoa
                && (!Preferencias.Instancia.ParametroGeralValidarCpfCnpjParaNovosCadastrosDePessoa || ((Pessoa)Entidade).PessoaId == 0);
            // The && chain stops at the first false, so later rules are not evaluated. An empty
            // document passes, and Tipo index 0 is checked as CPF, any other index as CNPJ.
            return Exigir(!string.IsNullOrEmpty(txtRazaoSocial.Text), "Informe a razão social ou o nome.", txtRazaoSocial)
                && Exigir(!validarDocumento || documento.Length == 0 || (cboTipo.SelectedIndex == 0 ? documento.IsCPF() : documento.IsCNPJ()), "CPF/CNPJ inválido.", txtCpfCnpj)
                && Exigir(_lookupMunicipio.LookupController.GetSelectedItem() != null, "Informe o município.", ctlMunicipio);
        }
    }
}
