/*
 * Edit form for a single Recibo (receipt). The constructor stores the record id, screen mode, the
 * calling grid and the numbering flag, and adjusts the layout. Form_Load then runs
 * CarregarDependenciasAsync, and when an id is given also CarregarEntidadeAsync and Popular.
 * Saving runs Validar, then PopularEntidade, then SalvarAsync, and then refreshes the grid. In
 * Novo mode the form clears its fields and stays open for the next receipt. _filialAtiva is shared
 * state: it is set either from the logged-in branch or from the loaded record, and it is read by
 * PopularEntidade and by both Filial buttons.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormReciboNovo : XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Id of the record to load. Zero means there is no existing record. In Novo mode it is
        /// reset to zero after the loaded data has been copied into the fields.
        /// </summary>
        private int _id = 0;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private int _filialId = 0;
        /// <summary>
        /// Branch whose FilialId is written into the receipt on save and whose data the Filial
        /// buttons copy. PopularEntidade and those buttons read it without a null check.
        /// </summary>
        private Filial _filialAtiva = null;
        private bool _numerarRecibos;

        public FormReciboNovo(object id, ModoTela modo, ITelaGrid telaGrid, int filialId, bool numerarRecibos)
        {
            InitializeComponent();
            // The adapter drives the marquee bar that IniciarOperacao shows and FinalizarOperacao
            // hides.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            // An id that cannot be converted becomes 0, and Form_Load then treats the form as a
            // new receipt.
            _id = id.ToIntOrZero();
            _filialId = filialId;
            _numerarRecibos = numerarRecibos;

            labelNumero.Visible = _numerarRecibos;
            txtNumero.Visible = _numerarRecibos;

            // PopularEntidade calls EditValue.ToString() on these editors, so they must start with
            // a non-null value.
            txtBeneficiarioCnpjCpf.EditValue = string.Empty;
            txtPagadorCnpjCpf.EditValue = string.Empty;

            // With numbering hidden, the branch label and field move left into the number's slot
            // and widen from 382 to 472. Their right edge stays at 715 (333+382 = 243+472).
            if (!_numerarRecibos)
            {
                labelFilial.Location = new System.Drawing.Point(243, 16);
                txtFilial.Location = new System.Drawing.Point(243, 35);
                txtFilial.Size = new System.Drawing.Size(472, txtFilial.Size.Height);
            }

            Modo = modo;
            TelaGrid = telaGrid;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            // In Consultar mode the form is view-only: Cancel becomes "Fechar" and Save is hidden.
            btnCancelar.Text = Modo == ModoTela.Consultar ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Consultar;

            IniciarOperacao();

            // This default date is overwritten by Popular when an existing record is loaded.
            txtData.EditValue = DateTime.Now;

            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();
                // Entidade starts as a fresh Recibo, so the save path has an object even when
                // nothing is loaded.
                Entidade = new Recibo();
                if (_id > 0)
                {
                    // If no receipt has this id, Entidade becomes null and Popular throws. The
                    // catch below then handles the exception and closes the form.
                    await CarregarEntidadeAsync(_id);
                    Popular();

                    // Novo with an id works as a copy. The fields keep the loaded values, but the
                    // object that gets saved is a new Recibo. _filialAtiva keeps the loaded
                    // record's branch.
                    if (Modo == ModoTela.Novo)
                    {
                        _id = 0;
                        Entidade = new Recibo();
                    }
                }

                FinalizarOperacao();

                // Only Novo and Editar put focus on the first field; any other mode makes the
                // controls read-only.
                if (Modo == ModoTela.Novo || Modo == ModoTela.Editar)
                {
                    this.ChangeFocus(txtData);
                } else
                {
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                // On a load failure the error is reported and the form closes, so the user is not
                // left with a partly loaded form.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validar already shows a message and focuses the bad field. Returning here leaves the
            // buttons enabled.
            if (!Validar())
            {
                return;
            }

            IniciarOperacao();

            try
            {
                PopularEntidade();
                await SalvarAsync(Entidade);
                DadosModificados = true;

                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }

                // In Novo mode the form stays open for the next receipt. LimparCampos keeps the
                // date, the document types and the branch.
                if (Modo == ModoTela.Novo)
                {
                    Entidade = new Recibo();
                    LimparCampos();
                    FinalizarOperacao();
                    this.ChangeFocus(txtData);
                    return;
                }

                // In the other modes the form closes after a successful save.
                Close();
            }
            catch (Exception ex)
            {
                // On a save failure the form stays open with the user's input intact, and the
                // buttons are re-enabled.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }

        /// <summary>
        /// For a new receipt the branch is the logged-in one, and its id is padded to two digits (3
        /// gives "03 - name"). Existing receipts get their branch in CarregarEntidadeAsync instead.
        /// The branch field is shown only when more than one branch exists.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            if (_id == 0)
            {
                _filialAtiva = FilialSingleton.Instancia.FilialLogada;
                txtFilial.Text = string.Format("{0:00} - {1}", _filialAtiva.FilialId, _filialAtiva.RazaoSocial);
            }

            bool multipleFiliais = await Task.Run(() =>
            {
                var controlador = new ControladorFilial();
                return controlador.Consultar().Count() > 1;
            });

            labelFilial.Visible = multipleFiliais;
            txtFilial.Visible = multipleFiliais;
        }

        /// <summary>
        /// The lookup runs on a worker thread and takes the first receipt with a matching ReciboId,
        /// or null, plus that receipt's branch. txtFilial is written only after the await, back on
        /// the UI thread.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            await Task.Run(() =>
            {
                int codigo = id.ToInt();
                var controlador = new ControladorRecibo();
                Recibo recibo = controlador.Consultar().Where(x => x.ReciboId == codigo).FirstOrDefault();

                if (recibo != null)
                {
                    var controladorFilial = new ControladorFilial();
                    _filialAtiva = controladorFilial.Consultar().Where(x => x.FilialId == recibo.FilialId).FirstOrDefault();
                }

                Entidade = recibo;
            });

            if (_filialAtiva != null)
            {
                txtFilial.Text = string.Format("{0:00} - {1}", _filialAtiva.FilialId, _filialAtiva.RazaoSocial);
            }
        }

        public void PopularDependencias()
        {

        }

        /// <summary>
        /// The number is padded to six digits (42 gives "000042"). The document type is chosen from
        /// the document's digit count: 11 digits gives index 0 (Física/CPF), and any other length,
        /// including empty, gives 1. Each combo is set before its document text so its
        /// SelectedIndexChanged handler switches the mask first.
        /// </summary>
        public void Popular()
        {
            Recibo recibo = Entidade as Recibo;

            txtNumero.EditValue = string.Format("{0:000000}", recibo.ReciboId);
            txtData.EditValue = recibo.Data;
            txtValor.EditValue = recibo.Valor;

            cboBeneficiarioTipoDocumento.SelectedIndex = recibo.BeneficiarioDocumento.LimparEspacosEPontuacao().Length == 11 ? 0 : 1;
            txtBeneficiarioCnpjCpf.EditValue = recibo.BeneficiarioDocumento;
            txtBeneficiarioNome.EditValue = recibo.BeneficiarioNome;
            txtBeneficiarioEndereco.EditValue = recibo.BeneficiarioEndereco;

            cboPagadorTipoDocumento.SelectedIndex = recibo.PagadorDocumento.LimparEspacosEPontuacao().Length == 11 ? 0 : 1;
            txtPagadorCnpjCpf.EditValue = recibo.PagadorDocumento;
            txtPagadorNome.EditValue = recibo.PagadorNome;
            txtPagadorEndereco.EditValue = recibo.PagadorEndereco;

            txtHistorico.EditValue = recibo.Historico;
        }

        /// <summary>
        /// Writes the form values into the existing Entidade object. An unparseable value becomes
        /// 0. The document fields have SaveLiteral off in the designer, so EditValue holds the
        /// digits without the mask punctuation.
        /// </summary>
        public void PopularEntidade()
        {
            Recibo recibo = Entidade as Recibo;

            recibo.Data = txtData.EditValue.ToDateTime();
            recibo.Valor = txtValor.EditValue.ToDecimalOrZero();
            recibo.FilialId = _filialAtiva.FilialId;

            recibo.BeneficiarioNome = txtBeneficiarioNome.Text;
            recibo.BeneficiarioEndereco = txtBeneficiarioEndereco.Text;
            recibo.BeneficiarioDocumento = txtBeneficiarioCnpjCpf.EditValue.ToString();

            recibo.PagadorNome = txtPagadorNome.Text;
            recibo.PagadorEndereco = txtPagadorEndereco.Text;
            recibo.PagadorDocumento = txtPagadorCnpjCpf.EditValue.ToString();

            recibo.Historico = txtHistorico.Text;
        }

        public void DesabilitarCampos()
        {
            this.Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// Resets only the value, party and history fields. Date, document-type combos and branch
        /// carry over to the next receipt.
        /// </summary>
        public void LimparCampos()
        {
            txtValor.EditValue = decimal.Zero;
            txtBeneficiarioNome.EditValue = string.Empty;
            txtBeneficiarioEndereco.EditValue = string.Empty;
            txtBeneficiarioCnpjCpf.EditValue = string.Empty;
            txtPagadorNome.EditValue = string.Empty;
            txtPagadorEndereco.EditValue = string.Empty;
            txtPagadorCnpjCpf.EditValue = string.Empty;
            txtHistorico.EditValue = string.Empty;
        }

        /// <summary>
        /// Checks run in order: date, beneficiary name, beneficiary document, payer name, payer
        /// document. The first failure warns, focuses the field and returns false. An empty
        /// document skips its check, and so does a combo with no selection (index -1), because the
        /// checks only look at indexes 0 and 1.
        /// </summary>
        public bool Validar()
        {
            if (!txtData.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe uma data válida.");
                this.ChangeFocus(txtData);
                return false;
            }
            if (txtBeneficiarioNome.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o nome do beneficiário.");
                this.ChangeFocus(txtBeneficiarioNome);
                return false;
            }

            if (!txtBeneficiarioCnpjCpf.EditValue.ToStringOrEmpty().Equals(string.Empty))
            {
                if (cboBeneficiarioTipoDocumento.SelectedIndex == 1 && !txtBeneficiarioCnpjCpf.EditValue.ToString().IsCNPJ())
                {
                    CustomMessageBox.Instance.ShowWarningMessage("CNPJ do beneficiário inválido.");
                    this.ChangeFocus(txtBeneficiarioCnpjCpf);
                    return false;
                }
                else if (cboBeneficiarioTipoDocumento.SelectedIndex == 0 && !txtBeneficiarioCnpjCpf.EditValue.ToString().IsCPF())
                {
                    CustomMessageBox.Instance.ShowWarningMessage("CPF do beneficiário inválido.");
                    this.ChangeFocus(txtBeneficiarioCnpjCpf);
                    return false;
                }
            }



            if (txtPagadorNome.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o nome do pagador.");
                this.ChangeFocus(txtPagadorNome);
                return false;
            }

            if (!txtPagadorCnpjCpf.EditValue.ToStringOrEmpty().Equals(string.Empty))
            {
                if (cboPagadorTipoDocumento.SelectedIndex == 1 && !txtPagadorCnpjCpf.EditValue.ToString().IsCNPJ())
                {
                    CustomMessageBox.Instance.ShowWarningMessage("CNPJ do pagador inválido.");
                    this.ChangeFocus(txtPagadorCnpjCpf);
                    return false;
                }
                else if (cboPagadorTipoDocumento.SelectedIndex == 0 && !txtPagadorCnpjCpf.EditValue.ToString().IsCPF())
                {
                    CustomMessageBox.Instance.ShowWarningMessage("CPF do pagador inválido.");
                    this.ChangeFocus(txtPagadorCnpjCpf);
                    return false;
                }
            }

            return true;
        }

        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                var controlador = new ControladorRecibo();
                controlador.PersistirEDevolver(entidade as Recibo);
            });
        }

        /// <summary>
        /// Index 0 (Física) switches to the CPF mask. Any other index, including -1, uses the CNPJ
        /// mask, which is also the designer default.
        /// </summary>
        private void cboBeneficiarioTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBeneficiarioTipoDocumento.SelectedIndex == 0)
            {
                labelBeneficiarioCnpjCpf.Text = "CPF";
                txtBeneficiarioCnpjCpf.Properties.Mask.EditMask = "000.000.000-00";
            }
            else
            {
                labelBeneficiarioCnpjCpf.Text = "CNPJ";
                txtBeneficiarioCnpjCpf.Properties.Mask.EditMask = "00.000.000/0000-00";
            }
        }

        private void cboPagadorTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPagadorTipoDocumento.SelectedIndex == 0)
            {
                labelPagadorCnpjCpf.Text = "CPF";
                txtPagadorCnpjCpf.Properties.Mask.EditMask = "000.000.000-00";
            }
            else
            {
                labelPagadorCnpjCpf.Text = "CNPJ";
                txtPagadorCnpjCpf.Properties.Mask.EditMask = "00.000.000/0000-00";
            }
        }

        /// <summary>
        /// Copies the chosen person into the beneficiary fields. The address is cut with
        /// SecureSubstring(60), the same 60 as the field's MaxLength. The type is set before the
        /// document so the mask matches, and focus then moves to the payer section.
        /// </summary>
        private void btnBeneficiarioPessoa_Click(object sender, EventArgs e)
        {
            Pessoa pessoa = SelecionarPessoa();

            if (pessoa != null)
            {
                txtBeneficiarioNome.Text = pessoa.RazaoSocial;
                txtBeneficiarioEndereco.Text = pessoa.EnderecoCompleto.SecureSubstring(60);
                cboBeneficiarioTipoDocumento.SelectedIndex = pessoa.Tipo == TipoPessoa.Fisica ? 0 : 1;
                txtBeneficiarioCnpjCpf.EditValue = pessoa.CpfCnpj.ToStringOrEmpty().LimparPontuacao();
                this.ChangeFocus(txtPagadorNome);
            }
        }

        /// <summary>
        /// Copies the active branch into the beneficiary fields. Unlike the person button, it does
        /// not move focus.
        /// </summary>
        private void btnBeneficiarioFilial_Click(object sender, EventArgs e)
        {
            txtBeneficiarioNome.Text = _filialAtiva.RazaoSocial;
            txtBeneficiarioEndereco.Text = _filialAtiva.EnderecoCompleto.SecureSubstring(60);
            cboBeneficiarioTipoDocumento.SelectedIndex = _filialAtiva.Tipo == TipoPessoa.Fisica ? 0 : 1;
            txtBeneficiarioCnpjCpf.EditValue = _filialAtiva.CpfCnpj.LimparPontuacao();
        }

        /// <summary>
        /// Same flow as the beneficiary person button, but it fills the payer fields and moves
        /// focus to the history memo.
        /// </summary>
        private void btnPagadorPessoa_Click(object sender, EventArgs e)
        {
            Pessoa pessoa = SelecionarPessoa();

            if (pessoa != null)
            {
                txtPagadorNome.Text = pessoa.RazaoSocial;
                txtPagadorEndereco.Text = pessoa.EnderecoCompleto.SecureSubstring(60);
                cboPagadorTipoDocumento.SelectedIndex = pessoa.Tipo == TipoPessoa.Fisica ? 0 : 1;
                txtPagadorCnpjCpf.EditValue = pessoa.CpfCnpj.LimparPontuacao();
                this.ChangeFocus(txtHistorico);
            }
        }

        private void btnPagadorFilial_Click(object sender, EventArgs e)
        {
            txtPagadorNome.Text = _filialAtiva.RazaoSocial;
            txtPagadorEndereco.Text = _filialAtiva.EnderecoCompleto.SecureSubstring(60);
            cboPagadorTipoDocumento.SelectedIndex = _filialAtiva.Tipo == TipoPessoa.Fisica ? 0 : 1;
            txtPagadorCnpjCpf.EditValue = _filialAtiva.CpfCnpj.LimparPontuacao();
        }

        /// <summary>
        /// Opens a modal picker limited to active people and returns its PessoaSelecionada. Callers
        /// treat null as no selection and leave the fields unchanged.
        /// </summary>
        private Pessoa SelecionarPessoa()
        {
            Pessoa pessoa = null;
            using (FormSelecionarPessoa formPessoa = new FormSelecionarPessoa(TipoSituacao.Ativos))
            {
                formPessoa.ShowDialog();
                pessoa = formPessoa.PessoaSelecionada;
                formPessoa.Close();
            }

            return pessoa;
        }

        /// <summary>
        /// Brackets each load and save: both buttons are disabled and the progress bar is shown
        /// until FinalizarOperacao runs.
        /// </summary>
        public void IniciarOperacao()
        {
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        /// <summary>
        /// Cancel is always re-enabled, but Save only in Novo or Editar, so view-only mode never
        /// gets an active Save button.
        /// </summary>
        public void FinalizarOperacao()
        {
            btnCancelar.Enabled = true;
            btnSalvar.Enabled = Modo == ModoTela.Novo || Modo == ModoTela.Editar;
            _progressInfoAdapter.Visible = false;
        }
    }
}
