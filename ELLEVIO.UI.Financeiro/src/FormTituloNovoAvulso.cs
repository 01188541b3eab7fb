/*
 * Runs the window for entering, editing or viewing one standalone financial title (payable or
 * receivable), its split across cost accounts, an optional settlement with or without a bank
 * entry, and, when the logged branch uses accounting integration, an accounting classification and
 * property. Form_Load disables the buttons, clears the fields, loads every lookup list on a
 * background thread and builds the lookups. It then selects the title type, which builds the
 * cost-account and classification lookups, and loads and shows the title when an id was given.
 * Saving runs Validar, checks the cash lock for the settlement and reconciliation dates, copies
 * the fields into the Titulo with PopularEntidade and persists it on a background thread. The
 * lists loaded in the background are kept in fields and read later on the UI thread by the
 * lookups, validation and event handlers.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Financeiro.Interfaces;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Model;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormTituloNovoAvulso : XtraForm, ITelaEdicao
    {
        #region Atributos

        /// <summary>
        /// Title id from the constructor argument via ToIntOrZero; a value above zero makes
        /// Form_Load load and show that title, otherwise a new Titulo is edited.
        /// </summary>
        private readonly int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// The lookup lists below are filled by CarregarDependenciasAsync on a pool thread and only
        /// read afterwards on the UI thread; the classification and property lists stay null when
        /// the branch does not use accounting integration.
        /// </summary>
        private IList<Pessoa> _listaPessoas;
        private IList<Documento> _listaDocumentos;
        private IList<Pessoa> _listaDestinatarios;
        private IList<Conta> _listaContas;
        private IList<CentroResultado> _listaCentros;
        private IList<ContaBancaria> _listaContasBancarias;
        private IList<Historico> _listaHistoricos;
        private IList<Safra> _listaSafra;
        private IList<ClassificacaoContabil> _listaClassificacoes;
        private IList<Imovel> _listaImoveis;
        /// <summary>
        /// Cost split of the loaded title; Popular binds it straight to grdCusto, and because it
        /// comes from ToList it is a List&lt;Custo&gt;, which the casts in Validar,
        /// btnAdicionarCusto and PopularEntidade depend on.
        /// </summary>
        private IList<Custo> _listaCustosOriginal;
        /// <summary>
        /// Settlements of the loaded title as shown in grdBaixas; ValorDasBaixas sums them to
        /// decide the status and to bound the title value in Validar, and btnExcluirBaixa replaces
        /// the list after each deletion.
        /// </summary>
        private IList<BaixaDto> _baixas;
        private readonly int _pessoaId;
        private readonly IPreferencias _preferencias;
        private readonly ITelaLancamentosDoCaixa _telaLancamentosDoCaixa;
        private readonly bool _usarIntegracaoContabil;
        /// <summary>
        /// Value of the title as it was loaded, set in Popular before the user changes txtValor.
        /// </summary>
        private decimal _valorOriginalTitulo;
        /// <summary>
        /// Reset to false by LimparCampos only when the preference to keep fields after saving is
        /// off.
        /// </summary>
        private bool _avisoValorZerado;
        private ITelaCadastro _telaCadastroPessoa;
        /// <summary>
        /// Set once PopularDependencias has built the lookups; until then
        /// cboClassificacao_SelectedIndexChanged ignores index changes, because it needs
        /// _listaContas and the built lookups.
        /// </summary>
        private bool _dependenciasPopuladas;

        #endregion

        #region Controles

        /// <summary>
        /// Controls of the form; Form_Load, Popular and the event handlers switch their visibility,
        /// enabled and read-only state according to Modo and the title status.
        /// </summary>
        internal Panel Panel2;
        private XtraTabControl controleTabControl;
        private XtraTabPage pageGeral;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl labelControl1;
        private TextEdit txtDataEmissao;
        public TextEdit txtPessoa;
        private LabelControl labelControl5;
        private TextEdit txtNotaFiscal;
        private LabelControl labelControl7;
        private TextEdit txtNumeroTitulo;
        private LabelControl labelControl6;
        public TextEdit txtDocumento;
        public SearchLookUpEdit ctlDocumento;
        private GridView gridView4;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private MemoEdit txtHistorico;
        public TextEdit txtDestinatario;
        private LabelControl labelControl12;
        private LabelControl labelControl24;
        private TextEdit txtValor;
        private LabelControl labelControl10;
        private TextEdit txtDataVencimento;
        private BindingSource bindingSourcePessoas;
        private BindingSource bindingSourceDestinatarios;
        private BindingSource bindingSourceParcelas;
        private BindingSource bindingSourceDocumentos;
        private BindingSource bindingSourceCusto;
        private BindingSource bindingSourceContas;
        private BindingSource bindingSourceCentros;
        public SearchLookUpEdit ctlPessoa;
        private GridView gridView3;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        public SearchLookUpEdit ctlDestinatario;
        private GridView gridView6;
        private BindingSource bindingSourceHistoricos;
        private BindingSource bindingSourceContasBancarias;
        private GridColumn gridColumn2;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        public TextEdit txtParcela;
        private LabelControl lblParcela;
        private BindingSource bindingSourceBaixas;
        private XtraTabControl tabSessoes;
        private XtraTabPage pageCusto;
        private XtraTabPage pagePagamento;
        private XtraTabPage pageContabilidade;
        private XtraTabPage pageBaixas;
        private LabelControl lblValorRestante;
        private LabelControl labelControl2;
        private SimpleButton btnRemoverCusto;
        private SimpleButton btnLimparCusto;
        internal GridControl grdCusto;
        internal GridView GridView1;
        private GridColumn colCodigoConta;
        private GridColumn colConta;
        private GridColumn gridColumn18;
        private GridColumn colValor1;
        private GroupControl groupControl2;
        private LabelControl labelControl21;
        private TextEdit txtComplementoBancario;
        private LabelControl labelControl23;
        private TextEdit txtDataConciliacao;
        private LabelControl labelControl14;
        public TextEdit txtContaBancaria;
        public SearchLookUpEdit ctlContaBancaria;
        private GridView gridView2;
        private GridColumn colNumero;
        private GridColumn colBancoId;
        private GridColumn colFilialId;
        private GridColumn gridColumn1;
        private GridColumn colAgencia;
        private GridColumn colAgenciaFone;
        private GridColumn colAgenciaGerente;
        private GridColumn colLimiteCredito;
        private TextEdit txtDocumentoBancario;
        private LabelControl labelControl15;
        public TextEdit txtHistoricoBancario;
        public SearchLookUpEdit ctlHistoricoBancario;
        private GridView gridView5;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private LabelControl labelControl22;
        internal GridControl grdBaixas;
        private AdvBandedGridView advBandedGridView1;
        private GridBand gridBand1;
        private BandedGridColumn colBaixaId;
        private BandedGridColumn colDataBaixa;
        private BandedGridColumn colValorDaBaixa;
        private BandedGridColumn colJuros;
        private BandedGridColumn colDescontos;
        private BandedGridColumn colValorTotalDaBaixa;
        private BandedGridColumn colContaBancaria;
        private BandedGridColumn colDocumento;
        private BandedGridColumn colDataLancamento;
        private BandedGridColumn colValorLancamento;
        private BandedGridColumn colFavorecido;
        private BandedGridColumn colLancamentoId;
        private BandedGridColumn colAuditoriaDataInclusao;
        private BandedGridColumn colAuditoriaUsuarioInclusao;
        private SimpleButton btnExcluirBaixa;
        public SearchLookUpEdit ctlConta;
        private GridView gridView7;
        private GridColumn colCodigoReduzido;
        private GridColumn gridColumn15;
        private GridColumn colSetor;
        private GridColumn colFonteReceita;
        private GridColumn colCentroCusto;
        private GridColumn colSubnivel1;
        private GridColumn colSubnivel2;
        private GridColumn colSubnivel3;
        private GridColumn colSubnivel4;
        public TextEdit txtConta;
        private LabelControl labelControl18;
        public TextEdit txtCentroResultado;
        public SearchLookUpEdit ctlCentroResultado;
        private GridView gridView8;
        private GridColumn colCentroResultadoId;
        private GridColumn colIdentificador;
        private GridColumn colDescricao;
        private GridColumn colOrcamento;
        private GridColumn colAlerta;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private LabelControl labelControl3;
        private SimpleButton btnAdicionarCusto;
        private TextEdit txtValorCusto;
        private LabelControl labelControl17;
        private TextEdit txtValorTotal;
        private LabelControl labelControl13;
        private TextEdit txtDescontos;
        private LabelControl labelControl4;
        private TextEdit txtJuros;
        private LabelControl labelControl16;
        private TextEdit txtDataQuitacao;
        private LabelControl labelControl25;
        public SearchLookUpEdit ctlClassificacaoContabil;
        private GridView gridView9;
        private LabelControl labelControl20;
        private LabelControl labelControl11;
        private ComboBoxEdit cboClassificacaoTitulo;
        private LabelControl labelControl26;
        private SearchLookUpEdit ctlLookupSafra;
        private GridView gridViewSafra;
        private GridColumn gridColumn14;
        private GridColumn gridColumn19;
        private GridColumn colDataInicial;
        private GridColumn colDataFinal;
        private TextEdit txtLookupSafra;
        private GridColumn gridColumn20;
        public TextEdit txtDescricaoClassificacao;
        public SearchLookUpEdit ctlImovel;
        private GridView gridView10;
        private GridColumn colImovelId;
        private GridColumn colMunicipio;
        private GridColumn gridColumn24;
        private GridColumn colCAFIR;
        private GridColumn colCAEPF;
        private GridColumn colInscricaoEstadual;
        private GridColumn colNome;
        private GridColumn colTipoExploracao;
        private GridColumn colPercentualParticipacao;
        public TextEdit txtImovel;
        private LabelControl labelControl19;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn colContaParaCreditar;
        private GridColumn gridColumn25;
        private GridColumn colContaParaDebitar;
        private GridColumn colHistoricoId;
        private GridColumn colHistorico;
        private BindingSource bindingSourceClassificacoes;
        private BindingSource bindingSource2;

        #endregion

        #region Construtor

        /// <summary>
        /// Keeps the collaborators and the mode and reads the branch's accounting-integration flag;
        /// no data is loaded here, that happens in Form_Load. pessoaId preselects a person for a
        /// new title, and telaLancamentosDoCaixa is only stored.
        /// </summary>
        public FormTituloNovoAvulso(
      object tituloId,
      ModoTela modo,
      ITelaGrid telaGrid,
      Classificacao classificacao,
      IPreferencias preferencias,
      ITelaCadastro telaCadastroPessoa,
      int pessoaId = 0,
      ITelaLancamentosDoCaixa telaLancamentosDoCaixa = null)
        {
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            // ToIntOrZero lets a null or non-numeric id be passed for a new title; the result is
            // then checked against zero in Form_Load.
            _id = tituloId.ToIntOrZero();
            _preferencias = preferencias;
            _telaCadastroPessoa = telaCadastroPessoa;

            Modo = modo;
            TelaGrid = telaGrid;
            TipoLancamento = classificacao;
            _pessoaId = pessoaId;
            _telaLancamentosDoCaixa = telaLancamentosDoCaixa;

            // Read once per form; it decides whether the accounting tab is shown, whether
            // classifications and properties are loaded, and whether the classification lookup is
            // built.
            _usarIntegracaoContabil = FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil;

            TipoLancamento = classificacao;

            // With accounting integration off, the accounting tab is hidden, so F11 selects a
            // hidden page and the classification checks in Validar see no selection.
            pageContabilidade.PageVisible = _usarIntegracaoContabil;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Most lookup controllers are created in PopularDependencias; LookUpContas and
        /// LookupClassificacao are created only in cboClassificacao_SelectedIndexChanged, and
        /// LookupClassificacao remains null without accounting integration, which is why it is
        /// reached with ?. elsewhere.
        /// </summary>
        private IDXSearchLookUpEditController<Pessoa> LookUpPessoas { get; set; }
        private IDXSearchLookUpEditController<Documento> LookUpDocumentos { get; set; }
        private IDXSearchLookUpEditController<Pessoa> LookUpDestinatarios { get; set; }
        private IDXSearchLookUpEditController<Conta> LookUpContas { get; set; }
        private IDXSearchLookUpEditController<CentroResultado> LookUpCentros { get; set; }
        private IDXSearchLookUpEditController<ContaBancaria> LookUpContasBancarias { get; set; }
        private IDXSearchLookUpEditController<Historico> LookUpHistoricos { get; set; }
        private IDXSearchLookUpEditController<Safra> LookupSafra { get; set; }
        private IDXSearchLookUpEditController<ClassificacaoContabil> LookupClassificacao { get; set; }
        private IDXSearchLookUpEditController<Imovel> LookupImovel { get; set; }
        /// <summary>
        /// Payable or receivable; starts as the constructor's classification and is then
        /// overwritten whenever cboClassificacaoTitulo changes, so PopularEntidade stores the
        /// combo's choice.
        /// </summary>
        private Classificacao TipoLancamento { get; set; }

        #endregion

        #region Métodos

      

        /// <summary>
        /// Load sequence: set controls by mode, clear fields, load lists in the background, build
        /// lookups, select the title type, then load and show the title if an id was given; any
        /// failure is reported and the form closes.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            // Both buttons stay disabled until FinalizarOperacao runs after loading, so the user
            // cannot save or cancel a half-loaded form.
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            btnCancelar.Text = Modo == ModoTela.Visualizacao ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Visualizacao;
            // The parcel field only makes sense for an existing title; a new title is always
            // parcel 1 of 1.
            lblParcela.Visible = Modo != ModoTela.Inclusao;
            txtParcela.Visible = Modo != ModoTela.Inclusao;
            // The title-number box is 184 wide in insert mode, where the parcel field is hidden,
            // and 132 otherwise.
            var larguraNumeroTitulo = Modo == ModoTela.Inclusao ? 184 : 132;
            txtNumeroTitulo.Size = new Size(larguraNumeroTitulo, txtNumeroTitulo.Size.Height);
            cboClassificacaoTitulo.Enabled = Modo == ModoTela.Inclusao;
            // A settlement can only be entered while inserting; for existing titles the payment
            // tab is disabled and F9 does nothing.
            pagePagamento.PageEnabled = Modo == ModoTela.Inclusao;
            // First decision on the settlements tab; Popular re-decides it from the loaded title's
            // status.
            pageBaixas.PageVisible = Modo == ModoTela.Visualizacao;
            btnExcluirBaixa.Enabled = Modo == ModoTela.Edicao;

            _progressInfoAdapter.Visible = true;
            try
            {
                // Clearing comes before loading so defaults such as zero amounts are in place; it
                // reads _preferencias, which the constructor has already set.
                LimparCampos();

                // The lists must be loaded before PopularDependencias binds them to the lookups,
                // hence the await and this order.
                await CarregarDependenciasAsync();
                PopularDependencias();

                // Setting -1 first makes the next assignment always raise SelectedIndexChanged,
                // even when the index was already 0 or 1; the handler ignores -1 and builds the
                // account and classification lookups on the real value. Index 0 is Pagamento and 1
                // Recebimento.
                cboClassificacaoTitulo.SelectedIndex = -1;
                cboClassificacaoTitulo.SelectedIndex = TipoLancamento == Classificacao.Pagamento ? 0 : 1;
                // A blank Titulo is the working entity for a new title; CarregarEntidadeAsync
                // replaces it when an id was given.
                Entidade = new Titulo();
                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    // Popular must follow the load, since it reads Entidade, _baixas and
                    // _listaCustosOriginal set there.
                    Popular();
                }
                else if (_pessoaId > 0)
                {
                    // Preselecting the person given by the caller; works only because the person
                    // lookup is already bound.
                    ctlPessoa.EditValue = _pessoaId;
                }

                // Re-enables the buttons and hides the progress bar now that data is in place,
                // before focus moves.
                FinalizarOperacao();

                // Insert mode starts at the title type when it can be changed, edit mode at the
                // person; any other mode makes all controls read-only.
                if (Modo == ModoTela.Inclusao)
                {
                    if (cboClassificacaoTitulo.Enabled == true)
                        this.ChangeFocus(cboClassificacaoTitulo);
                    else
                        this.ChangeFocus(ctlPessoa);
                }
                else if (Modo == ModoTela.Edicao)
                    this.ChangeFocus(ctlPessoa);
                else
                    DesabilitarCampos();
            }
            catch (Exception ex)
            {
                // The buttons are restored before the error is shown, then the form closes, since
                // it cannot be used without its lists.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

        /// <summary>
        /// Viewing has nothing to lose, so it closes at once; other modes ask for confirmation
        /// first.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Modo == ModoTela.Visualizacao)
            {
                Close();
                return;
            }
            if (CustomMessageBox.Instance.ShowQuestionMessage("Confirma saída?", "Sair?") != DialogResult.Yes)
                return;
            Close();
        }

        /// <summary>
        /// Save flow: validate, block the buttons, refuse dates in a locked cash period, copy the
        /// fields into the entity, persist, refresh the calling grid, then either reset for the
        /// next title (insert) or close.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validar shows its own message and focuses the offending control, so a failure just
            // returns here.
            if (!Validar())
                return;

            IniciarOperacao();

            try
            {
                // The settlement date is checked against the cash lock before anything is written;
                // a locked date restores the buttons, hides the progress bar and stops with a
                // warning.
                if (txtDataQuitacao.Text.IsDateTime())
                {
                    DateTime dataBaixa = txtDataQuitacao.EditValue.ToDateTime();
                    bool bloqueado = await new ConsultaSituacaoCaixa().VerificarBloqueioAsync(dataBaixa);
                    if (bloqueado)
                    {
                        btnCancelar.Enabled = true;
                        btnSalvar.Enabled = true;
                        _progressInfoAdapter.Visible = false;
                        CustomMessageBox.Instance.ShowWarningMessage(string.Format("O caixa está bloqueado para modificação na data da baixa: {0:dd/MM/yyyy}.", dataBaixa));
                        return;
                    }
                }
                
                // Same cash-lock check for the reconciliation date of the bank entry, done
                // separately so the warning names which date is locked.
                if (txtDataConciliacao.EditValue.IsDateTime())
                {
                    DateTime dataConciliacao = txtDataConciliacao.EditValue.ToDateTime();
                    bool bloqueado = await new ConsultaSituacaoCaixa().VerificarBloqueioAsync(dataConciliacao);
                    if (bloqueado)
                    {
                        btnCancelar.Enabled = true;
                        btnSalvar.Enabled = true;
                        _progressInfoAdapter.Visible = false;
                        CustomMessageBox.Instance.ShowWarningMessage(string.Format("O caixa está bloqueado para modificação na data da conciliação: {0:dd/MM/yyyy}.", dataConciliacao));
                        return;
                    }
                }
               
                // PopularEntidade must run right before saving, since it also builds the
                // settlement from the payment fields.
                PopularEntidade();
                await SalvarAsync(Entidade);

                // Tells the caller that data changed, then the optional calling grid reloads so it
                // shows the new or changed title.
                DadosModificados = true;
                if (TelaGrid != null)
                    await TelaGrid.AtualizarAsync();

                // In insert mode the form stays open for the next title: a fresh entity, cleared
                // fields (subject to the keep-fields preference), buttons back on and focus on the
                // title type.
                if (Modo == ModoTela.Inclusao)
                {
                    Entidade = new Titulo();
                    LimparCampos();
                    FinalizarOperacao();
                    tabSessoes.SelectedTabPage = pageCusto;
                    this.ChangeFocus(cboClassificacaoTitulo);
                }
                else
                    Close();
            }
            catch (Exception ex)
            {
                // On any failure the form stays open with the user's input intact, so the save can
                // be retried.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        
        #region ITelaEdicao

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }
        #endregion

        /// <summary>
        /// Loads every list the form needs in one background run and stores each in its field;
        /// nothing in the lambda touches controls, so the lookups are bound afterwards on the UI
        /// thread by PopularDependencias.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                var stopWatch = new AdvancedStopwatch();

                // Código rápido relacionado a Pessoa
                _listaPessoas = new ControladorPessoa().Consultar().ToList();
                stopWatch.RegisterMeasure("_listaPessoas");
                // People are queried twice so the person and recipient lookups get separate lists.
                _listaDestinatarios = new ControladorPessoa().Consultar().ToList();
                stopWatch.RegisterMeasure("_listaDestinatarios");
                // Código pesado no qual o banco de dados é consultado
                (var listaDocumentos, var listaContas, var listaCentros) = new ConsultaDependenciasDeTitulo().Executar();

                _listaDocumentos = listaDocumentos;
                // Only active accounts and non-closed result centres are offered; the account list
                // is further split by title type in cboClassificacao_SelectedIndexChanged.
                _listaContas = listaContas.Where(x => x.Ativo).ToList();
                _listaCentros = listaCentros.Where(c => c.Encerrado == false).ToList();
                stopWatch.RegisterMeasure("FachadaTitulo().ConsultarDependencias()");

                //Código rápido relacionado a ContaBancaria
                _listaContasBancarias = new ControladorContaBancaria().Consultar()
                    .Where(c => c.Encerrada == false)
                    .OrderBy(x => x.BancoId)
                    .ThenBy(x => x.Numero)
                    .ToList();
                stopWatch.RegisterMeasure("_listaContasBancarias");
                //Código rápido relacionado a Historico
                _listaHistoricos = new ControladorHistorico().Consultar().ToList();
                stopWatch.RegisterMeasure("_listaHistoricos");
                _listaSafra = new ControladorSafra().Consultar().OrderBy(x => x.Nome).ToList();
                stopWatch.RegisterMeasure("_listaSafras");

                // Classifications and properties are only needed with accounting integration;
                // otherwise both fields stay null.
                if (_usarIntegracaoContabil)
                {
                    _listaClassificacoes = new ControladorClassificacaoContabil()
                        .Consultar()
                        .AsNoTracking()
                        .OrderBy(x => x.Descricao)
                        .ToList();
                    // AsNoTracking means the context does not track these entities, so the
                    // in-memory clean-up of InscricaoEstadual below is not picked up as a change
                    // by it.
                    _listaImoveis = new ControladorImovel()
                        .Consultar()
                        .AsNoTracking()
                        .OrderBy(x => x.Nome)
                        .ToList();

                    // Each property's state registration is reduced with LimparEspacosEPontuacao
                    // before display.
                    foreach (var imovel in _listaImoveis)
                    {
                        imovel.InscricaoEstadual = imovel.InscricaoEstadual.LimparEspacosEPontuacao();
                    }

                    stopWatch.RegisterMeasure("Classificações contábeis + imóveis");
                }

                // The stopwatch records a measure after each block and prints them all at the end.
                stopWatch.Print();
            });
        }
        #endregion

        /// <summary>
        /// Loads the title, its settlements and its costs in one background run; an id that
        /// converts to zero loads nothing and leaves the blank Titulo from Form_Load.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            if (id.ToIntOrZero() == 0) return;

            await Task.Run(() =>
            {
                var codigo = id.ToInt();
                // FirstOrDefault gives null when no title has this id.
                Entidade = new ControladorTitulo().Consultar()
                    .FirstOrDefault(t => t.TituloId == codigo);
                // Settlements are read for every mode except Incluir, where Popular replaces them
                // with an empty list anyway.
                if (Modo != ModoTela.Incluir)
                    _baixas = new ConsultaBaixas().ConsultarBaixasPorTitulo((Entidade as Titulo).TituloId);

                // Costs are selected by the title id from the movement query and become the grid's
                // list in Popular.
                _listaCustosOriginal = new ConsultaMovimentoCusto().Consultar().Where(t => t.Titulo.TituloId == codigo)
                    .ToList();
            });
        }

        /// <summary>
        /// Builds the lookup controllers and binds each to its loaded list; must run after
        /// CarregarDependenciasAsync and before the title-type combo is set, which the
        /// _dependenciasPopuladas flag marks.
        /// </summary>
        public void PopularDependencias()
        {
            LookUpPessoas = new DXSearchLookUpEditController<Pessoa>();
            // Person lookup: the key is PessoaId and the text shows the legal name and trade name
            // joined by " / ", copied into txtPessoa.
            LookUpPessoas.Control(ctlPessoa)
                .ValueProperty(x => x.PessoaId)
                .TextProperty(x => x.RazaoSocial)
                .Text2Property(x => x.NomeFantasia)
                .Separator(" / ")
                .TextControl(txtPessoa)
                .DisplayLenght(5)
                .UpdateDataSource(_listaPessoas);

            LookUpDestinatarios = new DXSearchLookUpEditController<Pessoa>();
            LookUpDestinatarios.Control(ctlDestinatario)
                .ValueProperty(x => x.PessoaId)
                .TextProperty(x => x.RazaoSocial)
                .Text2Property(x => x.NomeFantasia)
                .Separator(" / ")
                .TextControl(txtDestinatario)
                .DisplayLenght(5)
                .UpdateDataSource(_listaDestinatarios);

            // Document types, keyed by DocumentoId; PopularEntidade and Validar read the selection
            // back through GetSelectedItem.
            LookUpDocumentos = new DXSearchLookUpEditController<Documento>();
            LookUpDocumentos.Control(ctlDocumento)
                .ValueProperty(x => x.DocumentoId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtDocumento)
                .DisplayLenght(3)
                .UpdateDataSource(_listaDocumentos);

            // Result centres are optional for a cost line; btnAdicionarCusto stores whatever is
            // selected, possibly none.
            LookUpCentros = new DXSearchLookUpEditController<CentroResultado>();
            LookUpCentros.Control(ctlCentroResultado)
                .ValueProperty(x => x.CentroResultadoId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtCentroResultado)
                .DisplayLenght(5)
                .UpdateDataSource(_listaCentros);

            LookupSafra = new DXSearchLookUpEditController<Safra>();
            LookupSafra.Control(ctlLookupSafra)
                .ValueProperty(x => x.SafraId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupSafra)
                .DisplayLenght(3)
                .UpdateDataSource(_listaSafra);

            // Bank accounts are keyed by Numero, not by an id, so ctlContaBancaria.EditValue holds
            // the account number.
            LookUpContasBancarias = new DXSearchLookUpEditController<ContaBancaria>();
            LookUpContasBancarias.Control(ctlContaBancaria)
                .ValueProperty(x => x.Numero)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtContaBancaria)
                .UpdateDataSource(_listaContasBancarias);

            LookUpHistoricos = new DXSearchLookUpEditController<Historico>();
            LookUpHistoricos.Control(ctlHistoricoBancario)
                .ValueProperty(x => x.HistoricoId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtHistoricoBancario)
                .DisplayLenght(3)
                .UpdateDataSource(_listaHistoricos);
            
            // Built even without accounting integration, when _listaImoveis is null; Validar
            // reaches it with ?. before reading the selection.
            LookupImovel = new DXSearchLookUpEditController<Imovel>();
            LookupImovel.Control(ctlImovel)
                .ValueProperty(x => x.ImovelId)
                .TextProperty(x => x.Nome)
                .TextControl(txtImovel)
                .DisplayLenght(3)
                .UpdateDataSource(_listaImoveis);

            // From here on cboClassificacao_SelectedIndexChanged may build the account and
            // classification lookups.
            _dependenciasPopuladas = true;
        }

        /// <summary>
        /// Shows the loaded Entidade in the controls; in Incluir mode the loaded title is first
        /// reset to a new one, otherwise the payment fields are locked. Ends by setting the
        /// settlements tab from the status.
        /// </summary>
        public void Popular()
        {
            var titulo = Entidade as Titulo;

            // In Incluir mode the loaded title becomes a new one: id 0 makes PopularEntidade treat
            // it as new, parcel 1 of 1, blank numbers, status Aberto and no settlements.
            if (Modo == ModoTela.Incluir)
            {
                titulo.TituloId = 0;
                titulo.Parcela = 1;
                titulo.Parcelas = 1;
                titulo.NotaFiscal = string.Empty;
                titulo.NumeroTitulo = string.Empty;
                titulo.Situacao = SituacaoTitulo.Aberto;
                titulo.Baixas = new List<Baixa>();
                _baixas = new List<BaixaDto>();
            }
            else
            {
                // For an existing title the number is read-only and the payment fields are
                // disabled; settlements are only handled through the settlements tab.
                txtNumeroTitulo.Properties.ReadOnly = true;
                txtDataQuitacao.Enabled = false;
                txtJuros.Enabled = false;
                txtDescontos.Enabled = false;
                ctlContaBancaria.Enabled = false;
                ctlHistoricoBancario.Enabled = false;
                txtDocumentoBancario.Enabled = false;
                txtComplementoBancario.Enabled = false;
                txtDataConciliacao.Enabled = false;
                pageBaixas.PageVisible = false;
            }

            // The cost split can be changed in every mode except Consultar.
            btnAdicionarCusto.Enabled = Modo != ModoTela.Consultar;
            btnRemoverCusto.Enabled = Modo != ModoTela.Consultar;
            btnLimparCusto.Enabled = Modo != ModoTela.Consultar;

            ctlPessoa.EditValue = titulo.PessoaId;
            txtNotaFiscal.EditValue = titulo.NotaFiscal;
            txtNumeroTitulo.EditValue = titulo.NumeroTitulo;
            ctlDocumento.EditValue = titulo.DocumentoId;
            // The parcel is shown as text, e.g. parcel 2 of 5 becomes "2 / 5"; it is display only
            // and never read back.
            txtParcela.EditValue = $"{titulo.Parcela} / {titulo.Parcelas}";
            txtDataEmissao.EditValue = titulo.DataEmissao;
            txtDataVencimento.EditValue = titulo.DataVencimento;
            txtHistorico.EditValue = titulo.Historico;
            ctlDestinatario.EditValue = titulo.DestinatarioId;
            ctlClassificacaoContabil.EditValue = titulo.ClassificacaoContabilId;
            // A title without a property leaves the property lookup empty.
            ctlImovel.EditValue = titulo.Imovel?.ImovelId;
            txtValor.EditValue = titulo.Valor;
            // Kept before any editing so the value as loaded is preserved.
            _valorOriginalTitulo = titulo.Valor;

            grdBaixas.DataSource = _baixas;

            // The grid gets the loaded list itself, so adding and removing costs later changes
            // this same list.
            grdCusto.DataSource = _listaCustosOriginal;

            // Recomputes the total and the remainder from the value just shown and the loaded
            // costs.
            AtualizarValorTotal();

            // An open title has no settlements to show, and its total stays editable; the method
            // stops here.
            if (titulo.Situacao == SituacaoTitulo.Aberto)
            {
                pageBaixas.PageVisible = false;
                txtValorTotal.Properties.ReadOnly = false;
                return;
            }
            
            pageBaixas.PageVisible = true;
            // Deleting a settlement needs at least one settlement and a mode other than Consultar;
            // a null _baixas leaves the button disabled.
            btnExcluirBaixa.Enabled = _baixas?.Count > 0 && Modo != ModoTela.Consultar;
        }

        /// <summary>
        /// Copies the controls into the Titulo in Entidade and derives its status from the
        /// settlements and the payment tab; must run after Validar, which guarantees the person,
        /// document and dates it reads.
        /// </summary>
        public void PopularEntidade()
        {
            var titulo = (Titulo)Entidade;

            titulo.Filial = FilialSingleton.Instancia.FilialLogada;
            // References come from the lookups' selected items, not from raw edit values.
            titulo.Pessoa = LookUpPessoas.GetSelectedItem();
            titulo.NotaFiscal = txtNotaFiscal.Text;
            titulo.Documento = LookUpDocumentos.GetSelectedItem();
            titulo.NumeroTitulo = txtNumeroTitulo.Text;
            titulo.DataEmissao = txtDataEmissao.EditValue.ToDateTime();
            titulo.DataVencimento = txtDataVencimento.EditValue.ToDateTime();
            titulo.Valor = txtValor.EditValue.ToDecimal();
            // A title saved in Incluir mode is always a single parcel.
            if (Modo == ModoTela.Incluir)
            {
                titulo.Parcela = 1;
                titulo.Parcelas = 1;
            }
            
            titulo.Historico = txtHistorico.Text;
            titulo.Destinatario = LookUpDestinatarios.GetSelectedItem();
            // The classification lookup is null without accounting integration, so ?. leaves the
            // title without a classification.
            titulo.ClassificacaoContabil = LookupClassificacao?.GetSelectedItem() ?? null;
            titulo.Imovel = LookupImovel?.GetSelectedItem() ?? null;
            // The stored type is the combo's current choice, as kept in TipoLancamento.
            titulo.Classificacao = TipoLancamento;
            titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            if (titulo.TituloId == 0)
            {
                titulo.Situacao = SituacaoTitulo.Aberto;
            }

            // Status from the settled amount: nothing settled gives Aberto; e.g. value 1000 with
            // 400 settled gives Parcial; 1000 or more settled gives Quitado.
            if (ValorDasBaixas == 0)
            {
                titulo.Situacao = SituacaoTitulo.Aberto;
            }
            else if (titulo.Valor > ValorDasBaixas)
            {
                titulo.Situacao = SituacaoTitulo.Parcial;
            }
            else 
            {
                titulo.Situacao = SituacaoTitulo.Quitado;
            }
            
            // A settlement date on the payment tab overrides that: the title becomes Quitado and
            // its settlement list is replaced by one new settlement for the full title value plus
            // the interest and discounts entered.
            if (txtDataQuitacao.EditValue.ToDateTimeOrNull() != null)
            {
                titulo.Situacao = SituacaoTitulo.Quitado;
                titulo.Baixas = new List<Baixa>();

                // With a bank account selected, the settlement also creates a bank entry using the
                // history, document, complement and reconciliation date; otherwise the settlement
                // has no bank entry.
                if (LookUpContasBancarias.GetSelectedItem() != null)
                {
                    titulo.AdicionarBaixaComLancamentoBancario(txtDataQuitacao.EditValue.ToDateTime(),
                        titulo.Valor, txtJuros.EditValue.ToDecimalOrZero(), txtDescontos.EditValue.ToDecimalOrZero(),
                        LookUpContasBancarias.GetSelectedItem(), LookUpHistoricos.GetSelectedItem(),
                        txtDocumentoBancario.Text, txtComplementoBancario.Text, 
                        txtDataConciliacao.EditValue.ToDateTimeOrNull(), SegurancaSingleton.Instancia.CurrentUser.Id);
                }
                else
                {
                    titulo.AdicionarBaixaSemLancamentoBancario(txtDataQuitacao.EditValue.ToDateTime(),
                        titulo.Valor, txtJuros.EditValue.ToDecimalOrZero(), txtDescontos.EditValue.ToDecimalOrZero(), 
                        SegurancaSingleton.Instancia.CurrentUser.Id);
                }
            }
            
            // The costs are the grid's list; the as-cast gives null if the grid holds anything but
            // a List<Custo>.
            titulo.Custos = grdCusto.DataSource as List<Custo>;

            titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
        }

        /// <summary>
        /// Used for viewing mode, where every DevExpress control becomes read-only.
        /// </summary>
        public void DesabilitarCampos()
        {
            Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// Clears the amount, number and payment fields every time; the other fields are cleared
        /// only when the preference to keep them after saving is off, so a series of similar titles
        /// can be typed quickly.
        /// </summary>
        public void LimparCampos()
        {
            txtNotaFiscal.EditValue = string.Empty;
            txtNumeroTitulo.EditValue = string.Empty;
            // Amounts start at zero rather than empty, so the total and remainder arithmetic
            // always has numbers.
            txtValor.EditValue = 0.00M;
            txtJuros.EditValue = 0.00M;
            txtDescontos.EditValue = 0.00M;
            txtValorTotal.EditValue = 0.00M;
            ctlContaBancaria.EditValue = null;
            txtDocumentoBancario.EditValue = string.Empty;
            txtComplementoBancario.EditValue = string.Empty;
            txtDataConciliacao.EditValue = string.Empty;
            txtValorCusto.EditValue = 0.00M;
            txtDataQuitacao.EditValue = string.Empty;
            // A null grid list is recreated by btnAdicionarCusto and counts as no costs in
            // Validar.
            grdCusto.DataSource = null;
            txtComplementoBancario.EditValue = string.Empty;
            
            // With the keep-fields preference on, the dates, history, recipient, bank history,
            // classification and property survive a save.
            if (_preferencias.ParametroFinanceiroNaoLimparCamposAposGravacaoCtPagarReceber)
                return;
            
            txtDataEmissao.EditValue = string.Empty;
            txtDataVencimento.EditValue = string.Empty;
            txtHistorico.EditValue = string.Empty;
            ctlDestinatario.EditValue = null;
            ctlHistoricoBancario.EditValue = null;
            ctlClassificacaoContabil.EditValue = null;
            ctlImovel.EditValue = null;
            _avisoValorZerado = false;
        }

        /// <summary>
        /// Checks in a fixed order and stops at the first failure, showing a warning, switching to
        /// the right tab and focusing the control; returns true only when every check passes.
        /// </summary>
        public bool Validar()
        {
            if (LookUpPessoas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a pessoa.");
                this.ChangeFocus(ctlPessoa);
                return false;
            }
            
            if (LookUpDocumentos.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o tipo de documento.");
                this.ChangeFocus(ctlDocumento);
                return false;
            }
            
            // The document number may not be blank or only spaces.
            if (txtNumeroTitulo.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o número do documento.");
                this.ChangeFocus(txtNumeroTitulo);
                return false;
            }
            
            if (txtDataEmissao.EditValue.ToDateTimeOrNull() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Infome a data de emissão.");
                this.ChangeFocus(txtDataEmissao);
                return false;
            }
            
            if (txtDataVencimento.EditValue.ToDateTimeOrNull() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Infome a data de vencimento.");
                this.ChangeFocus(txtDataVencimento);
                return false;
            }
            
            if (txtValor.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Infome o valor do título.");
                this.ChangeFocus(txtValor);
                return false;
            }
            
            // The total is value plus interest minus discounts; e.g. value 100 with a discount of
            // 150 gives -50 and is refused.
            if (txtValorTotal.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O valor total do título deve ser maior que zero.");
                this.ChangeFocus(txtValor);
                return false;
            }
            
            // At least one cost line is required; the cast assumes the grid holds a List<Custo>.
            if (grdCusto.DataSource == null || (grdCusto.DataSource as List<Custo>).Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o custo.");
                tabSessoes.SelectedTabPage = pageCusto;
                this.ChangeFocus(grdCusto);
                return false;
            }
            
            // An edited value may not fall below what is already settled; e.g. 400 settled refuses
            // a value of 300.
            if ((ValorDasBaixas > 0) && txtValor.EditValue.ToDecimal() < ValorDasBaixas)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O valor do título não pode ser inferior ao valor total das baixas já efetivadas.");
                this.ChangeFocus(txtValor);
                return false;
            }
            
            var valorTotalDoCusto = (grdCusto.DataSource as List<Custo>).Sum(p => p.Valor);
            
            if (txtValor.EditValue.ToDecimal() != valorTotalDoCusto)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O valor do título difere do valor do custo.\n" +
                    "Verifique antes de prosseguir.");
                tabSessoes.SelectedTabPage = pageCusto;
                this.ChangeFocus(ctlConta);
                return false;
            }

            // Interest and discounts may be zero but not negative.
            if (txtJuros.EditValue.ToDecimal() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Valor do juro não pode ser inferior a zero.");
                tabSessoes.SelectedTabPage = pagePagamento;
                this.ChangeFocus(txtJuros);
                return false;
            }
            
            if (txtDescontos.EditValue.ToDecimal() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Valor do desconto não pode ser inferior a zero.");
                tabSessoes.SelectedTabPage = pagePagamento;
                this.ChangeFocus(txtDescontos);
                return false;
            }

            // A bank entry needs a history, so choosing a bank account makes the bank history
            // mandatory.
            if (LookUpContasBancarias.GetSelectedItem() != null)
            {
                if (LookUpHistoricos.GetSelectedItem() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o histórico bancário.");
                    tabSessoes.SelectedTabPage = pagePagamento;
                    this.ChangeFocus(ctlHistoricoBancario);
                    return false;
                }
            }

            // The classification type must match the title type: an expense classification is
            // refused on a receivable and a revenue one on a payable.
            if (LookupClassificacao?.GetSelectedItem() != null)
            {
                if (LookupClassificacao.GetSelectedItem().TipoLancamento == TipoLancamentoContabil.Despesa &&
                    TipoLancamento == Classificacao.Recebimento ||
                    (LookupClassificacao.GetSelectedItem().TipoLancamento == TipoLancamentoContabil.Receita &&
                     TipoLancamento == Classificacao.Pagamento))
                {
                    CustomMessageBox.Instance.ShowWarningMessage(
                        "O tipo da classificação contábil não confere com o tipo de lançamento do título.");
                    tabSessoes.SelectedTabPage = pageContabilidade;
                    this.ChangeFocus(ctlClassificacaoContabil);
                    return false;
                }

                // A classification requires a property, and the check below requires the reverse,
                // so both are given or neither.
                if (LookupImovel.GetSelectedItem() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o imóvel.");
                    tabSessoes.SelectedTabPage = pageContabilidade;
                    this.ChangeFocus(ctlImovel);
                    return false;
                }
            }

            if (LookupImovel?.GetSelectedItem() != null)
            {
                if (LookupClassificacao.GetSelectedItem() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe a classificação contábil.");
                    tabSessoes.SelectedTabPage = pageContabilidade;
                    this.ChangeFocus(ctlClassificacaoContabil);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Persists the title on a pool thread so the form stays responsive; exceptions come back
        /// through the await to btnSalvar_Click's handler.
        /// </summary>
        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                var titulo = entidade as Titulo;
                new ComandoPersistirTitulo().PersistirTituloAvulso(titulo);
            });
        }

        /// <summary>
        /// IniciarOperacao and FinalizarOperacao are used as a pair around long operations: buttons
        /// off and progress bar on, then the reverse, also on the error paths.
        /// </summary>
        public void IniciarOperacao()
        {
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            btnCancelar.Enabled = true;
            btnSalvar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }

        /// <summary>
        /// The plus button opens person registration when a registration screen was given and the
        /// user has the right permission; after a successful save both person lists are reloaded
        /// and the new person is selected in the lookup that was clicked.
        /// </summary>
        private async void ctlPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_telaCadastroPessoa != null && e.Button.Kind == ButtonPredefines.Plus)
            {
                if (!SegurancaSingleton.Instancia.TemPermissao("ARQ_E_PESSOA"))
                {
                    MensageriaSingleton.Instancia.MostrarMensagemAcessoNegado();
                    return;
                }

                // When registration is cancelled nothing is reloaded.
                if (!_telaCadastroPessoa.Mostrar()) return;
                await RecarregarPessoas();
                (sender as SearchLookUpEdit).EditValue = _telaCadastroPessoa.Id;
            }
        }

        /// <summary>
        /// Re-queries both person lists in the background and rebinds them to the person and
        /// recipient lookups, so a newly registered person can be selected.
        /// </summary>
        private async Task RecarregarPessoas()
        {
            IniciarOperacao();

            try
            {
                await Task.Run(() =>
                {
                    _listaPessoas = new ControladorPessoa().Consultar().ToList();
                    _listaDestinatarios = new ControladorPessoa().Consultar().ToList();
                });

                LookUpPessoas.UpdateDataSource(_listaPessoas);
                LookUpDestinatarios.UpdateDataSource(_listaDestinatarios);

                FinalizarOperacao();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnAdicionarCusto_Click(object sender, EventArgs e)
        {
            // Adds one cost line from the cost tab: an account is required, a crop only when the
            // global preference says so, and a positive value.
            if (LookUpContas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a conta de custo.");
                this.ChangeFocus(ctlConta);
                return;
            }
            
            // This check reads the global Preferencias instance, not the preferences passed to the
            // constructor.
            if (Preferencias.Instancia.ParametroFinanceiroObrigatorioInformarSafra && LookupSafra.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a safra.");
                this.ChangeFocus(ctlLookupSafra);
                return;
            }
            
            if (txtValorCusto.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor.");
                this.ChangeFocus(txtValorCusto);
                return;
            }

            // The grid's list is reused so the new line joins the existing ones; with no list yet
            // a new one is started.
            var movimentacoes = (grdCusto.DataSource as List<Custo>);
            if (movimentacoes == null)
            {
                movimentacoes = new List<Custo>();
            }
            var custo = new Custo();
            custo.Conta = LookUpContas.GetSelectedItem();
            // Result centre and crop may be null here; only the account and value are required.
            custo.CentroResultado = LookUpCentros.GetSelectedItem();
            custo.Safra = LookupSafra.GetSelectedItem();
            custo.Valor = txtValorCusto.EditValue.ToDecimal();
            
            movimentacoes.Add(custo);

            // The list is reassigned and refreshed so the grid shows the added line, then focus
            // returns to the account for the next line.
            grdCusto.DataSource = movimentacoes;
            grdCusto.RefreshDataSource();
            
            this.ChangeFocus(ctlConta);
            // Updates the remainder so F7 and txtValor_Leave offer what is still unsplit.
            AtualizarValorTotal();
        }

        #region Valores e atalhos

        /// <summary>Total already settled on the title (its settlements as loaded).</summary>
        private decimal ValorDasBaixas => _baixas?.Sum(x => x.ValorDaBaixa) ?? 0;

        /// <summary>The total is value + interest - discounts; the remainder is the value not yet split in costs.</summary>
        private void AtualizarValorTotal()
        {
            // E.g. value 1000, interest 50 and discounts 20 give a total of 1030; empty fields
            // count as zero.
            txtValorTotal.EditValue = txtValor.EditValue.ToDecimalOrZero() + txtJuros.EditValue.ToDecimalOrZero() - txtDescontos.EditValue.ToDecimalOrZero();
            var custos = grdCusto.DataSource as List<Custo>;
            // The remainder uses the value alone, not the total; e.g. value 1000 with cost lines
            // of 600 shows 400.00 in "n2" format.
            lblValorRestante.Text = (txtValor.EditValue.ToDecimalOrZero() - (custos?.Sum(x => x.Valor) ?? 0)).ToString("n2");
        }

        /// <summary>
        /// The total and remainder follow every change of value, interest and discounts.
        /// </summary>
        private void txtValor_EditValueChanged(object sender, EventArgs e) => AtualizarValorTotal();

        private void txtJuros_EditValueChanged(object sender, EventArgs e) => AtualizarValorTotal();

        private void txtDescontos_EditValueChanged(object sender, EventArgs e) => AtualizarValorTotal();

        private void txtValor_Leave(object sender, EventArgs e)
        {
            // The cost value starts with what is still to be split.
            AtualizarValorTotal();
            // A value already typed in the cost field is not overwritten.
            if (txtValorCusto.EditValue.ToDecimalOrZero() == 0) txtValorCusto.EditValue = lblValorRestante.Text.ToDecimalOrZero();
        }

        private void btnRemoverCusto_Click(object sender, EventArgs e)
        {
            // Without a selected row there is nothing to remove.
            if (grdCusto.GetSelectedDataRow() == null) return;

            var custos = grdCusto.DataSource as List<Custo>;
            // Removes from the grid's own list, then refreshes the grid and the remainder.
            custos.Remove(grdCusto.GetSelectedItem<Custo>());
            grdCusto.DataSource = custos;
            grdCusto.RefreshDataSource();
            AtualizarValorTotal();
        }

        private void btnLimparCusto_Click(object sender, EventArgs e)
        {
            // Clearing puts an empty list rather than null, so later adds reuse it and Validar
            // finds zero lines.
            grdCusto.DataSource = new List<Custo>();
            grdCusto.RefreshDataSource();
            AtualizarValorTotal();
        }

        /// <summary>Deletes the chosen settlement of the title (and its bank entry) and reloads the settlements.</summary>
        private async void btnExcluirBaixa_Click(object sender, EventArgs e)
        {
            // Without a selected settlement, or when the user does not confirm, nothing happens.
            var baixa = grdBaixas.GetSelectedItem<BaixaDto>();
            if (baixa == null) return;
            if (CustomMessageBox.Instance.ShowQuestionMessage("Confirma a exclusão da baixa selecionada?", "Excluir baixa") != DialogResult.Yes) return;

            IniciarOperacao();
            try
            {
                // Deletion and reload run in one background call, so the grid shows the
                // settlements as stored after the deletion.
                var tituloId = ((Titulo)Entidade).TituloId;
                _baixas = await Task.Run(() =>
                {
                    new ComandoExcluirBaixaDeTitulo().Executar(tituloId, baixa.BaixaId);
                    return new ConsultaBaixas().ConsultarBaixasPorTitulo(tituloId);
                });
                grdBaixas.DataSource = _baixas;
                grdBaixas.RefreshDataSource();
                // With no settlements left the delete button turns off; the caller is told data
                // changed and its grid is refreshed.
                btnExcluirBaixa.Enabled = _baixas.Count > 0;
                DadosModificados = true;
                if (TelaGrid != null) await TelaGrid.AtualizarAsync();
                FinalizarOperacao();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// Index 0 is a payable and 1 a receivable. The cost accounts (and, with the accounting
        /// integration, the classifications) offered follow it, so the lookups are built here,
        /// once PopularDependencias has run.
        /// </summary>
        private void cboClassificacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes before the lookups exist and the -1 reset set by Form_Load.
            if (!_dependenciasPopuladas || cboClassificacaoTitulo.SelectedIndex < 0) return;
            TipoLancamento = cboClassificacaoTitulo.SelectedIndex == 0 ? Classificacao.Pagamento : Classificacao.Recebimento;

            // Receivables take revenue accounts (with a revenue source), payables cost accounts
            // (with a cost centre).
            if (LookUpContas == null)
            {
                LookUpContas = new DXSearchLookUpEditController<Conta>();
                LookUpContas.Control(ctlConta)
                    .ValueProperty(x => x.ContaId)
                    .TextProperty(x => x.Nome)
                    .Separator("-")
                    .TextControl(txtConta)
                    .DisplayLenght(5);
            }
            // E.g. a receivable lists only accounts with FonteReceitaId above zero, a payable only
            // accounts with CentroCustoId above zero; the lookup is built once and only its data
            // is replaced on later changes.
            LookUpContas.UpdateDataSource(_listaContas.Where(x => TipoLancamento == Classificacao.Recebimento ? x.FonteReceitaId > 0 : x.CentroCustoId > 0).ToList());

            // Without accounting integration there is no classification list, so the method stops
            // here.
            if (!_usarIntegracaoContabil) return;

            // A payable may only take debit (expense) classifications and a receivable credit ones.
            if (LookupClassificacao == null)
            {
                LookupClassificacao = new DXSearchLookUpEditController<ClassificacaoContabil>();
                LookupClassificacao.Control(ctlClassificacaoContabil)
                    .ValueProperty(x => x.Numero)
                    .TextProperty(x => x.Descricao)
                    .Separator("-")
                    .TextControl(txtDescricaoClassificacao)
                    .DisplayLenght(3);
            }
            var tipo = TipoLancamento == Classificacao.Pagamento ? TipoLancamentoContabil.Despesa : TipoLancamentoContabil.Receita;
            // Only classifications of the matching type are offered: Despesa for Pagamento,
            // Receita for Recebimento.
            LookupClassificacao.UpdateDataSource(_listaClassificacoes.Where(x => x.TipoLancamento == tipo).ToList());
        }

        /// <summary>The recipient defaults to the title's person.</summary>
        private void ctlPessoa_Leave(object sender, EventArgs e)
        {
            // Runs only while the recipient is still empty, so a recipient chosen by hand is kept.
            if (ctlDestinatario.EditValue == null && ctlPessoa.EditValue != null) ctlDestinatario.EditValue = ctlPessoa.EditValue;
        }

        private void txtNotaFiscal_Leave(object sender, EventArgs e)
        {
            // Only in insert mode, and only when the document number is still blank, the invoice
            // number is copied in.
            if (Modo == ModoTela.Incluir && string.IsNullOrWhiteSpace(txtNumeroTitulo.Text))
            {
                // A number typed by hand is never overwritten.
                txtNumeroTitulo.Text = txtNotaFiscal.Text;
            }
        }

        private async void txtNumeroTitulo_Leave(object sender, EventArgs e)
        {
            // Checks for an existing title with the same person and number, only in Incluir mode
            // and only when both are given.
            var pessoa = LookUpPessoas.GetSelectedItem();
            var numero = txtNumeroTitulo.Text;
            if (Modo != ModoTela.Incluir || pessoa == null || string.IsNullOrWhiteSpace(numero)) return;

            try
            {
                // A duplicate only warns; it does not block saving.
                if (await Task.Run(() => new ControladorTitulo().VerificarSeTituloExiste(pessoa, numero)))
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Já existe um título cadastrado com este número ('" + numero + "') para esta pessoa.");
                }
            }
            catch (Exception ex)
            {
                // A failed check is reported but does not stop the user from continuing.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>The bank complement defaults to the title's history.</summary>
        private void txtHistorico_Leave(object sender, EventArgs e)
        {
            // Only an empty complement is filled, so one typed by hand is kept.
            if (string.IsNullOrWhiteSpace(txtComplementoBancario.Text)) txtComplementoBancario.EditValue = txtHistorico.Text;
        }

        private void txtHistorico_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the cost split instead of typing a new line.
            if (e.KeyCode != Keys.Return) return;
            // Marking the key handled and suppressing the key press keeps Enter out of the memo
            // before focus moves to the cost tab.
            e.Handled = true;
            e.SuppressKeyPress = true;
            tabSessoes.SelectedTabPage = pageCusto;
            this.ChangeFocus(ctlConta);
        }

        private void txtDataConciliacao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the last payment field goes to Salvar.
            if (e.KeyCode != Keys.Return) return;
            // Enter is swallowed here too, so focus moves to the save button instead of the key
            // reaching the date field.
            e.Handled = true;
            e.SuppressKeyPress = true;
            this.ChangeFocus(btnSalvar);
        }

        private void FormTituloNovoAvulso_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 fills the cost value with the remainder; F9, F10 and F11 open the payment, cost
            // and accounting sections.
            if (e.KeyCode == Keys.F7)
            {
                // F7 fills the cost value with the remainder shown, e.g. 400.00 after 600 of 1000
                // has been split.
                txtValorCusto.EditValue = lblValorRestante.Text.ToDecimalOrZero();
                this.ChangeFocus(txtValorCusto);
            }
            else if (e.KeyCode == Keys.F9 && pagePagamento.PageEnabled)
            {
                // F9 works only when the payment tab is enabled, that is in insert mode.
                tabSessoes.SelectedTabPage = pagePagamento;
                this.ChangeFocus(txtDataQuitacao);
            }
            else if (e.KeyCode == Keys.F10)
            {
                // F10 and F11 always switch tabs; the accounting tab may be hidden when
                // integration is off.
                tabSessoes.SelectedTabPage = pageCusto;
                this.ChangeFocus(ctlConta);
            }
            else if (e.KeyCode == Keys.F11)
            {
                tabSessoes.SelectedTabPage = pageContabilidade;
                this.ChangeFocus(ctlClassificacaoContabil);
            }
        }

        #endregion
    }
}
