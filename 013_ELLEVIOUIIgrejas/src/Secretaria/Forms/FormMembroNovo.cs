using System;
using System.Collections.Generic;
using System.Drawing;
using ELLEVIO.Business;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Igreja.Business;
using ELLEVIO.UI.Igrejas.Secretaria.Business;
using ELLEVIO.UI.Igrejas.Secretaria.Reports;
using ELLEVIO.UI.Shared;
using ELLEVIO.UI.Shared.Util;
using DevExpress.XtraGrid.Views.Grid;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public partial class FormMembroNovo : DevExpress.XtraEditors.XtraForm, ITelaEdicao, ITelaEstado
    {
        private IList<Municipio> _listaCidades;
        private IList<Municipio> _listaNaturalidades;
        private IList<Escolaridade> _listaEscolaridades;
        private IList<Formacao> _listaFormacoes;
        private IList<Profissao> _listaProfissoes;
        private IList<ClsIgrejaDto> _listaIgrejas;
        private IList<Cargo> _listaCargos;
        private IList<Funcao> _listaFuncoes;
        private int _id;
        private IList<LancamentoDto> _lancamentosFinanceiros;

        private IDXSearchLookUpEditController<Municipio> CidadeLookupController { get; set; }
        private IDXSearchLookUpEditController<Municipio> NaturalidadeLookupController { get; set; }
        private IDXSearchLookUpEditController<Escolaridade> EscolaridadeLookupController { get; set; }
        private IDXSearchLookUpEditController<Formacao> FormacaoLookupController { get; set; }
        private IDXSearchLookUpEditController<Profissao> ProfissaoLookupController { get; set; }
        private IDXSearchLookUpEditController<ClsIgrejaDto> IgrejaLookupController { get; set; }
        private IDXSearchLookUpEditController<Cargo> CargoLookupController { get; set; }
        private IDXSearchLookUpEditController<Funcao> FuncaoLookupController { get; set; }
        
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        private bool _permissaoDocumentosPessoais;
        private bool _permissaoOcorrencias;
        private bool _permissaoFinanceiro;
        private bool _permissaoEdicaoCargo;
        private IPreferencias _preferencias;

        /// <summary>
        /// Edit form for a member. The id arrives as an object and is reduced to an int; zero or
        /// less means no record is loaded and the form starts empty.
        /// </summary>
        public FormMembroNovo(object id, ModoTela modo, ITelaGrid telaGrid, IPreferencias preferencias)
        {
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

            switch (_preferencias.ParametroIgrejaAspectoFoto)
            {
                case Aspecto.Foto3X4:
                    txtNomeNaturalidade.Size = new System.Drawing.Size(387, 20);
                    foto = new Size(110, 137);
                    break;
                case Aspecto.Foto3X4Grande:
                    txtNomeNaturalidade.Size = new System.Drawing.Size(387, 20);
                    foto = new Size(110, 146);
                    break;
            }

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
            btnExportar.Visible = false;
            btnCancelar.Text = Modo == ModoTela.Visualizacao ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = !(Modo == ModoTela.Visualizacao);
            
            IniciarOperacao();
            try
            {
                await CarregarDependenciasAsync();

                // Lookups must be populated before Popular runs, otherwise the member's saved
                // city, church, role and similar values have nothing to select.
                PopularDependencias();

                // A blank member is created first; for an existing id it is replaced by
                // CarregarEntidadeAsync.
                Entidade = new Membro();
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

                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }

                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                
                btnExportar.Visible = Modo == ModoTela.Insercao || Modo == ModoTela.Visualizacao;

                if (Modo == ModoTela.Novo || Modo == ModoTela.Insercao)
                {
                    btnSalvar.Enabled = true;
                    // foco no tab 1
                    this.ChangeFocus(page1DadosPessoais);
                    this.ChangeFocus(txtNome1);                                      
                }
                else
                {
                    // Every mode other than new or insert opens read-only.
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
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
                string cpf = txtCpf.EditValue.ToString();
                try
                {
                    SetarEstadoOcupado();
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
                    SetarEstadoNormal();    
                    TratadorDeErro.Instancia.Tratar(ex);
                    return;
                }
            }

            if (!Validar())
            {
                SetarEstadoNormal();
                return;
            }            

            try
            {
                SetarEstadoOcupado();
                PopularEntidade();
                await SalvarAsync(Entidade);
                
                // Set after a successful save so the caller can tell that data changed.
                DadosModificados = true;

                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }

                // In new mode the form resets for the next entry instead of closing, so several
                // members can be registered in a row.
                if (Modo == ModoTela.Novo)
                {
                    Entidade = new Membro();
                    LimparCampos();
                    MapearFotosParaControles();
                    this.ChangeFocus(txtNome1);
                    SetarEstadoNormal();
                }
                else
                {
                    this.Close();
                }                
            }
            catch (Exception ex)
            {
                // After a failed save only the progress bar is hidden; the save button stays
                // disabled.
                _progressInfoAdapter.Visible = false;                
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #region ITelaEdicao Members

        public ITelaGrid TelaGrid { get; set; }

        public ModoTela Modo { get; set; }

        public object Entidade { get; set; }

        public bool DadosModificados { get; set; }

        #endregion
    }
}
