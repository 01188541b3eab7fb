/*
 * Edits one church member in a tabbed DevExpress form. The constructor reads the id, the screen
 * mode, the user's permissions and the church preferences, then sizes the photo panels and adjusts
 * the layout. The Load handler fills the lookups, creates or loads the member and sets the buttons
 * for the mode. Saving copies the controls into the Membro held in Entidade through
 * PopularEntidade, checks them with Validar, saves on a worker thread and refreshes the owning
 * grid. IniciarOperacao and FinalizarOperacao hold the shared busy state. Photo, dependents,
 * export and printing all work on that same Entidade object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ELLEVIO.Business;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Igrejas.Secretaria.Reports;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Threading.Tasks;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model;
using Tipos = ELLEVIO.Model.Igrejas.Tipos;
using DevExpress.XtraGrid.Views.Grid;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public partial class FormMembroNovo : DevExpress.XtraEditors.XtraForm, ITelaEdicao, ITelaEstado
    {
        /// <summary>
        /// Each list has the same element type as one of the lookup controllers declared below.
        /// </summary>
        private IList<Municipio> _listaCidades;
        private IList<Municipio> _listaNaturalidades;
        private IList<Escolaridade> _listaEscolaridades;
        private IList<Formacao> _listaFormacoes;
        private IList<Profissao> _listaProfissoes;
        private IList<ClsIgrejaDto> _listaIgrejas;
        private IList<Cargo> _listaCargos;
        private IList<Funcao> _listaFuncoes;
        /// <summary>
        /// Set once in the constructor; a positive value makes Load fetch that member, and zero
        /// leaves the form blank.
        /// </summary>
        private int _id;
        private IList<LancamentoDto> _lancamentosFinanceiros;

        /// <summary>
        /// PopularEntidade and Validar read the chosen items through these controllers; a null
        /// selection fails validation.
        /// </summary>
        private IDXSearchLookUpEditController<Municipio> CidadeLookupController { get; set; }
        private IDXSearchLookUpEditController<Municipio> NaturalidadeLookupController { get; set; }
        private IDXSearchLookUpEditController<Escolaridade> EscolaridadeLookupController { get; set; }
        private IDXSearchLookUpEditController<Formacao> FormacaoLookupController { get; set; }
        private IDXSearchLookUpEditController<Profissao> ProfissaoLookupController { get; set; }
        private IDXSearchLookUpEditController<ClsIgrejaDto> IgrejaLookupController { get; set; }
        private IDXSearchLookUpEditController<Cargo> CargoLookupController { get; set; }
        private IDXSearchLookUpEditController<Funcao> FuncaoLookupController { get; set; }
        
        /// <summary>
        /// Wraps the marquee progress bar; its Visible flag is switched by IniciarOperacao,
        /// FinalizarOperacao and the end of Load.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        /// <summary>
        /// Decides whether PopularEntidade writes the document fields back; Novo mode writes them
        /// regardless.
        /// </summary>
        private bool _permissaoDocumentosPessoais;
        private bool _permissaoOcorrencias;
        private bool _permissaoFinanceiro;
        private bool _permissaoEdicaoCargo;
        /// <summary>
        /// Supplies the photo aspect and the cell setting used here, and the logo used when
        /// printing.
        /// </summary>
        private IPreferencias _preferencias;

        /// <summary>
        /// Edit form for a member. The id arrives as an object and is reduced to an int; zero or
        /// less means no record is loaded and the form starts empty.
        /// </summary>
        public FormMembroNovo(object id, ModoTela modo, ITelaGrid telaGrid, IPreferencias preferencias)
        {
            // Must run first, because the progress adapter wraps a designer control and every
            // later line resizes or moves designer controls.
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
                        
            // A null or non-numeric id becomes 0 here, so the load step skips fetching an existing
            // member.
            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;
            _preferencias = preferencias;
            
            // Permissions are read once, at construction; a change in the user's rights only takes
            // effect on a new form.
            _permissaoDocumentosPessoais = UsuarioLogadoSingleton.User.HasPermission("SEC_V_MEMBROS_DOCUMENTOS");
            _permissaoOcorrencias = UsuarioLogadoSingleton.User.HasPermission("SEC_V_MEMBROS_OCORRENCIAS");
            _permissaoFinanceiro = UsuarioLogadoSingleton.User.HasPermission("SEC_V_MEMBROS_FINANCEIRO");
            _permissaoEdicaoCargo = UsuarioLogadoSingleton.User.HasPermission("SEC_E_MEMBROS_CARGO");

            // Default photo box is square, 110x110. The 3x4 aspects keep the width and grow the
            // height (137 or 146) so the panels follow the church's configured photo proportion.
            var foto = new Size(110, 110);

            // Any other aspect value keeps the 110x110 square and leaves the naturality field at
            // its designer size.
            switch (_preferencias.ParametroIgrejaAspectoFoto)
            {
                case Aspecto.UmPara1Ponto25:
                    txtNomeNaturalidade.Size = new System.Drawing.Size(387, 20);
                    foto = new Size(110, 137);
                    break;
                case Aspecto.UmPara1Ponto33:
                    txtNomeNaturalidade.Size = new System.Drawing.Size(387, 20);
                    foto = new Size(110, 146);
                    break;
            }

            // The seven panels, one per tab, share one size so the repeated photo looks the same
            // on every tab.
            panelFoto1.Size = foto;
            panelFoto2.Size = foto;
            panelFoto3.Size = foto;
            panelFoto4.Size = foto;
            panelFoto5.Size = foto;
            panelFoto6.Size = foto;
            panelFoto7.Size = foto;

            // The photo buttons are placed 9 pixels under the first photo panel, so they must be
            // moved after the panel sizes are set; with a 3x4 photo this puts them at Y + 146
            // instead of Y + 119.
            btnCarregarFoto.Location = new System.Drawing.Point(btnCarregarFoto.Location.X, panelFoto1.Location.Y + panelFoto1.Size.Height + 9);
            btnLimparFoto.Location = new System.Drawing.Point(btnLimparFoto.Location.X, panelFoto1.Location.Y + panelFoto1.Size.Height + 9);

            // With the cell setting on, the registration and theology fields and the consecration
            // tab are hidden, and observations move up into the freed space. Its label takes the
            // old position of a label just hidden.
            if (_preferencias.ParametroIgrejaCelulas)
            {                
                lblRegVeltavex.Visible = false;
                lblRegRALVAVEX.Visible = false;
                lblCursoTeologiaEETAD.Visible = false;
                lblCursoLocal.Visible = false;
                txtRegVeltavex.Visible = false;
                txtRegRalvavex.Visible = false;
                cboCursoTeologia.Visible = false;
                cboCursoTeologiaLocal.Visible = false;
                page3Consagracao.PageVisible = false;
                lblObservacoes.Location = lblRegVeltavex.Location;
                // The observations box gets a fixed position and a larger 801x162 size to fill the
                // area of the hidden fields.
                txtObservacoes.Location = new System.Drawing.Point(12, 273);
                txtObservacoes.Size = new System.Drawing.Size(801, 162);
            }            
        }

        /// <summary>
        /// The form stays busy while lookups and the member load; any failure during loading
        /// reports the error and closes the form rather than leaving it half filled.
        /// </summary>
        private async void FormMembroNovo_Load(object sender, EventArgs e)
        {
            // Export stays hidden while loading; its final visibility is decided after the member
            // is in place.
            btnExportar.Visible = false;
            // The & makes C the access key of Cancelar; viewing shows Fechar instead, since there
            // is nothing to cancel.
            btnCancelar.Text = Modo == ModoTela.Visualizacao ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = !(Modo == ModoTela.Visualizacao);
            
            // Disables save and cancel and shows the marquee for the whole load. The normal path
            // undoes this field by field after loading, and the catch path uses FinalizarOperacao.
            IniciarOperacao();
            try
            {
                // Awaited on the UI context, so the code that follows resumes on the UI thread and
                // may touch controls. The try/catch matters because this is an async void handler.
                await CarregarDependenciasAsync();

                // Lookups must be populated before Popular runs, otherwise the member's saved
                // city, church, role and similar values have nothing to select.
                PopularDependencias();

                // A blank member is created first; for an existing id it is replaced by
                // CarregarEntidadeAsync.
                Entidade = new Membro();
                // Photo and dependent buttons are available only outside viewing mode.
                btnCarregarFoto.Visible = Modo != ModoTela.Visualizacao;
                btnLimparFoto.Visible = Modo != ModoTela.Visualizacao;
                btnAdicionarDependente.Enabled = Modo != ModoTela.Visualizacao;
                btnApagarDependente.Enabled = Modo != ModoTela.Visualizacao;
                btnLimparDadosDeDependente.Enabled = Modo != ModoTela.Visualizacao;
                btnImprimirOcorrencias.Enabled = false;
                btnImprimirHistoricoFinanceiro.Enabled = false;
                // Index 1 is the default for the four ordination combos; Popular may overwrite it
                // for a loaded member.
                cboDiacono.SelectedIndex = 1;
                cboPresbitero.SelectedIndex = 1;
                cboEvangelista.SelectedIndex = 1;
                cboPastor.SelectedIndex = 1;

                // Example: an id of "abc" became 0 in the constructor, so this branch is skipped
                // and the blank Membro stays.
                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }

                // Save remains disabled here; only the Novo and Alterando branch below turns it
                // back on.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                
                // Export ends up visible in Insercao and Visualizacao; in Novo and Alterando it
                // stays hidden.
                btnExportar.Visible = Modo == ModoTela.Insercao || Modo == ModoTela.Visualizacao;

                if (Modo == ModoTela.Novo || Modo == ModoTela.Alterando)
                {
                    btnSalvar.Enabled = true;
                    // foco no tab 1
                    this.ChangeFocus(page1DadosPessoais);
                    this.ChangeFocus(txtNome1);                                      
                }
                else
                {
                    // Any other mode, such as viewing, opens read-only.
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                // Restores the buttons and hides the marquee before the error is reported and the
                // form closes.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save is disabled at once to stop a second click starting a parallel save while awaits
        /// are pending.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {            
            btnSalvar.Enabled = false;            

            // The duplicate taxpayer number check runs only for a new member, before validation,
            // so an edit of an existing member is not blocked by its own record.
            if (Modo == ModoTela.Novo)
            {
                // Convert.ToString turns a null EditValue into an empty string. The check below
                // then finds no digits and returns false, so a member without a taxpayer number
                // skips the duplicate query.
                string cpf = Convert.ToString(txtCpf.EditValue);
                try
                {
                    SetarEstadoOcupado();
                    // Example: a masked entry such as 123.456.789-09 is reduced to 12345678909
                    // inside the check before the query runs.
                    var possuiCadastro = await VerificarSeExisteMembroPorCpf(cpf);
                    if (possuiCadastro)
                    {
                        SetarEstadoNormal();
                        CustomMessageBox.Instance.ShowWarningMessage("Já existe membro cadastrado com o CPF informado.", "Atenção!");
                        this.ChangeFocus(txtCpf);
                        btnSalvar.Enabled = true;
                        // Save is re-enabled here so the user can correct the number and try
                        // again.
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // SetarEstadoNormal also re-enables save, so a failed lookup lets the user try
                    // again.
                    SetarEstadoNormal();    
                    TratadorDeErro.Instancia.Tratar(ex);
                    return;
                }
            }

            // Validar already shows the warning and moves focus. SetarEstadoNormal only restores
            // the buttons disabled at the start of this handler.
            if (!Validar())
            {
                SetarEstadoNormal();
                return;
            }            

            try
            {
                // The busy state covers copying the controls, the save and the grid refresh.
                SetarEstadoOcupado();
                // Writes into the same Membro object held in Entidade, which is then passed to
                // SalvarAsync.
                PopularEntidade();
                await SalvarAsync(Entidade);
                
                // Set after a successful save so the caller can tell that data changed.
                DadosModificados = true;

                if (TelaGrid != null)
                {
                    // Awaited before the form resets or closes. An exception here reaches the
                    // catch below after the save has already succeeded.
                    await TelaGrid.AtualizarAsync();
                }

                // In new mode the form resets for the next entry instead of closing, so several
                // members can be registered in a row.
                if (Modo == ModoTela.Novo)
                {
                    // A fresh Membro drops the previous member's dependents and photo.
                    // LimparCampos then empties the controls, and MapearFotosParaControles copies
                    // the now empty first photo to the other tabs.
                    Entidade = new Membro();
                    LimparCampos();
                    MapearFotosParaControles();
                    this.ChangeFocus(txtNome1);
                    SetarEstadoNormal();
                }
                else
                {
                    // Every mode other than Novo closes the form after a successful save.
                    this.Close();
                }                
            }
            catch (Exception ex)
            {
                // After a failed save the form returns to the normal state and save is enabled
                // again so the user can retry.
                SetarEstadoNormal();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #region ITelaEdicao Members

        public ITelaGrid TelaGrid { get; set; }

        public ModoTela Modo { get; set; }

        /// <summary>
        /// Typed as object for the interface, but every method here treats it as a Membro.
        /// </summary>
        public object Entidade { get; set; }

        public bool DadosModificados { get; set; }

        #endregion

        #region Operações

        /// <summary>
        /// Dates that do not parse become null. CEP, CPF and phone numbers keep digits only, so a
        /// masked (11) 91234-5678 is stored as 11912345678.
        /// </summary>
        public void PopularEntidade()
        {
            var entidade = Entidade as Membro;
            entidade.Nome = txtNome1.Text;
            entidade.Endereco = txtEndereco.Text;
            entidade.Bairro = txtBairro.Text;
            entidade.Cidade = CidadeLookupController.GetSelectedItem();
            entidade.Cep = txtCep.Text.ExtrairDigitos();
            entidade.DataNascimento = txtDataNascimento.Text.ToDateTimeOrNull();
            entidade.Naturalidade = NaturalidadeLookupController.GetSelectedItem();
            // Math.Max turns -1, meaning nothing selected, into 0, so an empty combo saves the
            // first enum value.
            entidade.Nacionalidade = (Tipos.Nacionalidade)Math.Max(cboNacionalidade.SelectedIndex, 0);
            entidade.Sexo = (Tipos.Sexo)Math.Max(cboSexo.SelectedIndex, 0);
            // Index 0 to 3 map back to the values 1 to 4 read in Popular.
            entidade.EstadoCivil = (EstadoCivil)(Math.Max(cboEstadoCivil.SelectedIndex, 0) + 1);
            entidade.DataCasamento = txtDataCasamento.Text.ToDateTimeOrNull();
            entidade.Escolaridade = EscolaridadeLookupController.GetSelectedItem();
            entidade.Formacao = FormacaoLookupController.GetSelectedItem();
            entidade.Profissao = ProfissaoLookupController.GetSelectedItem();
            entidade.NomePai = txtPai.Text;
            entidade.NomeMae = txtMae.Text;
            // Without the documents permission the fields were never loaded, so the stored values
            // are kept.
            if (_permissaoDocumentosPessoais || Modo == ModoTela.Novo)
            {
                entidade.Cpf = txtCpf.Text.ExtrairDigitos();
                entidade.Rg = txtRg.Text;
                entidade.RgOrgao = txtRgOrgaoEmissor.Text;
                entidade.RgDataExpedicao = txtRgDataEmissao.Text.ToDateTimeOrNull();
            }
            entidade.TelefoneResidencial = txtTelefone.Text.ExtrairDigitos();
            entidade.TelefoneCelular = txtTelefoneCelular.Text.ExtrairDigitos();
            entidade.TelefoneComercial = txtTelefoneComercial.Text.ExtrairDigitos();
            entidade.Email = txtEmail.Text;
            entidade.WebSite = txtWebsite.Text;
            // Builds a ClsIgreja from the selected DTO, keeping only the id and the company name.
            entidade.Igreja = new ClsIgreja { IgrejaId = IgrejaLookupController.GetSelectedItem().IgrejaId, RazaoSocial = IgrejaLookupController.GetSelectedItem().RazaoSocial };
            entidade.Cargo = CargoLookupController.GetSelectedItem();
            entidade.Funcao = FuncaoLookupController.GetSelectedItem();
            entidade.DataAceitacao = txtMembroDesde.Text.ToDateTimeOrNull();
            entidade.DataBatismoAguas = txtDataBatismoAguas.Text.ToDateTimeOrNull();
            entidade.DataBatismoEspiritoSanto = txtDataBatismoEspiritoSanto.Text.ToDateTimeOrNull();
            entidade.Procedencia = txtProcedencia.Text;
            // These two fields are copied even when the cell setting hides them; hidden controls
            // keep whatever text they hold.
            entidade.RegistroConvencao = txtRegVeltavex.Text;
            entidade.RegistroConvencaoGeral = txtRegRalvavex.Text;
            entidade.Observacoes = txtObservacoes.Text;
            entidade.CursoEetad = (Tipos.Curso)Math.Max(cboCursoTeologia.SelectedIndex, 0);
            entidade.CursoTeologia = (Tipos.Curso)Math.Max(cboCursoTeologiaLocal.SelectedIndex, 0);
            // For the four ordination combos, index 0 means true. The default index 1 set in Load
            // and LimparCampos therefore saves false.
            entidade.Diacono = cboDiacono.SelectedIndex == 0;
            entidade.DiaconoData = txtDataDiacono.Text.ToDateTimeOrNull();
            entidade.DiaconoLocal = txtLocalDiacono.Text;
            entidade.Presbitero = cboPresbitero.SelectedIndex == 0;
            entidade.PresbiteroData = txtDataPresbitero.Text.ToDateTimeOrNull();
            entidade.PresbiteroLocal = txtLocalPresbitero.Text;
            entidade.Evangelista = cboEvangelista.SelectedIndex == 0;
            entidade.EvangelistaData = txtDataEvangelista.Text.ToDateTimeOrNull();
            entidade.EvangelistaLocal = txtLocalEvangelista.Text;
            entidade.Pastor = cboPastor.SelectedIndex == 0;
            entidade.PastorData = txtDataPastor.Text.ToDateTimeOrNull();
            entidade.PastorLocal = txtLocalPastor.Text;
            // Links the photo to the member id the Membro currently holds, which for a new member
            // is the value it has before saving.
            entidade.Foto.MembroId = entidade.MembroId;
        }

        public void LimparCampos()
        {
            foreach (var controle in Controls.All())
            {
                if (controle is DevExpress.XtraEditors.TextEdit texto) texto.EditValue = string.Empty;
                else if (controle is DevExpress.XtraEditors.ComboBoxEdit combo) combo.SelectedIndex = -1;
                else if (controle is DevExpress.XtraEditors.SearchLookUpEdit lookup) lookup.EditValue = null;
            }
            // Set after the loop so a new entry starts with the same ordination defaults that Load
            // applies.
            cboDiacono.SelectedIndex = 1;
            cboPresbitero.SelectedIndex = 1;
            cboEvangelista.SelectedIndex = 1;
            cboPastor.SelectedIndex = 1;
            ctlFoto1.Image = null;
            // Unbinding the three grids keeps the dependents, occurrences and finance rows of the
            // previous member from showing.
            grdDependentes.DataSource = null;
            grdOcorrencias.DataSource = null;
            grdFinanceiro.DataSource = null;
        }

        /// <summary>
        /// The checks short-circuit left to right, so only the first failing field shows its
        /// warning and gets focus. An empty CPF is accepted; one with digits must pass IsCPF.
        /// </summary>
        public bool Validar()
        {
            return Exigir(txtNome1.Text.HasText(), "Informe o nome do membro.", txtNome1)
                && Exigir(CidadeLookupController.GetSelectedItem() != null, "Informe a cidade.", ctlCidade)
                && Exigir(NaturalidadeLookupController.GetSelectedItem() != null, "Informe a naturalidade.", ctlNaturalidade)
                && Exigir(EscolaridadeLookupController.GetSelectedItem() != null, "Informe a escolaridade.", ctlEscolaridade)
                && Exigir(FormacaoLookupController.GetSelectedItem() != null, "Informe a formação acadêmica.", ctlFormacao)
                && Exigir(ProfissaoLookupController.GetSelectedItem() != null, "Informe a profissão.", ctlProfissao)
                && Exigir(IgrejaLookupController.GetSelectedItem() != null, "Informe a igreja.", ctlIgreja)
                && Exigir(CargoLookupController.GetSelectedItem() != null, "Informe o cargo.", ctlCargo)
                && Exigir(FuncaoLookupController.GetSelectedItem() != null, "Informe a função.", ctlFuncao)
                && Exigir(txtCpf.Text.ExtrairDigitos().NotHasText() || txtCpf.Text.ExtrairDigitos().IsCPF(), "CPF inválido.", txtCpf);
        }

        /// <summary>
        /// Returns the condition unchanged when it holds. Otherwise it warns, focuses the field and
        /// returns false; dependent entry uses it too.
        /// </summary>
        private bool Exigir(bool valido, string mensagem, System.Windows.Forms.Control campo)
        {
            if (valido) return true;
            CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            this.ChangeFocus(campo);
            return false;
        }

        /// <summary>
        /// Task.Run moves the blocking save off the UI thread, with a new controller for each call.
        /// Its exceptions are rethrown at the await and reach the caller's catch.
        /// </summary>
        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() => new ControladorMembro().Salvar((Membro)entidade));
        }

        /// <summary>
        /// Used for every mode except Novo and Alterando, after the member has been loaded into the
        /// controls.
        /// </summary>
        public void DesabilitarCampos()
        {
            Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// IniciarOperacao and FinalizarOperacao form a pair; SetarEstadoOcupado and
        /// SetarEstadoNormal simply forward to them.
        /// </summary>
        public void IniciarOperacao()
        {
            btnSalvar.Enabled = false;
            btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            btnSalvar.Enabled = true;
            btnCancelar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }

        public void SetarEstadoOcupado()
        {
            IniciarOperacao();
        }

        public void SetarEstadoNormal()
        {
            FinalizarOperacao();
        }

        /// <summary>
        /// Returns false without a query when there are no digits. Otherwise a unit of work is
        /// opened and disposed on a worker thread, and any matching row counts as a duplicate.
        /// </summary>
        private async Task<bool> VerificarSeExisteMembroPorCpf(string cpf)
        {
            cpf = cpf.ExtrairDigitos();
            if (cpf.NotHasText()) return false;
            return await Task.Run(() =>
            {
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    return new ELLEVIO.Dal.Igrejas.Repositorio.Dto.RepositorioMembroDto(trabalho.Connection).ConsultarPorCpf(cpf).Count > 0;
                }
            });
        }

        /// <summary>The photo of the first tab is repeated on the other tabs.</summary>
        private void MapearFotosParaControles()
        {
            // All six controls receive the same Image instance as ctlFoto1, so clearing the first
            // photo and calling this clears them all.
            foreach (var foto in new[] { ctlFoto2, ctlFoto3, ctlFoto4, ctlFoto5, ctlFoto6, ctlFoto7 })
            {
                foto.Image = ctlFoto1.Image;
            }
        }

        /// <summary>Code and name of the first tab are repeated in the header of the other tabs.</summary>
        private void AtualizarCodigoENomeDoMembro()
        {
            foreach (var codigo in new[] { txtCodigo2, txtCodigo3, txtCodigo4, txtCodigo5, txtCodigo6, txtCodigo7 })
            {
                codigo.EditValue = txtCodigo1.EditValue;
            }
            foreach (var nome in new[] { txtNome2, txtNome3, txtNome4, txtNome5, txtNome6, txtNome7 })
            {
                nome.EditValue = txtNome1.EditValue;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs on every edit, so the headers on the other tabs never lag behind the name typed on
        /// the first tab.
        /// </summary>
        private void txtNome1_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarCodigoENomeDoMembro();
        }

        /// <summary>
        /// Only warns and never keeps the user in the field; Validar enforces the same rule at
        /// save.
        /// </summary>
        private void txtCpf_Leave(object sender, EventArgs e)
        {
            var cpf = txtCpf.Text.ExtrairDigitos();
            if (cpf.HasText() && !cpf.IsCPF())
            {
                CustomMessageBox.Instance.ShowWarningMessage("CPF inválido.");
            }
        }

        private void btnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (var dialogo = new System.Windows.Forms.OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp" })
            {
                // Cancelling the dialog leaves the current photo untouched.
                if (dialogo.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
                var entidade = Entidade as Membro;
                // The file is loaded into the member's Foto first, and the control shows
                // Foto.Imagem, so the screen matches what will be saved.
                entidade.Foto.CarregarArquivoDeImagem(dialogo.FileName);
                ctlFoto1.Image = entidade.Foto.Imagem;
                MapearFotosParaControles();
            }
        }

        private void btnLimparFoto_Click(object sender, EventArgs e)
        {
            (Entidade as Membro).Foto.Limpar();
            ctlFoto1.Image = null;
            MapearFotosParaControles();
        }

        private void btnAdicionarDependente_Click(object sender, EventArgs e)
        {
            // The name is checked before the kinship, and each check stops at its own warning.
            if (!Exigir(txtNomeDependente.Text.HasText(), "Informe o nome do dependente.", txtNomeDependente)
                || !Exigir(cboGrauParentescoDependente.SelectedIndex >= 0, "Informe o grau de parentesco.", cboGrauParentescoDependente))
                return;
            try
            {
                var entidade = Entidade as Membro;
                entidade.AdicionarDependente(new Dependente
                {
                    Nome = txtNomeDependente.Text,
                    DataNascimento = txtDataNascimentoDependente.Text.ToDateTimeOrNull(),
                    Sexo = (Tipos.Sexo)Math.Max(cboSexoDependente.SelectedIndex, 0),
                    // The codes of Parentesco follow the order of the combo, starting at 1.
                    Parentesco = new Parentesco { Codigo = cboGrauParentescoDependente.SelectedIndex + 1, Descricao = cboGrauParentescoDependente.Text },
                });
                // Rebinding a new filtered list refreshes the grid; dependents flagged
                // MarcadoParaDelecao are left out.
                grdDependentes.DataSource = entidade.Dependentes.Where(x => !x.MarcadoParaDelecao).ToList();
                // Reuses the clear handler to empty the dependent inputs and put focus back on the
                // name.
                btnLimparDadosDeDependente_Click(sender, e);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnApagarDependente_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused or the focused row is not a Dependente.
            if (!(gridView9.GetFocusedRow() is Dependente dependente)) return;
            var entidade = Entidade as Membro;
            entidade.RemoverDependente(dependente);
            grdDependentes.DataSource = entidade.Dependentes.Where(x => !x.MarcadoParaDelecao).ToList();
        }

        private void btnLimparDadosDeDependente_Click(object sender, EventArgs e)
        {
            txtNomeDependente.EditValue = null;
            txtDataNascimentoDependente.EditValue = null;
            cboSexoDependente.SelectedIndex = -1;
            cboGrauParentescoDependente.SelectedIndex = -1;
            this.ChangeFocus(txtNomeDependente);
        }

        /// <summary>Saves the member as a JSON file, to be read by another installation.</summary>
        private void btnExportar_Click(object sender, EventArgs e)
        {
            // In viewing mode the loaded member is exported as it is; in other modes the current
            // control values are copied in first, without running Validar.
            if (Modo != ModoTela.Visualizacao) PopularEntidade();
            if (saveFileDialog1.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
            // Serializes the whole Membro object with Json.NET's default settings.
            System.IO.File.WriteAllText(saveFileDialog1.FileName, Newtonsoft.Json.JsonConvert.SerializeObject(Entidade));
        }

        private void btnImprimirOcorrencias_Click(object sender, EventArgs e)
        {
            // Each tuple gives the field path, column header, width and format string (or null).
            // Here the date uses dd/MM/yyyy with a width of 300.
            Imprimir("Ocorrências do membro", grdOcorrencias.DataSource,
                ("Data", "Data", 300, "{0:dd/MM/yyyy}"), ("Ocorrencia.Descricao", "Ocorrência", 600, null), ("Observacao", "Observação", 900, null));
        }

        private void btnImprimirHistoricoFinanceiro_Click(object sender, EventArgs e)
        {
            Imprimir("Histórico financeiro do membro", grdFinanceiro.DataSource,
                ("Data", "Data", 300, "{0:dd/MM/yyyy}"), ("DescricaoConta", "Conta", 800, null), ("Valor", "Valor", 300, "{0:n2}"));
        }

        private void Imprimir(string titulo, object dados, params (string, string, float, string)[] colunas)
        {
            // The report subtitle joins code and name; code 12 and name X give "12 - X".
            var report = new ELLEVIO.UI.Igrejas.Relatorios.ReportLista(_preferencias.ParametroGeralLogotipoImagem, txtCodigo1.Text + " - " + txtNome1.Text, titulo, colunas) { DataSource = dados };
            // Opens a modal preview from which the user can print or save.
            new DevExpress.XtraReports.UI.ReportPrintTool(report).ShowPreviewDialog();
        }

        #endregion
    }
}
