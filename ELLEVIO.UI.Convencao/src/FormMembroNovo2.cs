/*
 * Drives a Windows Forms screen for creating, editing or viewing a member record. The constructor
 * stores the record id, the screen mode and the caller's grid, and reads the user's permission
 * flags once. The load handler fills the lookup lists on a background task, then fills the pick
 * lists, then loads and shows the record when the id is positive. In view mode the fields are
 * switched off. The save handler checks the CPF first, then runs validation, copies the fields
 * into the entity, saves it and refreshes the caller's grid. After saving, new mode clears the
 * form for another entry, and the other modes close it.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using ELLEVIO.Shared.Services;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public partial class FormMembroNovo2 : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {        
        #region Atributos
        /// <summary>
        /// Lookup controllers for the search boxes. This one is paired with the residence
        /// municipality list, and the next one with the birthplace list. None is assigned in the
        /// code shown here.
        /// </summary>
        private IDXSearchLookUpEditController<Municipio> ResidenciaLookupController { get; set; }
        private IDXSearchLookUpEditController<Municipio> MunicipioLookupController { get; set; }
        private IDXSearchLookUpEditController<Escolaridade> EscolaridadeLookupController { get; set; }
        private IDXSearchLookUpEditController<Formacao> FormacaoLookupController { get; set; }
        private IDXSearchLookUpEditController<Profissao> ProfissaoLookupController { get; set; }
        private IDXSearchLookUpEditController<ClsConvencaoIgrejaDto> IgrejaLookupController { get; set; }
        private IDXSearchLookUpEditController<Cargo> CargoLookupController { get; set; }
        private IDXSearchLookUpEditController<Funcao> FuncaoLookupController { get; set; }
        /// <summary>
        /// Set in the constructor from the CON_E_CADASTRO_AUTO_APROVADO permission.
        /// </summary>
        private bool _aprovaCadastroAutomaticamente;
        /// <summary>
        /// Municipalities for the residence lookup, sorted by MunicipioId. Filled by
        /// CarregarDependenciasAsync.
        /// </summary>
        private IList<Municipio> _listaMunicipios;
        /// <summary>
        /// Holds its own Municipio objects, copied from _listaMunicipios, so the birthplace lookup
        /// never shares instances with the residence lookup.
        /// </summary>
        private IList<Municipio> _listaNaturalidades;
        private IList<Escolaridade> _listaEscolaridades;
        private IList<Formacao> _listaFormacoes;
        private IList<Profissao> _listaProfissoes;
        /// <summary>
        /// Church rows come as ClsConvencaoIgrejaDto, not as full entities, and are sorted by
        /// IgrejaId.
        /// </summary>
        private IList<ClsConvencaoIgrejaDto> _listaIgrejas;
        /// <summary>
        /// In new mode this list holds only cargos with CargoId up to 4. The other modes keep every
        /// cargo.
        /// </summary>
        private IList<Cargo> _listaCargos;
        private IList<Funcao> _listaFuncoes;
        /// <summary>
        /// Result of id.ToIntOrZero() in the constructor. The load handler fetches a stored record
        /// only when this is greater than zero. Otherwise the form keeps the blank Membro it
        /// creates.
        /// </summary>
        private int _id;
        private IList<InscricaoDto> _lancamentosFinanceiros;
        /// <summary>
        /// Wraps marqueeProgressBarControl1. The load handler hides it by hand once loading
        /// succeeds.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// This flag and the next two are read once, when the form is built. A permission change
        /// made while the form is open has no effect on it.
        /// </summary>
        private bool _permissaoDocumentosPessoais;
        private bool _permissaoOcorrencias;
        private bool _permissaoEdicaoCargo;
        #endregion

        #region Controles
        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        /// <summary>
        /// Used only through _progressInfoAdapter, which the constructor builds around it.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// The save handler selects this tab after saving a new record, so the next entry starts on
        /// personal data.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage pageDadosPessoais;
        public DevExpress.XtraEditors.SimpleButton btnCarregarFoto;
        public DevExpress.XtraEditors.SimpleButton btnLimparFoto;
        private DevExpress.XtraEditors.TextEdit txtRgDataEmissao;
        public DevExpress.XtraEditors.TextEdit txtRgOrgaoEmissor;
        public DevExpress.XtraEditors.TextEdit txtRg;
        /// <summary>
        /// Its text is checked on every save: fewer than 11 characters, or a value that fails
        /// IsCPF, stops the save before anything else runs.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtCpf;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.TextEdit txtNomeProfissao;
        public DevExpress.XtraEditors.TextEdit txtNomeNaturalidade;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlNaturalidade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraEditors.TextEdit txtMae;
        public DevExpress.XtraEditors.TextEdit txtPai;
        /// <summary>
        /// Button index 1 of this lookup is turned off on load. It is turned on again only in new
        /// or edit mode, and only for users with the CON_E_PROFISSOES permission.
        /// </summary>
        public DevExpress.XtraEditors.SearchLookUpEdit ctlProfissao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colProfissaoId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao2;
        private DevExpress.XtraEditors.TextEdit txtDataCasamento;
        public DevExpress.XtraEditors.ComboBoxEdit cboEstadoCivil;
        private DevExpress.XtraEditors.TextEdit txtDataNascimento;
        private DevExpress.XtraTab.XtraTabPage pageDadosEclesiasticos;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraTab.XtraTabPage pageOcorrencias;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        internal DevExpress.XtraGrid.GridControl grdOcorrencias;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn colOcorrenciaId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOcorrenciaId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOcorrencia;
        private DevExpress.XtraGrid.Columns.GridColumn colData1;
        public DevExpress.XtraEditors.SimpleButton btnImprimirOcorrencias;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabPage pageFinanceiro;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        internal DevExpress.XtraGrid.GridControl grdFinanceiro;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        public DevExpress.XtraEditors.SimpleButton btnImprimirHistoricoFinanceiro;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private System.Windows.Forms.BindingSource cidadeBindingSource1;
        private System.Windows.Forms.BindingSource formacaoBindingSource;
        private System.Windows.Forms.BindingSource escolaridadeBindingSource;
        private System.Windows.Forms.BindingSource cidadeBindingSource;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource profissaoBindingSource;
        private System.Windows.Forms.BindingSource funcaoBindingSource;
        private System.Windows.Forms.BindingSource cargoBindingSource;
        private System.Windows.Forms.BindingSource igrejaBindingSource;
        private System.Windows.Forms.BindingSource dependenteBindingSource;
        private System.Windows.Forms.BindingSource ocorrenciaBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private System.Windows.Forms.BindingSource parentescoBindingSource;
        private DevExpress.XtraTab.XtraTabPage pageAuditoria;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl16;
        private System.Windows.Forms.Label label29;
        public DevExpress.XtraEditors.TextEdit txtDataAlteracao;
        public DevExpress.XtraEditors.TextEdit txtUsuarioAlteracao;
        public DevExpress.XtraEditors.TextEdit txtDataInclusao;
        public DevExpress.XtraEditors.TextEdit txtUsuarioInclusao;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.BindingSource lancamentoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        public DevExpress.XtraEditors.TextEdit txtConjuge;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtConjugeDataNascimento;
        /// <summary>
        /// Shown only in new mode. The load handler hides it for edit and view.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnImportarMembroIgreja;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        public DevExpress.XtraEditors.TextEdit txtRegRalvavex;
        private DevExpress.XtraTab.XtraTabPage pageEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit txtNomeCidade;
        public DevExpress.XtraEditors.TextEdit txtCep;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlCidade;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCidadeId;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCep;
        public DevExpress.XtraEditors.TextEdit txtBairro;
        public DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        public DevExpress.XtraEditors.TextEdit txtTelefoneComercial;
        public DevExpress.XtraEditors.TextEdit txtTelefoneCelular;
        public DevExpress.XtraEditors.TextEdit txtTelefone;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        public DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        public DevExpress.XtraEditors.TextEdit txtDescricaoEscolaridade;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlEscolaridade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colEscolaridadeId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        public DevExpress.XtraEditors.TextEdit txtDescricaoFormacao;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlFormacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colFormacaoId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        public DevExpress.XtraEditors.ComboBoxEdit cboCursoTeologiaLocal;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txtDataBatismoEspiritoSanto;
        private DevExpress.XtraEditors.TextEdit txtDataBatismoAguas;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        public DevExpress.XtraEditors.TextEdit txtNomeIgreja;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlIgreja;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colIgrejaId;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.MemoEdit txtObservacoes;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        public DevExpress.XtraEditors.TextEdit txtLocalPresbitero;
        public DevExpress.XtraEditors.TextEdit txtDataPresbitero;
        public DevExpress.XtraEditors.ComboBoxEdit cboPresbitero;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        public DevExpress.XtraEditors.TextEdit txtDescricaoCargo;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlCargo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoId1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao3;
        private DevExpress.XtraGrid.Columns.GridColumn colSigla;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.TextEdit txtLocalDiacono;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtDataDiacono;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// The load handler sets this combo to index 1, and also the presbyter, evangelist and
        /// pastor combos. It does so before any record is loaded, so a new record starts with the
        /// second item in each.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cboDiacono;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.TextEdit txtLocalPastor;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.TextEdit txtDataPastor;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.ComboBoxEdit cboPastor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.TextEdit txtLocalEvangelista;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.TextEdit txtDataEvangelista;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.ComboBoxEdit cboEvangelista;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        /// <summary>
        /// Filled with the current date and time when the form opens in new mode.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDataFiliacao;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        public DevExpress.XtraEditors.TextEdit txtDescricaoFuncao;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlFuncao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncaoId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao4;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdem;
        private DevExpress.XtraGrid.Columns.GridColumn colValorInscricao;
        private DevExpress.XtraGrid.Columns.GridColumn colValorAnuidade;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialEntregue;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        public DevExpress.XtraEditors.TextEdit txtLiberadoUsuario;
        public DevExpress.XtraEditors.TextEdit txtLiberadoData;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        public DevExpress.XtraEditors.TextEdit txtCodigo1;
        /// <summary>
        /// Gets the input focus after a load in new or edit mode, and again after a new record is
        /// saved.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtNome1;
        public DevExpress.XtraEditors.TextEdit txtNome2;
        public DevExpress.XtraEditors.TextEdit txtNome3;
        public DevExpress.XtraEditors.TextEdit txtNome4;
        public DevExpress.XtraEditors.TextEdit txtNome5;
        public DevExpress.XtraEditors.TextEdit txtNome6;
        public DevExpress.XtraEditors.TextEdit txtCodigo2;
        public DevExpress.XtraEditors.TextEdit txtCodigo3;
        public DevExpress.XtraEditors.TextEdit txtCodigo4;
        public DevExpress.XtraEditors.TextEdit txtCodigo5;
        public DevExpress.XtraEditors.TextEdit txtCodigo6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.PictureEdit ctlFoto1;
        private DevExpress.XtraEditors.PictureEdit ctlFoto2;
        private DevExpress.XtraEditors.PictureEdit ctlFoto3;
        private DevExpress.XtraEditors.PictureEdit ctlFoto5;
        private DevExpress.XtraEditors.PictureEdit ctlFoto6;
        private DevExpress.XtraEditors.PictureEdit ctlFoto7;
        #endregion

        #region Construtores       
        /// <summary>
        /// id can be any object. ToIntOrZero turns it into _id, and a positive result later makes
        /// the load handler fetch that record. InitializeComponent must run first, because the
        /// progress adapter wraps a control it creates.
        /// </summary>
        public FormMembroNovo2(object id, ModoTela modo, ITelaGrid telaGrid, Aspecto aspecto)
        {
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;

            // The permission codes are looked up on the logged-in user singleton. The same
            // singleton is read again on load for CON_E_PROFISSOES.
            _permissaoDocumentosPessoais = UsuarioLogadoSingleton.User.HasPermission("CON_V_MEMBROS_DOCUMENTOS");
            _permissaoOcorrencias = UsuarioLogadoSingleton.User.HasPermission("CON_V_MEMBROS_OCORRENCIAS");
            _permissaoEdicaoCargo = UsuarioLogadoSingleton.User.HasPermission("CON_E_MEMBROS_CARGO");
            _aprovaCadastroAutomaticamente = UsuarioLogadoSingleton.User.HasPermission("CON_E_CADASTRO_AUTO_APROVADO");
        }
        #endregion

        #region Eventos
        /// <summary>
        /// async void event handler, so any failure has to be caught here. The catch ends the
        /// operation, passes the error to TratadorDeErro and closes the form. Steps that must stay
        /// in order: the dependency lists load before PopularDependencias reads them, and Entidade
        /// is set to a blank Membro before CarregarEntidadeAsync and Popular run.
        /// </summary>
        private async void FormMembroNovo_Load(object sender, EventArgs e)
        {
            // In view mode the cancel button reads "Fechar" and save is hidden. The ampersand in
            // "&Cancelar" marks the keyboard mnemonic.
            btnCancelar.Text = Modo == ModoTela.Visualizar ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = !(Modo == ModoTela.Visualizar);

            // Starts the busy state. On success it is not ended through FinalizarOperacao. Instead
            // the progress adapter is hidden and the cancel button is turned on directly further
            // down.
            IniciarOperacao();
            try
            {
                btnCarregarFoto.Visible = !(Modo == ModoTela.Visualizar);
                btnLimparFoto.Visible = !(Modo == ModoTela.Visualizar);

                btnImprimirOcorrencias.Enabled = false;
                btnImprimirHistoricoFinanceiro.Enabled = false;

                cboDiacono.SelectedIndex = 1;
                cboPresbitero.SelectedIndex = 1;
                cboEvangelista.SelectedIndex = 1;
                cboPastor.SelectedIndex = 1;

                // Waits for the background load, so the lists are all filled before
                // PopularDependencias runs on the UI thread.
                await CarregarDependenciasAsync();
                PopularDependencias();

                // Every mode starts from a blank Membro. With _id at 0 in new mode, that blank
                // entity is what PopularEntidade fills on save.
                Entidade = new Membro();

                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }

                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;

                btnImportarMembroIgreja.Visible = Modo == ModoTela.Novo;

                // Turned off first so view mode leaves it off. The edit branch below decides its
                // final state.
                ctlProfissao.Properties.Buttons[1].Enabled = false;

                if (Modo == ModoTela.Novo)
                {
                    txtDataFiliacao.EditValue = DateTime.Now;
                }

                // Only editable modes turn on save and move the focus to the personal data tab and
                // the first name field. View mode falls to DesabilitarCampos.
                if (Modo == ModoTela.Novo || Modo == ModoTela.Alterar)
                {
                    ctlProfissao.Properties.Buttons[1].Enabled = UsuarioLogadoSingleton.User.HasPermission("CON_E_PROFISSOES");

                    btnSalvar.Enabled = true;

                    this.ChangeFocus(pageDadosPessoais);
                    this.ChangeFocus(txtNome1);
                }
                else
                {
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                // Ends the busy state started before the try, so the error handler and Close do
                // not run with the form still marked busy.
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
        /// async void handler. The order is: CPF format, duplicate CPF (new mode only), Validar,
        /// then the save inside its own try. A failure in that try is reported without closing the
        /// form, so the user can retry.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // ToStringOrEmpty turns a null EditValue into text. A blank field, for example, has
            // length 0, fails the length test and shows the invalid-CPF warning.
            var cpf = txtCpf.EditValue.ToStringOrEmpty();
            if ((cpf.Length < 11) || (!cpf.IsCPF()))
            {
                CustomMessageBox.Instance.ShowWarningMessage("O CPF informado é inválido!");
                this.ChangeFocus(txtCpf);
                return;
            }

            // The duplicate lookup runs only for new records. Editing an existing member does not
            // check the CPF against others.
            if (Modo == ModoTela.Novo)
            {
                try
                {
                    var outroMembro = await VerificarSeExisteConvencionalComCpf(cpf);
                    // A match only shows a warning with the other member's code, name and cargo.
                    // The handler then carries on to Validar and the save. Only a failure of the
                    // lookup itself stops it.
                    if (outroMembro != null)
                    {
                        var msg = new StringBuilder();
                        msg.AppendLine("Já existe convencional cadastrado com o CPF informado.\n");
                        // The {0:00000} format pads the code with zeros, so MembroId 42 shows as
                        // 00042.
                        msg.AppendLine(string.Format("Código : {0:00000}", outroMembro.MembroId));
                        msg.AppendLine("Nome   : " + outroMembro.Nome);
                        msg.Append("Cargo  : " + outroMembro.Cargo);

                        CustomMessageBox.Instance.ShowWarningMessage(msg.ToString());
                    }
                }
                catch (Exception)
                {
                    // When the check cannot run, the save is dropped and the focus goes back to
                    // the CPF field.
                    CustomMessageBox.Instance.ShowErrorMessage("Não foi possível verificar o CPF informado. Tente novamente.");
                    this.ChangeFocus(txtCpf);
                    return;
                }
            }


            // Runs after the CPF checks. It returns before IniciarOperacao, so a failed validation
            // leaves no busy state to undo.
            if (!Validar())
                return;

            IniciarOperacao();
            try
            {
                // Copies the field values into Entidade, then passes that same object to
                // SalvarAsync.
                PopularEntidade();
                await SalvarAsync(Entidade);
                // Set only after a save that did not throw, so callers can tell whether anything
                // was stored.
                DadosModificados = true;

                // TelaGrid may be null when the form is opened without a grid. A failure in
                // AtualizarAsync is caught below like a save failure.
                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }

                // After a new record is saved, the form gets a fresh Membro and cleared fields and
                // returns to the first tab for the next entry. Edit mode closes instead.
                if (Modo == ModoTela.Novo)
                {
                    Entidade = new Membro();

                    LimparCampos();
                    FinalizarOperacao();

                    LimparCampos();
                    MapearFotosParaControles();

                    xtraTabControl1.SelectedTabPage = pageDadosPessoais;
                    
                    this.ChangeFocus(txtNome1);
                }
                else
                    Close();
            }
            catch (Exception ex)
            {
                // The busy state is ended here because the success path of the new-mode branch
                // ends it only after saving. A failure must not leave the form stuck busy.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Screen that opened this form. It is refreshed after each successful save when it is not
        /// null.
        /// </summary>
        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        /// <summary>
        /// Typed as Object for the ITelaEdicao contract. This form always puts a Membro in it.
        /// </summary>
        public Object Entidade { get; set; }
        /// <summary>
        /// Set to true after any successful save. A form closed without saving leaves it false.
        /// </summary>
        public bool DadosModificados { get; set; }
        #endregion

        #region Metodos
        /// <summary>
        /// Runs every query on a thread-pool task and writes the results to the list fields.
        /// Callers must await it before reading those fields. The cidade, profissao and igreja
        /// controllers share one UnidadeDeTrabalho, which is disposed when the block ends. The
        /// other controllers are built without it. Each list is sorted by its id column and turned
        /// into a List.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                using (var uow = new UnidadeDeTrabalho())
                {
                    _listaMunicipios = new ControladorCidade(uow).Consultar().OrderBy(x => x.MunicipioId).ToList();

                    // Criar uma cópia independente para naturalidades para não interferir na lista de municípios (residência)
                    _listaNaturalidades = new List<Municipio>(_listaMunicipios.Count);
                    // Each copy sets only MunicipioId, Nome, CepPadrao and Estado. Any other
                    // Municipio property keeps its default in the birthplace list.
                    foreach (var mun in _listaMunicipios)
                    {
                        _listaNaturalidades.Add(new Municipio
                        {
                            MunicipioId = mun.MunicipioId,
                            Nome = mun.Nome,
                            CepPadrao = mun.CepPadrao,
                            Estado = mun.Estado
                        });
                    }

                    _listaEscolaridades = (new ControladorEscolaridade()).Consultar().OrderBy(x => x.EscolaridadeId).ToList();
                    _listaFormacoes = (new ControladorFormacao()).Consultar().OrderBy(x => x.FormacaoId).ToList();
                    _listaProfissoes = new ControladorProfissao(uow).Consultar().OrderBy(x => x.ProfissaoId).ToList();
                    _listaIgrejas = new ControladorIgrejaDto(uow).Consultar().OrderBy(x => x.IgrejaId).ToList();
                    _listaFuncoes = (new ControladorFuncao()).Consultar().OrderBy(x => x.FuncaoId).ToList();
                    _listaCargos = (new ControladorCargo()).Consultar().OrderBy(x => x.CargoId).ToList();


                    // Modo is read on the background thread. It is set in the constructor, so its
                    // value is already fixed here. With cargo ids 1 to 6, for example, new mode
                    // keeps 1, 2, 3 and 4 and drops 5 and 6.
                    if (Modo == ModoTela.Novo)
                    {
                        _listaCargos = _listaCargos.Where(c => c.CargoId <= 4).ToList();
                    }
                }
            });
        }
        #endregion
    }
}
