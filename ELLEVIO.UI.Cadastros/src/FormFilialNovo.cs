/*
 * Edits one branch. Popular copies the Filial held in Entidade into the editors, Validar checks
 * three required entries, and PopularEntidade copies the values back before Salvar hands the
 * entity to ControladorFilial. NovaEntidade or ConsultarEntidade supplies that Filial, and every
 * method here casts and shares it. The logo skips this round trip, because the Carregar and Limpar
 * buttons write it straight into the entity and PopularEntidade never touches it. The município
 * goes into the lookup by id and comes back as the selected Municipio object.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Servicos.Lookups.Cadastro;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// Branch editor. The logo is loaded into the entity at once (CarregarLogotipo checks format
    /// and size); PlanoGraus and PlanoGrau1..5 give the mask of the account plan.
    /// </summary>
    public class FormFilialNovo : FormEdicao
    {
        private readonly TextEdit txtFilialId, txtCpfCnpj, txtInscricaoEstadual, txtInscricaoMunicipal, txtRazaoSocial, txtNomeFantasia,
            txtEndereco, txtNumero, txtComplemento, txtBairro, txtCep, txtTelefone, txtFax, txtCelular, txtEmail, txtWebsite,
            txtRg, txtRgOrgaoEmissor, txtRgDataEmissao, txtJucegRegistro, txtJucegData, txtTitular, txtTitularCpf, txtTitularCargo,
            txtContador, txtContadorCpf, txtContadorCrc, txtContadorEmail, txtContadorFone, txtDataInicioIntegracaoContabil;
        /// <summary>
        /// Six boxes, each built with Texto(1). Index 0 holds PlanoGraus and indexes 1 to 5 hold
        /// PlanoGrau1 to PlanoGrau5, and both Popular and PopularEntidade rely on this order.
        /// </summary>
        private readonly TextEdit[] txtPlano;
        private readonly ComboBoxEdit cboTipo;
        private readonly SearchLookUpEdit ctlMunicipio;
        /// <summary>
        /// Paired with ctlMunicipio through the out parameter in the constructor. Validar and
        /// PopularEntidade read the chosen Municipio from its LookupController, while Popular
        /// writes only the control's EditValue.
        /// </summary>
        private readonly LookupMunicipio _lookupMunicipio;
        private readonly CheckEdit chkEntregaECD, chkEntregaLCDPR, chkUsarIntegracaoContabil, chkExibirLogotipoNoRecibo;
        private readonly PictureEdit picLogotipo;

        public FormFilialNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Filial", 760, 660)
        {
            // The fourth argument of each Campo call steps by 44 per row (16, 60, 104 … 456), and
            // the logo block starts at 500.
            txtFilialId = Campo("Código", Codigo(), 12, 16, 60);
            // The option order matters: index 0 is FÍSICA and index 1 is JURÍDICA. Popular
            // subtracts 1 from the TipoPessoa value to get the index, and PopularEntidade adds the
            // 1 back.
            cboTipo = Campo("Tipo", Opcoes("FÍSICA", "JURÍDICA"), 80, 16, 110);
            txtCpfCnpj = Campo("CPF/CNPJ", Texto(18), 198, 16, 150);
            txtInscricaoEstadual = Campo("Inscrição estadual", Texto(20), 356, 16, 140);
            txtInscricaoMunicipal = Campo("Inscrição municipal", Texto(20), 504, 16, 140);
            txtRazaoSocial = Campo("Razão social", Texto(60), 12, 60, 360);
            txtNomeFantasia = Campo("Nome fantasia", Texto(60), 380, 60, 360);
            txtEndereco = Campo("Endereço", Texto(60), 12, 104, 360);
            txtNumero = Campo("Número", Texto(10), 380, 104, 80);
            txtComplemento = Campo("Complemento", Texto(30), 468, 104, 272);
            txtBairro = Campo("Bairro", Texto(40), 12, 148, 250);
            // Unlike Campo, this helper returns the lookup object and hands out its control
            // through ctlMunicipio. CarregarDependenciasAsync and Validar use the lookup, and
            // Popular uses the control.
            _lookupMunicipio = Municipio("Município", 270, 148, out ctlMunicipio);
            txtCep = Campo("CEP", Texto(9), 658, 148, 82);
            txtTelefone = Campo("Telefone", Texto(15), 12, 192, 130);
            txtFax = Campo("Fax", Texto(15), 150, 192, 130);
            txtCelular = Campo("Celular", Texto(15), 288, 192, 130);
            txtEmail = Campo("E-mail", Texto(60, false), 426, 192, 314);
            txtWebsite = Campo("Website", Texto(60, false), 12, 236, 314);
            txtRg = Campo("RG", Texto(20), 334, 236, 150);
            txtRgOrgaoEmissor = Campo("Órgão emissor", Texto(10), 492, 236, 130);
            txtRgDataEmissao = Campo("Data de emissão", Data(), 630, 236, 110);
            txtJucegRegistro = Campo("Registro na junta comercial", Texto(20), 12, 280, 170);
            txtJucegData = Campo("Data do registro", Data(), 190, 280, 110);
            txtTitular = Campo("Titular", Texto(60), 308, 280, 282);
            txtTitularCpf = Campo("CPF do titular", Texto(14), 598, 280, 142);
            txtTitularCargo = Campo("Cargo do titular", Texto(30), 12, 324, 250);
            txtContador = Campo("Contador", Texto(60), 270, 324, 320);
            txtContadorCpf = Campo("CPF do contador", Texto(14), 598, 324, 142);
            txtContadorCrc = Campo("CRC", Texto(20), 12, 368, 150);
            txtContadorEmail = Campo("E-mail do contador", Texto(60, false), 170, 368, 400);
            txtContadorFone = Campo("Telefone do contador", Texto(15), 578, 368, 162);
            txtPlano = new TextEdit[6];
            // Index 0 gets the label "Graus do plano" and the others get "Dígitos do grau 1" to
            // "5". The third argument is 12 + i * 110, which gives 12, 122, 232, 342, 452 and 562,
            // so each 100-wide box leaves a 10-unit gap before the next one.
            for (int i = 0; i < 6; i++) txtPlano[i] = Campo(i == 0 ? "Graus do plano" : "Dígitos do grau " + i, Texto(1), 12 + i * 110, 412, 100);
            chkEntregaECD = Campo(null, new CheckEdit { Text = "Entrega ECD" }, 12, 456, 150);
            chkEntregaLCDPR = Campo(null, new CheckEdit { Text = "Entrega LCDPR" }, 170, 456, 150);
            chkUsarIntegracaoContabil = Campo(null, new CheckEdit { Text = "Usar integração contábil a partir de" }, 328, 456, 240);
            // This date editor has no label and sits right after the check box, so the check box
            // caption "a partir de" reads into it.
            txtDataInicioIntegracaoContabil = Campo(null, Data(), 570, 456, 110);
            picLogotipo = Campo("Logotipo", new PictureEdit { Height = 120, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle }, 12, 500, 120);
            var btnCarregarLogotipo = Campo(null, new SimpleButton { Text = "Carregar..." }, 140, 500, 90);
            var btnLimparLogotipo = Campo(null, new SimpleButton { Text = "Limpar" }, 140, 530, 90);
            chkExibirLogotipoNoRecibo = Campo(null, new CheckEdit { Text = "Exibir logotipo no recibo" }, 140, 560, 200);
            btnCarregarLogotipo.Click += btnCarregarLogotipo_Click;
            // Clears the entity's Logotipo and the preview together. PopularEntidade never writes
            // Logotipo, so this handler is what removes the logo from what gets saved.
            btnLimparLogotipo.Click += (s, e) => { ((Filial)Entidade).Logotipo = null; picLogotipo.Image = null; };
        }

        protected override Control PrimeiroCampo => txtRazaoSocial;

        protected override object NovaEntidade() => new Filial();

        /// <summary>
        /// Loads every branch from ControladorFilial and picks the one with this id, or null when
        /// none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorFilial().Consultar().FirstOrDefault(x => x.FilialId == id);

        protected override void Salvar(object entidade) => new ControladorFilial().Salvar((Filial)entidade);

        /// <summary>
        /// Loads the município data behind the lookup that Popular, Validar and PopularEntidade
        /// use.
        /// </summary>
        public override Task CarregarDependenciasAsync() => _lookupMunicipio.LoadDataAsync();

        private void btnCarregarLogotipo_Click(object sender, EventArgs e)
        {
            // The filter only narrows the dialog's listing to .jpg, .png and .bmp names. A name
            // typed by the user is not limited by it.
            using (var dialogo = new OpenFileDialog { Filter = "Imagens (*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp" })
            {
                // A cancelled dialog returns with both the entity and the preview unchanged.
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;

                try
                {
                    var filial = (Filial)Entidade;
                    filial.CarregarLogotipo(dialogo.FileName);
                    // The preview is set only after CarregarLogotipo returns. When the load
                    // throws, the previous picture stays and the error goes to TratadorDeErro
                    // instead of escaping the click handler.
                    picLogotipo.Image = filial.LogotipoImagem;
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            }
        }

        public override void Popular()
        {
            var e = (Filial)Entidade;
            txtFilialId.EditValue = e.FilialId;
            // Subtracting 1 from the enum value gives the option index, so a value of 2 selects
            // index 1, JURÍDICA.
            cboTipo.SelectedIndex = (int)e.Tipo - 1;
            txtCpfCnpj.EditValue = e.CpfCnpj;
            txtInscricaoEstadual.EditValue = e.InscricaoEstadual;
            txtInscricaoMunicipal.EditValue = e.InscricaoMunicipal;
            txtRazaoSocial.EditValue = e.RazaoSocial;
            txtNomeFantasia.EditValue = e.NomeFantasia;
            txtEndereco.EditValue = e.Endereco;
            txtNumero.EditValue = e.Numero;
            txtComplemento.EditValue = e.Complemento;
            txtBairro.EditValue = e.Bairro;
            // The lookup is set here by MunicipioId, while PopularEntidade reads back the whole
            // Municipio object from the lookup controller.
            ctlMunicipio.EditValue = e.MunicipioId;
            txtCep.EditValue = e.Cep;
            txtTelefone.EditValue = e.Telefone;
            txtFax.EditValue = e.Fax;
            txtCelular.EditValue = e.Celular;
            txtEmail.EditValue = e.Email;
            txtWebsite.EditValue = e.Website;
            txtRg.EditValue = e.Rg;
            txtRgOrgaoEmissor.EditValue = e.RgOrgaoEmissor;
            txtRgDataEmissao.EditValue = e.RgDataEmissao;
            txtJucegRegistro.EditValue = e.JucegRegistro;
            txtJucegData.EditValue = e.JucegData;
            txtTitular.EditValue = e.Titular;
            txtTitularCpf.EditValue = e.TitularCpf;
            txtTitularCargo.EditValue = e.TitularCargo;
            txtContador.EditValue = e.Contador;
            txtContadorCpf.EditValue = e.ContadorCpf;
            txtContadorCrc.EditValue = e.ContadorCrc;
            txtContadorEmail.EditValue = e.ContadorEmail;
            txtContadorFone.EditValue = e.ContadorFone;
            // Built in the same order as txtPlano, so element i of this array lands in box i.
            var plano = new[] { e.PlanoGraus, e.PlanoGrau1, e.PlanoGrau2, e.PlanoGrau3, e.PlanoGrau4, e.PlanoGrau5 };
            for (int i = 0; i < 6; i++) txtPlano[i].EditValue = plano[i];
            chkEntregaECD.Checked = e.EntregaECD;
            chkEntregaLCDPR.Checked = e.EntregaLCDPR;
            chkUsarIntegracaoContabil.Checked = e.UsarIntegracaoContabil;
            txtDataInicioIntegracaoContabil.EditValue = e.DataInicioIntegracaoContabil;
            picLogotipo.Image = e.LogotipoImagem;
            chkExibirLogotipoNoRecibo.Checked = e.ExibirLogotipoNoRecibo;
        }

        public override void PopularEntidade()
        {
            // FilialId is never written here, so the entity keeps the id it was created or loaded
            // with.
            var e = (Filial)Entidade;
            e.Tipo = (TipoPessoa)(cboTipo.SelectedIndex + 1);
            // Only CPF/CNPJ passes through LimparEspacosEPontuacao. The titular and contador CPFs
            // below are stored exactly as typed.
            e.CpfCnpj = txtCpfCnpj.Text.LimparEspacosEPontuacao();
            e.InscricaoEstadual = txtInscricaoEstadual.Text;
            e.InscricaoMunicipal = txtInscricaoMunicipal.Text;
            e.RazaoSocial = txtRazaoSocial.Text;
            e.NomeFantasia = txtNomeFantasia.Text;
            e.Endereco = txtEndereco.Text;
            e.Numero = txtNumero.Text;
            e.Complemento = txtComplemento.Text;
            e.Bairro = txtBairro.Text;
            // Assigns the selected Municipio object itself, not an id.
            e.Municipio = _lookupMunicipio.LookupController.GetSelectedItem();
            e.Cep = txtCep.Text;
            e.Telefone = txtTelefone.Text;
            e.Fax = txtFax.Text;
            e.Celular = txtCelular.Text;
            e.Email = txtEmail.Text;
            e.Website = txtWebsite.Text;
            e.Rg = txtRg.Text;
            e.RgOrgaoEmissor = txtRgOrgaoEmissor.Text;
            // Date editors are converted from EditValue with ToDateTimeOrNull rather than read as
            // Text.
            e.RgDataEmissao = txtRgDataEmissao.EditValue.ToDateTimeOrNull();
            e.JucegRegistro = txtJucegRegistro.Text;
            e.JucegData = txtJucegData.EditValue.ToDateTimeOrNull();
            e.Titular = txtTitular.Text;
            e.TitularCpf = txtTitularCpf.Text;
            e.TitularCargo = txtTitularCargo.Text;
            e.Contador = txtContador.Text;
            e.ContadorCpf = txtContadorCpf.Text;
            e.ContadorCrc = txtContadorCrc.Text;
            e.ContadorEmail = txtContadorEmail.Text;
            e.ContadorFone = txtContadorFone.Text;
            // The six plan boxes go through ToIntOrZero into PlanoGraus and PlanoGrau1 to
            // PlanoGrau5, using indexes 0 to 5 in the same order as Popular.
            e.PlanoGraus = txtPlano[0].EditValue.ToIntOrZero();
            e.PlanoGrau1 = txtPlano[1].EditValue.ToIntOrZero();
            e.PlanoGrau2 = txtPlano[2].EditValue.ToIntOrZero();
            e.PlanoGrau3 = txtPlano[3].EditValue.ToIntOrZero();
            e.PlanoGrau4 = txtPlano[4].EditValue.ToIntOrZero();
            e.PlanoGrau5 = txtPlano[5].EditValue.ToIntOrZero();
            e.EntregaECD = chkEntregaECD.Checked;
            e.EntregaLCDPR = chkEntregaLCDPR.Checked;
            e.UsarIntegracaoContabil = chkUsarIntegracaoContabil.Checked;
            e.DataInicioIntegracaoContabil = txtDataInicioIntegracaoContabil.EditValue.ToDateTimeOrNull();
            e.ExibirLogotipoNoRecibo = chkExibirLogotipoNoRecibo.Checked;
        }

        public override void LimparCampos()
        {
            // Resets every TextEdit among the form's Controls first. The specific assignments that
            // follow come after this sweep so it cannot overwrite them.
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            txtFilialId.EditValue = 0;
            // Index 1, so a cleared form defaults to JURÍDICA.
            cboTipo.SelectedIndex = 1;
            ctlMunicipio.EditValue = null;
            foreach (var check in Controls.OfType<CheckEdit>()) check.Checked = false;
            picLogotipo.Image = null;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: a non-empty razão social, then a
        /// município selected in the lookup, then PlanoGraus from 1 to 5. For example, a PlanoGraus
        /// of 6 fails with the plan message and focuses txtPlano[0]. The five digit boxes are not
        /// checked.
        /// </summary>
        public override bool Validar()
        {
            return Exigir(!string.IsNullOrEmpty(txtRazaoSocial.Text), "Informe a razão social.", txtRazaoSocial)
                && Exigir(_lookupMunicipio.LookupController.GetSelectedItem() != null, "Informe o município.", ctlMunicipio)
                && Exigir(txtPlano[0].EditValue.ToIntOrZero() >= 1 && txtPlano[0].EditValue.ToIntOrZero() <= 5, "Informe os graus do plano de contas (1 a 5).", txtPlano[0]);
        }
    }
}
