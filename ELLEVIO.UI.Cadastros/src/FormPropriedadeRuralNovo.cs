/*
 * Edits one PropriedadeRural. The constructor lays out the editors, Popular copies the entity into
 * them, PopularEntidade copies them back, and Validar requires a name and a municipality before
 * saving. The exploration type combo maps to the enum by an offset of one, the percentage and area
 * edit values are converted to decimal, and the owner's CPF is stored without spaces or
 * punctuation. The municipality lookup loads in CarregarDependenciasAsync, and its selected item
 * becomes the entity's Municipio.
 */
using DevExpress.XtraEditors;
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
    /// Rural property editor; the property is saved under the logged-in branch.
    /// </summary>
    public class FormPropriedadeRuralNovo : FormEdicao
    {
        private readonly TextEdit txtPropriedadeId, txtNome, txtCAFIR, txtCAEPF, txtInscricaoEstadual, txtEndereco, txtNumero, txtComplemento,
            txtBairro, txtCep, txtPercentualParticipacao, txtArea, txtNomeProprietario, txtCpfProprietario;
        private readonly MemoEdit txtRoteiro;
        private readonly ComboBoxEdit cboTipoExploracao;
        private readonly SearchLookUpEdit ctlMunicipio;
        private readonly LookupMunicipio _lookupMunicipio;

        public FormPropriedadeRuralNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Propriedade rural", 760, 430)
        {
            // Rows sit 44 apart on y, and each x is the previous x plus its width plus 8: Nome at
            // 90 with width 400 puts the combo at 498.
            txtPropriedadeId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 90, 16, 400);
            // Item order matches TipoExploracao from value 1: INDIVIDUAL is index 0 and value 1,
            // OUTROS is index 5 and value 6.
            cboTipoExploracao = Campo("Tipo de exploração", Opcoes("INDIVIDUAL", "CONDOMÍNIO", "ARRENDAMENTO", "PARCERIA", "COMODATO", "OUTROS"), 498, 16, 242);
            txtCAFIR = Campo("CAFIR", Texto(20), 12, 60, 150);
            txtCAEPF = Campo("CAEPF", Texto(20), 170, 60, 150);
            txtInscricaoEstadual = Campo("Inscrição estadual", Texto(20), 328, 60, 150);
            txtPercentualParticipacao = Campo("Participação (%)", Texto(10), 486, 60, 120);
            txtArea = Campo("Área", Texto(15), 614, 60, 126);
            txtEndereco = Campo("Endereço", Texto(60), 12, 104, 400);
            txtNumero = Campo("Número", Texto(10), 420, 104, 80);
            txtComplemento = Campo("Complemento", Texto(30), 508, 104, 232);
            txtBairro = Campo("Bairro", Texto(40), 12, 148, 250);
            _lookupMunicipio = Municipio("Município", 270, 148, out ctlMunicipio);
            txtCep = Campo("CEP", Texto(9), 658, 148, 82);
            txtNomeProprietario = Campo("Proprietário", Texto(60), 12, 192, 400);
            txtCpfProprietario = Campo("CPF do proprietário", Texto(14), 420, 192, 150);
            // Spans the full 728 width, from 12 to 740, the right edge the other rows also end at
            // (614 + 126, 508 + 232, 658 + 82).
            txtRoteiro = Campo("Roteiro", new MemoEdit { Height = 120 }, 12, 236, 728);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new PropriedadeRural();

        /// <summary>
        /// Loads every property and filters in memory; an unknown id yields null.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorPropriedadeRural().Consultar().FirstOrDefault(x => x.PropriedadeId == id);

        protected override void Salvar(object entidade) => new ControladorPropriedadeRural().Salvar((PropriedadeRural)entidade);

        public override Task CarregarDependenciasAsync() => _lookupMunicipio.LoadDataAsync();

        public override void Popular()
        {
            var e = (PropriedadeRural)Entidade;
            txtPropriedadeId.EditValue = e.PropriedadeId;
            txtNome.EditValue = e.Nome;
            // Subtracts 1 because the enum counts from 1 while combo indexes count from 0.
            cboTipoExploracao.SelectedIndex = (int)e.TipoExploracao - 1;
            txtCAFIR.EditValue = e.CAFIR;
            txtCAEPF.EditValue = e.CAEPF;
            txtInscricaoEstadual.EditValue = e.InscricaoEstadual;
            // The decimals go into text editors; PopularEntidade reads them back from EditValue
            // with ToDecimalOrZero.
            txtPercentualParticipacao.EditValue = e.PercentualParticipacao;
            txtArea.EditValue = e.Area;
            txtEndereco.EditValue = e.Endereco;
            txtNumero.EditValue = e.Numero;
            txtComplemento.EditValue = e.Complemento;
            txtBairro.EditValue = e.Bairro;
            ctlMunicipio.EditValue = e.MunicipioId;
            txtCep.EditValue = e.Cep;
            txtNomeProprietario.EditValue = e.NomeProprietario;
            txtCpfProprietario.EditValue = e.CpfProprietario;
            txtRoteiro.EditValue = e.Roteiro;
        }

        public override void PopularEntidade()
        {
            var e = (PropriedadeRural)Entidade;
            // PropriedadeId is never assigned here, so the entity keeps the code it was loaded or
            // created with.
            e.Nome = txtNome.Text;
            e.TipoExploracao = (TipoExploracao)(cboTipoExploracao.SelectedIndex + 1);
            e.CAFIR = txtCAFIR.Text;
            e.CAEPF = txtCAEPF.Text;
            e.InscricaoEstadual = txtInscricaoEstadual.Text;
            e.PercentualParticipacao = txtPercentualParticipacao.EditValue.ToDecimalOrZero();
            e.Area = txtArea.EditValue.ToDecimalOrZero();
            e.Endereco = txtEndereco.Text;
            e.Numero = txtNumero.Text;
            e.Complemento = txtComplemento.Text;
            e.Bairro = txtBairro.Text;
            e.Municipio = _lookupMunicipio.LookupController.GetSelectedItem();
            e.Cep = txtCep.Text;
            e.NomeProprietario = txtNomeProprietario.Text;
            // Only the owner's CPF is stripped of spaces and punctuation; Validar does not check
            // it.
            e.CpfProprietario = txtCpfProprietario.Text.LimparEspacosEPontuacao();
            e.Roteiro = txtRoteiro.Text;
        }

        public override void LimparCampos()
        {
            // Blanks every TextEdit-derived direct child of the form; the code, combo and lookup
            // then get fixed values, with combo index 0 meaning INDIVIDUAL.
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            txtPropriedadeId.EditValue = 0;
            cboTipoExploracao.SelectedIndex = 0;
            ctlMunicipio.EditValue = null;
        }

        public override bool Validar()
        {
            // The && stops at the first false, so the municipality is not checked while the name
            // is empty.
            return Exigir(!string.IsNullOrEmpty(txtNome.Text), "Informe o nome.", txtNome)
                && Exigir(_lookupMunicipio.LookupController.GetSelectedItem() != null, "Informe o município.", ctlMunicipio);
        }
    }
}
