/*
 * Lets the user view and change the application's stored preferences, split across tabs for
 * system, convention, stock, finance and church settings. On load, the form disables its buttons
 * and shows a marquee bar. It then queries accounts, bank accounts, active approved members,
 * documents and histories on a worker thread, reloads the Preferencias singleton and copies its
 * values into the controls. On save, it copies control values back with PopularEntidade, awaits
 * SalvarAsync and closes. The lists held in the private fields and the shared
 * Preferencias.Instancia are the state both paths rely on, so CarregarEntidadeAsync must finish
 * before Popular runs.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using ELLEVIO.Atualizador;

#endregion

namespace ELLEVIO.UI.Sistema
{
    public partial class FormPreferencias : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        #region Variáveis da classe

        /// <summary>
        /// Wraps marqueeProgressBarControl1 so the load and save handlers can show or hide the busy
        /// indicator through one Visible flag instead of touching the control directly.
        /// </summary>
        private IProgressInfoAdapter _progressInfoAdapter;

        /// <summary>
        /// These lists stay null until CarregarEntidadeAsync completes; each load replaces them
        /// with new lists rather than adding to old ones.
        /// </summary>
        private IList<MembroDto> _listaMembros;
        private IList<Conta> _listaContas;
        private IList<Documento> _listaDocumentos;
        private IList<Historico> _listaHistoricos;
        private IList<ContaBancaria> _listaContasBancarias;
        /// <summary>
        /// Built by the same queries as _listaDocumentos and _listaContas but held as separate list
        /// instances, so the contract lookups and the other lookups never share a list object.
        /// </summary>
        private IList<Documento> _listaDocumentosContrato;
        private IList<Conta> _listaContasContrato;

        #endregion

        #region Componentes

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabAbas;
        private DevExpress.XtraTab.XtraTabPage pageSistema;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraTab.XtraTabPage pageConvencao;
        private DevExpress.XtraTab.XtraTabPage pageEstoque;
        private DevExpress.XtraTab.XtraTabPage pageFinanceiro1;
        private System.Windows.Forms.BindingSource bindingSourceCustoInscricao;
        private System.Windows.Forms.BindingSource bindingSourceDocumentosBoletos;
        private System.Windows.Forms.BindingSource bindingContasBancariasBoleto;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContaInscricao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReduzido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colFonteReceita;
        private DevExpress.XtraGrid.Columns.GridColumn colCentroCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colSubnivel1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubnivel2;
        private DevExpress.XtraGrid.Columns.GridColumn colSubnivel3;
        private DevExpress.XtraGrid.Columns.GridColumn colSubnivel4;
        public DevExpress.XtraEditors.TextEdit txtContaInscricao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContaMensalidade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.TextEdit txtContaMensalidade;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContaAnuidade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.TextEdit txtContaAnuidade;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.TextEdit txtBancoBoleto;
        public DevExpress.XtraEditors.TextEdit txtNomeContaBancariaBoleto;
        public DevExpress.XtraEditors.TextEdit txtAgenciaBoleto;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContaBancariaBoleto;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaFone;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaGerente;
        private DevExpress.XtraGrid.Columns.GridColumn colLimiteCredito;
        public DevExpress.XtraEditors.TextEdit txtBancoDinheiro;
        public DevExpress.XtraEditors.TextEdit txtNomeContaBancariaDinheiro;
        public DevExpress.XtraEditors.TextEdit txtAgenciaDinheiro;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContaBancariaDinheiro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit txtBancoCartao;
        public DevExpress.XtraEditors.TextEdit txtNomeContaBancariaCartao;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContaBancariaCartao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        public DevExpress.XtraEditors.TextEdit txtAgenciaCartao;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.BindingSource bindingSourceCustoAnuidade;
        private System.Windows.Forms.BindingSource bindingSourceCustoMensalidade;
        private System.Windows.Forms.BindingSource bindingContasBancariasDinheiro;
        private System.Windows.Forms.BindingSource bindingContasBancariasCartao;
        private System.Windows.Forms.BindingSource bindingSourceOcorrencias;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.BindingSource bindingHistoricoBoleto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private System.Windows.Forms.BindingSource bindingHistoricoCheque;
        private DevExpress.XtraTab.XtraTabPage pageIgreja;
        private DevExpress.XtraEditors.CheckEdit chkIgreja_MascararCPF;
        private DevExpress.XtraEditors.CheckEdit chkEstoque_PermitirSaidaMultiplosDepositos;
        private DevExpress.XtraEditors.GroupControl groupHistoricos;
        public DevExpress.XtraEditors.TextEdit txtNomeHistoricoCheque;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlHistoricoCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.TextEdit txtHistoricoTransferenciaCredito;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlHistoricoTransferenciaCredito;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit txtHistoricoTransferenciaDebito;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlHistoricoTransferenciaDebito;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.BindingSource bindingSourceTransfCredito;
        private System.Windows.Forms.BindingSource bindingSourceTransfDebito;
        private DevExpress.XtraEditors.GroupControl groupCopiaSeguranca;
        private DevExpress.XtraEditors.CheckEdit chkEfetuarCopiaSeguranca;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtHorarioCopiaSeguranca;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cboSistemaTratamentoAcentuacao;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.GroupControl groupAvisos;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txtAlertaValorMinimo;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtAlertaIntervalo;
        private DevExpress.XtraEditors.CheckEdit chkMostrarAnotacoesPessoas;
        private DevExpress.XtraEditors.ComboBoxEdit cboPesquisaGrades;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraTab.XtraTabPage pageFinanceiro2;
        private DevExpress.XtraEditors.GroupControl groupRadio;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContratoConta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        public DevExpress.XtraEditors.TextEdit txtContratoContaTitulo;
        public DevExpress.XtraEditors.TextEdit txtContratoDocumento;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContratoDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupCobrancaBancaria;
        public DevExpress.XtraEditors.TextEdit txtDocumentoBoleto;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlDocumentoBoleto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnFinanceiroPastaRetorno;
        private DevExpress.XtraEditors.TextEdit txtCaminhoRetorno;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton btnFinanceiroPastaRemessa;
        private DevExpress.XtraEditors.TextEdit txtCaminhoRemessa;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupConfiguracoesGeraisFinanceiro;
        private DevExpress.XtraEditors.CheckEdit chkFinanceiro_ObrigatorioSafra;
        private DevExpress.XtraEditors.CheckEdit chkLembrarContaDeCusto;
        private DevExpress.XtraEditors.CheckEdit chkNaoLimparCamposContasAPagarReceber;
        private DevExpress.XtraEditors.GroupControl groupPlanoContas;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit cboSeparadorNome;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinanceiroNomenclaturaContas;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.TextEdit txtHistoricoBoleto;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlHistoricoBoleto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtConvencaoFiscal3;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtConvencaoFiscal2;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtConvencaoFiscal1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtConvencaoTesoureiro3;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtConvencaoTesoureiro2;
        private DevExpress.XtraEditors.TextEdit txtConvencaoTesoureiro1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlPresidente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Columns.GridColumn colMembroId;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colIgreja;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneCelular;
        public DevExpress.XtraEditors.TextEdit txtNomePresidente;
        private DevExpress.XtraEditors.TextEdit txtConvencaoSenhaLiberacaoMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkNumerarRecibos;
        private DevExpress.XtraEditors.CheckEdit chkPessoaValidarCpfCnpj;
        private DevExpress.XtraEditors.CheckEdit chkPessoaEfetuarValidacaoParaNovosCadastros;

        #endregion

        #region Propriedades

        private IDXSearchLookUpEditController<MembroDto> LookupMembros { get; set; }
        private IDXSearchLookUpEditController<Conta> LookUpContasInscricoes { get; set; }
        private IDXSearchLookUpEditController<Conta> LookUpContasAnuidades { get; set; }
        private IDXSearchLookUpEditController<Conta> LookUpContasMensalidades { get; set; }
        private IDXSearchLookUpEditController<ContaBancaria> LookUpContaBancariaBoletos { get; set; }
        private IDXSearchLookUpEditController<ContaBancaria> LookUpContaBancariaDinheiro { get; set; }
        private IDXSearchLookUpEditController<ContaBancaria> LookUpContaBancariaCartao { get; set; }
        private IDXSearchLookUpEditController<Documento> LookUpDocumentos { get; set; }
        private IDXSearchLookUpEditController<Historico> LookUpHistoricosBoleto { get; set; }
        private IDXSearchLookUpEditController<Historico> LookUpHistoricosCheque { get; set; }
        private IDXSearchLookUpEditController<Historico> LookUpHistoricosTransfDebito { get; set; }
        private IDXSearchLookUpEditController<Historico> LookUpHistoricosTransfCredito { get; set; }
        private IDXSearchLookUpEditController<Conta> LookUpContasContratos { get; set; }
        private IDXSearchLookUpEditController<Documento> LookUpDocumentosContratos { get; set; }

        #endregion

        #region Construtores

        public FormPreferencias()
        {
            // Must run first, because the progress adapter and the permission setup below both
            // reference controls that InitializeComponent creates.
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            // The form is fixed to edit mode: there is only one preferences record, so there is
            // nothing to create or browse.
            this.Modo = ModoTela.Edicao;

            // No grid screen owns this form, so nothing is notified or refreshed when it closes.
            this.TelaGrid = null;

            // Runs once at construction, before Load, so any control state it sets is already in
            // place when the tabs are configured and populated.
            ConfigurarPermissoes();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Async void event handler; any exception thrown after the first await is caught by the
        /// try below, otherwise it would surface unhandled on the UI thread.
        /// </summary>
        private async void FormPreferencias_Load(object sender, EventArgs e)
        {
            // Must run before Popular, because Popular checks pageConvencao.PageVisible and
            // pageIgreja.PageVisible to decide which sections to fill.
            ConfigurarVisibilideAbas();

            // Both buttons stay disabled until loading finishes, so the user cannot save or cancel
            // while controls are still empty or half filled.
            btnSalvar.Enabled = false;
            btnCancelar.Enabled = false;

            _progressInfoAdapter.Visible = true;

            try
            {
                // The id argument is not used by CarregarEntidadeAsync; 0 is passed only to
                // satisfy the interface signature.
                await CarregarEntidadeAsync(0);
                // Runs after the await on the UI thread that raised Load, so it can set control
                // values directly.
                Popular();

                // The progress bar is hidden and the buttons re-enabled only on success; on
                // failure the catch closes the form instead.
                _progressInfoAdapter.Visible = false;

                btnCancelar.Enabled = true;
                btnSalvar.Enabled = true;            
            }
            catch (Exception ex)
            {
                // The error is logged, the user gets a generic message, and the form closes,
                // because a form with partially loaded preferences would be unsafe to save from.
                TratadorDeErro.Instancia.RegistrarNoLog(ex);
                CustomMessageBox.Instance.ShowErrorMessage("Não foi possível carregar as parametrizações.");

                this.Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the save button; the tab control is disabled as well as the buttons, so no field
        /// can change between PopularEntidade reading it and the save finishing.
        /// </summary>
        private async void btnOK_Click(object sender, EventArgs e)
        {         
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            tabAbas.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                // Reads the controls synchronously on the UI thread before any await, so the
                // values saved are exactly those on screen at the moment of the click.
                PopularEntidade();
                // Null is passed because the save works on the preference values just gathered,
                // not on a separately supplied entity.
                await SalvarAsync(null);

                // The form closes only after the save has completed; if SalvarAsync throws,
                // control jumps to the catch and the form stays open.
                this.Close();
    
            }
            catch (Exception ex)
            {
                // Restores the controls disabled at the start of the handler, so the user can
                // correct the values and press save again after the error is reported.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnSalvar.Enabled = true;
                tabAbas.Enabled = true;
                // Unlike the load path, which only logs, this delegates to Tratar, and the form is
                // not closed.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #endregion

        #region ITelaEdicao

        /// <summary>
        /// Set to null in the constructor and Modo is set to Edicao there, so this screen never
        /// reports back to a grid.
        /// </summary>
        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }

        public async Task CarregarDependenciasAsync()
        {
            await Task.FromResult(0);
        }

        /// <summary>
        /// Returns once all lists are built and the preferences are reloaded; callers must await it
        /// before calling Popular.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            // Task.Run moves the database queries off the UI thread, which keeps the marquee
            // animating. The await in the Load handler resumes on the UI thread, where controls
            // may then be touched.
            await Task.Run(() =>
            {
                // The Where runs after ToList, so every account is read into memory and then
                // filtered there down to those whose Sinal equals Sinal.Debito.
                _listaContas = new ControladorConta().Consultar().AsNoTracking().ToList().Where(c => c.Sinal.Equals(Sinal.Debito)).ToList();
                // Sorted by BancoId and then by Numero, so for example bank 1 account 200 lists
                // before bank 2 account 100.
                _listaContasBancarias = new ControladorContaBancaria().Consultar().OrderBy(x => x.BancoId).ThenBy(x => x.Numero).ToList();
                // Only members returned as active and approved are offered, sorted alphabetically
                // by Nome for the lookup.
                _listaMembros = new ControladorMembroDto().ListarTodosOsAtivosEAprovados().OrderBy(x => x.Nome).ToList();
                _listaDocumentos = new ControladorDocumento().Consultar().AsNoTracking().ToList();
                _listaHistoricos = new ControladorHistorico().Consultar().AsNoTracking().ToList();
                _listaDocumentosContrato = new ControladorDocumento().Consultar().AsNoTracking().ToList();
                // Repeats the debit filter from the first query, so the contract account lookup
                // offers the same debit-only accounts as a separate list.
                _listaContasContrato = new ControladorConta().Consultar().AsNoTracking().ToList().Where(c => c.Sinal.Equals(Sinal.Debito)).ToList();

                // Placed last inside the worker task, so the preference values are reloaded before
                // the await returns and Popular reads the reloaded values, not ones cached when
                // the form opened.
                Preferencias.Instancia.Recarregar();
            });
        }

        public void PopularDependencias()
        {
        }

        /// <summary>
        /// Copies general settings straight from Preferencias.Instancia into the controls, then
        /// fills the convention, finance and church sections.
        /// </summary>
        public void Popular()
        {
            chkEfetuarCopiaSeguranca.Checked = Preferencias.Instancia.ParametroGeralEfetuarCopiaSeguranca;
            txtHorarioCopiaSeguranca.EditValue = Preferencias.Instancia.ParametroGeralHorarioCopiaSeguranca;
            chkEstoque_PermitirSaidaMultiplosDepositos.Checked = Preferencias.Instancia.ParametroEstoquePermitirSaidaDeMultiplosDepositos;
            // The combo relies on item order: index 0 stands for considering accents in searches
            // and index 1 for ignoring them, so reordering the combo items would invert the
            // displayed setting.
            cboSistemaTratamentoAcentuacao.SelectedIndex = (Preferencias.Instancia.ParametroGeralConsiderarAcentuacaoNasPesquisas) ? 0 : 1;
            chkMostrarAnotacoesPessoas.Checked = Preferencias.Instancia.ParametroGeralExibirAnotacoesPessoasNoGrid;
            // The comparison is case sensitive: only exactly "P" selects index 0, and any other
            // value, including "p" or an empty string, selects index 1. A null value would throw
            // here, which the Load handler catches by logging and closing the form.
            cboPesquisaGrades.SelectedIndex = (Preferencias.Instancia.ParametroGeralTipoDePesquisaNoGrid.Equals("P")) ? 0 : 1;
            chkPessoaValidarCpfCnpj.Checked = Preferencias.Instancia.ParametroGeralValidarCpfCnpjCadastroPessoa;
            chkPessoaEfetuarValidacaoParaNovosCadastros.Checked = Preferencias.Instancia.ParametroGeralValidarCpfCnpjParaNovosCadastrosDePessoa;

            // The convention section is filled only when its tab is visible, so its controls keep
            // their designer defaults when the tab is hidden.
            if (pageConvencao.PageVisible)
                PopularConvencao();
            
            // The finance section is filled regardless of tab visibility.
            PopularFinanceiro();

            // As with the convention tab, the church option is only read into its checkbox when
            // that tab is visible.
            if (pageIgreja.PageVisible)
            {
                chkIgreja_MascararCPF.Checked = Preferencias.Instancia.ParametroIgrejaMascararCPF;
            }
        }

        #endregion
    }
}
