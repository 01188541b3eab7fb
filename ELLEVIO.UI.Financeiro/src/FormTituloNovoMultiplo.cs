/*
 * Lets the user enter one financial title, payable or receivable according to the classification
 * passed in, split into several installments and spread across cost accounts, and saves the result
 * as a set of titles. Form_Load shows the progress bar, loads every lookup list on a worker thread
 * through CarregarDependenciasAsync, then binds those lists to the search lookups in
 * PopularDependencias. The user builds the installment list either by generating a run of
 * installments or by adding them one at a time, and builds a cost list per account. The List data
 * sources of grdParcelas and grdCusto are the shared state that AtualizarValores, Validar and
 * PopularEntidade all read. Saving must run Validar, then PopularEntidade, then SalvarAsync,
 * because SalvarAsync reads the _parcelas and _modoParcelas fields that PopularEntidade sets.
 * IniciarOperacao and FinalizarOperacao wrap each long step, locking the buttons and showing the
 * progress bar.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormTituloNovoMultiplo : XtraForm, ITelaEdicao
    {
        private int _id;
        /// <summary>
        /// Wraps marqueeProgressBarControl1; IniciarOperacao and FinalizarOperacao toggle its
        /// Visible flag, and Form_Load hides it directly once loading succeeds.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Chooses between payable and receivable behaviour across the form: the caption, which
        /// cost columns show, the sign sent to the dependency query, the accounting classification
        /// filter and the type check in Validar.
        /// </summary>
        private readonly Model.Classificacao _classificacao;
        /// <summary>
        /// The lookup lists from here down are filled on a worker thread in
        /// CarregarDependenciasAsync and bound on the UI thread in PopularDependencias; the
        /// classification and property lists are only filled when accounting integration is on and
        /// stay null otherwise.
        /// </summary>
        private IList<Pessoa> _listaPessoas;
        private IList<Documento> _listaDocumentos;
        private IList<Pessoa> _listaDestinatarios;
        private IList<Conta> _listaContas;
        private IList<CentroResultado> _listaCentros;
        private IList<Model.Producao.Safra> _listaSafra;
        private IList<Model.Contabilidade.ClassificacaoContabil> _listaClassificacoes;
        private IList<Model.Contabilidade.Imovel> _listaImoveis;
        /// <summary>
        /// Snapshot of the installment grid's list, taken by PopularEntidade and passed to
        /// Titulo.Parcelar in SalvarAsync, so it holds a value only after PopularEntidade has run.
        /// </summary>
        IList<Parcela> _parcelas;

        /// <summary>
        /// Person to preselect on load; the default 0, like any value that is not positive, means
        /// nothing is preselected.
        /// </summary>
        private readonly int _pessoaId;

        /// <summary>
        /// Controllers are created in PopularDependencias; LookupClassificacao and LookupImovel
        /// stay null when accounting integration is off, which is why PopularEntidade and Validar
        /// reach them through the null-conditional operator.
        /// </summary>
        IDXSearchLookUpEditController<Pessoa> LookUpPessoas { get; set; }
        IDXSearchLookUpEditController<Documento> LookUpDocumentos { get; set; }
        IDXSearchLookUpEditController<Pessoa> LookUpDestinatarios { get; set; }
        IDXSearchLookUpEditController<Conta> LookUpContas { get; set; }
        IDXSearchLookUpEditController<CentroResultado> LookUpCentros { get; set; }
        IDXSearchLookUpEditController<Model.Producao.Safra> LookupSafra { get; set; }
        IDXSearchLookUpEditController<Model.Contabilidade.ClassificacaoContabil> LookupClassificacao { get; set; }
        IDXSearchLookUpEditController<Model.Contabilidade.Imovel> LookupImovel { get; set; }

        /// <summary>
        /// Person registration screen opened by the plus button on ctlPessoa; when it is null that
        /// button does nothing.
        /// </summary>
        private ITelaCadastro _telaCadastroPessoa;

        /// <summary>
        /// Set by PopularEntidade from cboDataEmissaoParcelas and handed to Parcelar: index 0 gives
        /// UsarDataEmissaoDoTitulo, any other index gives UsarDataVencimentoDaParcela.
        /// </summary>
        private ModoDataEmissaoParcelas _modoParcelas;

        /// <summary>
        /// Read once from the logged-in branch in the constructor; it decides whether the
        /// accounting tab shows and whether classifications and properties are loaded and bound.
        /// </summary>
        private readonly bool _usarIntegracaoContabil;

        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageGeral;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDataEmissao;
        public DevExpress.XtraEditors.TextEdit txtPessoa;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlPessoa;
        private System.Windows.Forms.BindingSource bindingSourcePessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtNotaFiscal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtNumeroTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.TextEdit txtDocumento;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit txtHistorico;
        public DevExpress.XtraEditors.TextEdit txtDestinatario;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlDestinatario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.BindingSource bindingSourceDocumentos;
        private System.Windows.Forms.BindingSource bindingSourceDestinatarios;
        private System.Windows.Forms.BindingSource bindingSourceCusto;
        private System.Windows.Forms.BindingSource bindingSourceParcelas;
        private System.Windows.Forms.BindingSource bindingSourceContas;
        private System.Windows.Forms.BindingSource bindingSourceCentros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraTab.XtraTabControl tabSessoes;
        private DevExpress.XtraTab.XtraTabPage pageSessaoParcelamento;
        private DevExpress.XtraTab.XtraTabPage pageSessaoCusto;
        private DevExpress.XtraTab.XtraTabPage pageSessaoContabilidade;
        /// <summary>
        /// Index 0 shows painelIntervalo, where a run of installments is generated; index 1 shows
        /// painelLivre, where installments are added one by one.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboModoParcelamento;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl painelIntervalo;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        /// <summary>
        /// Index 0 moves each next due date with Adicionar30DiasFixo on the base date's day; any
        /// other index adds the day count typed in txtIntervalo.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboDiaFixo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtIntervalo;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SimpleButton btnGerarParcelas;
        /// <summary>
        /// Every installment generated by btnGerarParcelas gets this full value; btnAdicionar
        /// raises it to the running installment total whenever that total goes above it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtValorParcelaIntervalado;
        private DevExpress.XtraEditors.TextEdit txtParcelaInicial;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtParcelaFinal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtVencimentoBase;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl painelLivre;
        private DevExpress.XtraEditors.TextEdit txtNumeroDocumentoParcela;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;
        private DevExpress.XtraEditors.TextEdit txtValorParcela;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtVencimentoParcela;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnRemoverParcela;
        private DevExpress.XtraEditors.SimpleButton btnLimparParcelas;
        internal DevExpress.XtraGrid.GridControl grdParcelas;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colParcela;
        private DevExpress.XtraGrid.Columns.GridColumn colDataVencimento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        /// <summary>
        /// Shows installment total minus cost total; F7 reads this text back into the cost value
        /// field.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblValorRestante;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton btnRemoverCusto;
        private DevExpress.XtraEditors.SimpleButton btnLimparCusto;
        public DevExpress.XtraEditors.TextEdit txtCentroResultado;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlCentroResultado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn colCentroResultadoId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificador;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colOrcamento;
        private DevExpress.XtraGrid.Columns.GridColumn colAlerta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.TextEdit txtConta;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlConta;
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
        private DevExpress.XtraEditors.SimpleButton btnAdicionarCusto;
        private DevExpress.XtraEditors.TextEdit txtValorCusto;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        internal DevExpress.XtraGrid.GridControl grdCusto;
        internal DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoConta;
        private DevExpress.XtraGrid.Columns.GridColumn colConta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colValor1;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupSafra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSafra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn colDataInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFinal;
        private DevExpress.XtraEditors.TextEdit txtLookupSafra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        /// <summary>
        /// Read by PopularEntidade to choose _modoParcelas; Form_Load resets it to index 0.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboDataEmissaoParcelas;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlImovel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn colImovelId;
        private DevExpress.XtraGrid.Columns.GridColumn colMunicipio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn colCAFIR;
        private DevExpress.XtraGrid.Columns.GridColumn colCAEPF;
        private DevExpress.XtraGrid.Columns.GridColumn colInscricaoEstadual;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoExploracao;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentualParticipacao;
        public DevExpress.XtraEditors.TextEdit txtImovel;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        public DevExpress.XtraEditors.TextEdit txtDescricaoClassificacao;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlClassificacaoContabil;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn colContaParaCreditar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn colContaParaDebitar;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoricoId;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorico;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.BindingSource bindingSourceClassificacoes;

        /// <summary>
        /// Stores the context the caller passes in and adjusts the layout to the classification and
        /// to the branch's accounting setting; no data is loaded here, since loading waits until
        /// Form_Load.
        /// </summary>
        public FormTituloNovoMultiplo(object id, ModoTela modo, ITelaGrid telaGrid, Model.Classificacao classificacao, ITelaCadastro telaCadastroPessoa, int pessoaId = 0)
        {
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            // The id is turned into an integer with ToIntOrZero, so a value that does not convert
            // becomes 0.
            _id = id.ToIntOrZero();
            _telaCadastroPessoa = telaCadastroPessoa;
            Modo = modo;
            TelaGrid = telaGrid;
            _classificacao = classificacao;
            _pessoaId = pessoaId;

            _usarIntegracaoContabil = FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil;

            // Pagamento means a payable title, and every other classification is treated as a
            // receivable.
            Text = _classificacao == Model.Classificacao.Pagamento ? "Título a pagar - parcelado" : "Título a receber - parcelado";

            // The revenue-source column is shown only for Recebimento and the cost-centre column
            // only for Pagamento, so a classification that is neither shows neither column.
            colFonteReceita.Visible = _classificacao == Model.Classificacao.Recebimento;
            colCentroCusto.Visible = _classificacao == Model.Classificacao.Pagamento;

            cboModoParcelamento.SelectedIndex = 0;

            // The accounting tab is hidden when the branch does not use accounting integration,
            // and its lookups are then never bound.
            pageSessaoContabilidade.PageVisible = _usarIntegracaoContabil;

            // painelLivre is moved onto painelIntervalo's position, so the two panels swap in the
            // same spot when cboModoParcelamento_SelectedIndexChanged toggles their visibility.
            painelLivre.Location = new Point(painelIntervalo.Location.X, painelIntervalo.Location.Y);
        }

        /// <summary>
        /// An async void event handler, so every failure has to be caught here; the catch reports
        /// the error and closes the form instead of leaving it half loaded.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Text = Modo == ModoTela.Consulta ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Consulta;

            // Buttons are locked and the progress bar shown before the slow queries start, so the
            // user cannot save or cancel while lookups are still empty.
            IniciarOperacao();
            // LimparCampos sets plain control values and the grid data sources only, so it can run
            // before the lookup controllers exist.
            LimparCampos();

            cboDataEmissaoParcelas.SelectedIndex = 0;

            try
            {
                // The await resumes on the UI thread, where PopularDependencias then binds the
                // loaded lists to the controls.
                await CarregarDependenciasAsync();

                PopularDependencias();

                // A fresh, empty Titulo; PopularEntidade replaces it again with one built from the
                // controls at save time.
                Entidade = new Titulo();

                if (_pessoaId > 0)
                {
                    ctlPessoa.EditValue = _pessoaId;
                }

                // The progress bar is hidden directly here instead of through FinalizarOperacao,
                // so btnSalvar is turned back on only in the Inclusao branch below.
                _progressInfoAdapter.Visible = false;

                btnCancelar.Enabled = true;

                if (Modo == ModoTela.Inclusao)
                {
                    btnSalvar.Enabled = true;
                    FormExtensions.ChangeFocus(this, ctlPessoa);
                }
                else
                {
                    // Any mode other than Inclusao makes every DevExpress control read-only.
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                // Buttons are restored before the error is handled and the form closes.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);

                Close();
            }
        }

        /// <summary>
        /// In Consulta mode the form closes at once; in any other mode the user must confirm, and
        /// answering anything other than Yes leaves the form open.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Modo == ModoTela.Consulta)
            {
                Close();
                return;
            }

            if (CustomMessageBox.Instance.ShowQuestionMessage("Confirma saída?", "Sair?")
                == DialogResult.Yes)
            {
                Close();
                return;
            }
        }

        /// <summary>
        /// Validates, builds the title from the controls, saves it on a worker thread and refreshes
        /// the calling grid; in Inclusao mode the form then stays open, cleared for the next title.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validar has already shown its warning and moved focus, so a false result only stops
            // the save.
            if (!Validar())
            {
                return;
            }

            IniciarOperacao();

            try
            {
                // PopularEntidade must come before SalvarAsync because it sets _parcelas and
                // _modoParcelas, which SalvarAsync reads.
                PopularEntidade();
                await SalvarAsync(Entidade);
                // Tells the caller that data changed, even if the form stays open for more
                // entries.
                DadosModificados = true;

                // TelaGrid may be null, in which case no caller grid is refreshed.
                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }

                if (Modo == ModoTela.Inclusao)
                {
                    // The person and document lookups are not cleared by LimparCampos, so they
                    // stay selected for the next title while everything else resets.
                    Entidade = new Titulo();
                    LimparCampos();
                    FinalizarOperacao();

                    FormExtensions.ChangeFocus(this, ctlPessoa);
                    return;
                }
                Close();
            }
            catch (RegraDeNegocioException ex)
            {
                FinalizarOperacao();
                CustomMessageBox.Instance.ShowWarningMessage($"{ex.Message}.");
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #region ITelaEdicao

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        /// <summary>
        /// Holds a Titulo; it is replaced on load, in PopularEntidade and after each save in
        /// Inclusao mode.
        /// </summary>
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }

        /// <summary>
        /// Runs every query on a worker thread and only assigns fields, leaving all control access
        /// to PopularDependencias.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                // Timing for each query is recorded with RegisterMeasure and printed once at the
                // end.
                var stopwatch = new AdvancedStopwatch();

                // The same person query runs twice, so the title's person and the recipient each
                // get their own list.
                _listaPessoas = new Business.Cadastros.ControladorPessoa().Consultar().ToList();

                stopwatch.RegisterMeasure("_listaPessoas");

                _listaDestinatarios = new Business.Cadastros.ControladorPessoa().Consultar().ToList();

                stopwatch.RegisterMeasure("_listaDestinatarios");

                // The sign passed depends on the entry type. Recebimento asks for Sinal.Credito, and
                // anything else asks for Sinal.Debito. Documents, accounts and result centres all
                // come from this one query.
                var lista = new Business.Financeiro.Consultas.ConsultaDependenciasDeTitulo().Executar(_classificacao == Model.Classificacao.Recebimento ? Sinal.Credito :
                    Sinal.Debito);

                // Documents are taken unfiltered, while accounts are limited to those with Ativo
                // set and result centres to those with Encerrado false.
                _listaDocumentos = lista.documentos;

                _listaContas = lista.contas.Where(x => x.Ativo == true).ToList();

                _listaCentros = lista.centrosDeResultado.Where(c => c.Encerrado == false).ToList();

                stopwatch.RegisterMeasure("FachadaTitulo().ConsultarDependencias()");

                // Crops are sorted by name before being bound.
                _listaSafra = new Business.Producao.ControladorSafra().Consultar().OrderBy(x => x.Nome).ToList();
                stopwatch.RegisterMeasure("_listaSafras");

                if (_usarIntegracaoContabil == true)
                {
                    // Classifications are sorted by description before the type filter below
                    // narrows them.
                    _listaClassificacoes = new Business.Contabilidade.ControladorClassificacaoContabil().Consultar().OrderBy(x => x.Descricao).ToList();

                    // A payable entry (Pagamento) may only pick debit classifications, and a
                    // receivable may only pick credit ones. Any classification other than Pagamento
                    // falls into the credit branch.
                    if (_classificacao == Model.Classificacao.Pagamento)
                    {
                        _listaClassificacoes = _listaClassificacoes.Where(x => x.TipoLancamento == Model.Contabilidade.TipoLancamentoContabil.Despesa).ToList();
                    }
                    else
                    {
                        _listaClassificacoes = _listaClassificacoes.Where(x => x.TipoLancamento == Model.Contabilidade.TipoLancamentoContabil.Receita).ToList();
                    }

                    // Properties are sorted by name, then each one's InscricaoEstadual is replaced
                    // by the result of LimparEspacosEPontuacao before it reaches the lookup.
                    _listaImoveis = new Business.Contabilidade.ControladorImovel().Consultar().OrderBy(x => x.Nome).ToList();

                    foreach (var imovel in _listaImoveis)
                    {
                        imovel.InscricaoEstadual = imovel.InscricaoEstadual.LimparEspacosEPontuacao();
                    }

                    stopwatch.RegisterMeasure("Classificações contábeis + imóveis");
                }

                stopwatch.Print();
            });
        }

        /// <summary>
        /// Loads nothing; this form always starts from the new Titulo created in Form_Load.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            await Task.Run(() => { });
        }

        /// <summary>
        /// Builds one search-lookup controller per list, each tying a value property, the displayed
        /// text, a companion text box, a DisplayLenght and the loaded list to its control.
        /// </summary>
        public void PopularDependencias()
        {
            LookUpPessoas = new DXSearchLookUpEditController<Pessoa>();
            // Person lookups show RazaoSocial and NomeFantasia joined by " / " and store PessoaId
            // as the edit value.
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

            LookUpDocumentos = new DXSearchLookUpEditController<Documento>();
            LookUpDocumentos.Control(ctlDocumento)
                .ValueProperty(x => x.DocumentoId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtDocumento)
                .DisplayLenght(3)
                .UpdateDataSource(_listaDocumentos);

            LookUpContas = new DXSearchLookUpEditController<Conta>();
            LookUpContas.Control(ctlConta)
                .ValueProperty(x => x.ContaId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtConta)
                .DisplayLenght(5)
                .UpdateDataSource(_listaContas);

            LookUpCentros = new DXSearchLookUpEditController<CentroResultado>();
            LookUpCentros.Control(ctlCentroResultado)
                .ValueProperty(x => x.CentroResultadoId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtCentroResultado)
                .DisplayLenght(5)
                .UpdateDataSource(_listaCentros);

            LookupSafra = new DXSearchLookUpEditController<Model.Producao.Safra>();
            LookupSafra.Control(ctlLookupSafra)
                .ValueProperty(x => x.SafraId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupSafra)
                .DisplayLenght(3)
                .UpdateDataSource(_listaSafra);

            // The accounting lookups are created only with integration on; the classification
            // lookup is keyed by Numero rather than an id.
            if (_usarIntegracaoContabil == true)
            {
                LookupClassificacao = new DXSearchLookUpEditController<Model.Contabilidade.ClassificacaoContabil>();
                LookupClassificacao.Control(ctlClassificacaoContabil)
                    .ValueProperty(x => x.Numero)
                    .TextProperty(x => x.Descricao)
                    .Separator("-")
                    .TextControl(txtDescricaoClassificacao)
                    .DisplayLenght(3)
                    .UpdateDataSource(_listaClassificacoes);

                LookupImovel = new DXSearchLookUpEditController<Model.Contabilidade.Imovel>();
                LookupImovel.Control(ctlImovel)
                    .ValueProperty(x => x.ImovelId)
                    .TextProperty(x => x.Nome)
                    .TextControl(txtImovel)
                    .DisplayLenght(3)
                    .UpdateDataSource(_listaImoveis);
            }
        }

        public void Popular()
        {
        }

        #endregion ITelaEdicao

        /// <summary>
        /// Replaces Entidade with a new Titulo filled from the current controls and also captures
        /// the installment list and issue-date mode that SalvarAsync needs.
        /// </summary>
        public void PopularEntidade()
        {
            Entidade = new Titulo();

            Titulo titulo = Entidade as Titulo;
            titulo.Filial = FilialSingleton.Instancia.FilialLogada;
            titulo.Pessoa = LookUpPessoas.GetSelectedItem();
            titulo.Destinatario = LookUpDestinatarios.GetSelectedItem();
            titulo.Documento = LookUpDocumentos.GetSelectedItem();
            titulo.NotaFiscal = txtNotaFiscal.Text;
            titulo.NumeroTitulo = txtNumeroTitulo.Text;
            titulo.DataEmissao = txtDataEmissao.EditValue.ToDateTime();
            titulo.Historico = txtHistorico.Text;
            titulo.Classificacao = _classificacao;
            // Without accounting integration these controllers are null, so the title's
            // classification and property stay null.
            titulo.ClassificacaoContabil = LookupClassificacao?.GetSelectedItem();
            titulo.Imovel = LookupImovel?.GetSelectedItem();
            // Costs come straight from the cost grid's data source, cast to List<Custo>.
            titulo.Custos = grdCusto.DataSource as List<Custo>;

            // The installments are kept in a field and not on the title, because Parcelar receives
            // them as an argument.
            _parcelas = grdParcelas.DataSource as List<Parcela>;

            _modoParcelas = cboDataEmissaoParcelas.SelectedIndex == 0 ? ModoDataEmissaoParcelas.UsarDataEmissaoDoTitulo : ModoDataEmissaoParcelas.UsarDataVencimentoDaParcela;
        }

        /// <summary>
        /// Used for every mode other than Inclusao; the MakeAllDXControlsReadOnly extension is
        /// applied to the form's controls.
        /// </summary>
        public void DesabilitarCampos()
        {

            Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// Resets the title header and both installment panels to their defaults: installments 1 to
        /// 1, interval 30 days, values 0 and the first combo entries. It then empties both grids by
        /// setting their data sources to null.
        /// </summary>
        public void LimparCampos()
        {
            txtNotaFiscal.EditValue = string.Empty;
            txtNumeroTitulo.EditValue = string.Empty;
            txtDataEmissao.EditValue = string.Empty;
            ctlDestinatario.EditValue = null;
            txtHistorico.EditValue = string.Empty;

            cboModoParcelamento.SelectedIndex = 0;

            txtVencimentoBase.EditValue = string.Empty;
            // These defaults pass the zero checks in btnGerarParcelas, so only the due date and
            // the value still need entering.
            txtParcelaInicial.EditValue = 1;
            txtParcelaFinal.EditValue = 1;
            txtValorParcelaIntervalado.EditValue = 0.0M;
            txtIntervalo.EditValue = 30;
            cboDiaFixo.SelectedIndex = 0;

            txtVencimentoParcela.EditValue = string.Empty;
            txtValorParcela.EditValue = 0.0M;
            txtNumeroDocumentoParcela.EditValue = string.Empty;

            ctlClassificacaoContabil.EditValue = null;
            ctlImovel.EditValue = null;

            // A null data source makes Validar report missing installments and costs and makes
            // AtualizarValores show "0,00".
            grdParcelas.DataSource = null;
            grdCusto.DataSource = null;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows a warning, switches tab or focus
        /// to the field at fault and returns false; true means every check passed.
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

            if (txtNumeroTitulo.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o número do documento.");
                this.ChangeFocus(txtNumeroTitulo);
                return false;
            }

            if (!txtDataEmissao.EditValue.ToDateTimeOrNull().HasValue)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Infome a data de emissão.");
                this.ChangeFocus(txtDataEmissao);
                return false;
            }


            // Either a null data source or an empty list counts as no installments, so
            // btnLimparParcelas' empty list is caught here too.
            if (grdParcelas.DataSource == null || (grdParcelas.DataSource as List<Parcela>).Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe as parcelas.");
                this.ChangeFocus(cboModoParcelamento);
                return false;
            }

            if (grdCusto.DataSource == null || (grdCusto.DataSource as List<Custo>).Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o custo.");
                this.ChangeFocus(grdCusto);
                return false;
            }


            // Each installment needs a non-blank document number of at most 30 characters;
            // installments generated from a blank title number fail here.
            foreach (Parcela parcela in grdParcelas.DataSource as List<Parcela>)
            {
                if (parcela.NumeroDocumento.Trim().Equals(string.Empty))
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o número do documento das parcelas.");
                    tabSessoes.SelectedTabPage = pageSessaoParcelamento;
                    this.ChangeFocus(grdParcelas);

                    return false;
                }

                if (parcela.NumeroDocumento.Length > 30)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("O número de documento não pode exceder 30 caracteres.");
                    tabSessoes.SelectedTabPage = pageSessaoParcelamento;
                    this.ChangeFocus(grdParcelas);

                    return false;
                }
            }

            // Totals must match exactly in decimal: installments of 3 × 100 = 300 pass against
            // costs of 200 + 100, but fail against 200 + 90.
            var somaParcelas = (grdParcelas.DataSource as List<Parcela>).Sum(p => p.Valor);
            var somaCustos = (grdCusto.DataSource as List<Custo>).Sum(p => p.Valor);

            if (somaParcelas != somaCustos)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O valor das parcelas difere do valor do custo.\nFavor verificar.");
                this.ChangeFocus(ctlConta);
                return false;
            }


            // Accounting data is optional but all-or-nothing: a chosen classification must match
            // the title's type and needs a property.
            if (LookupClassificacao?.GetSelectedItem() != null)
            {
                var tipoPlanoDeContas = LookupClassificacao.GetSelectedItem().TipoLancamento;

                // Despesa paired with Recebimento, or Receita paired with Pagamento, is rejected.
                if ((tipoPlanoDeContas == TipoLancamentoContabil.Despesa && _classificacao == Classificacao.Recebimento)
                    || (tipoPlanoDeContas == TipoLancamentoContabil.Receita && _classificacao == Classificacao.Pagamento))
                {
                    CustomMessageBox.Instance.ShowWarningMessage("O tipo da classificação contábil não confere com o tipo de lançamento do título.");
                    tabSessoes.SelectedTabPage = pageSessaoContabilidade;
                    this.ChangeFocus(ctlClassificacaoContabil);
                    return false;
                }

                if (LookupImovel.GetSelectedItem() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o imóvel.");
                    tabSessoes.SelectedTabPage = pageSessaoContabilidade;
                    this.ChangeFocus(ctlImovel);
                    return false;
                }
            }

            // A property chosen without a classification is rejected; leaving both empty passes.
            if (LookupImovel?.GetSelectedItem() != null && LookupClassificacao.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a classificação contábil.");
                tabSessoes.SelectedTabPage = pageSessaoContabilidade;
                this.ChangeFocus(ctlClassificacaoContabil);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on a worker thread: Parcelar turns the title and _parcelas into a list of titles,
        /// using _modoParcelas for their issue dates, and each title is stamped with the current
        /// user's id before all are persisted in one PersistirTituloParcelado call.
        /// </summary>
        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                // cria os titulos
                IList<Titulo> titulos = (entidade as Titulo).Parcelar(_parcelas, _modoParcelas);

                foreach (Titulo titulo in titulos)
                {
                    // atualizar auditoria
                    titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                }

                // salva os titulos
                ComandoPersistirTitulo comando = new ComandoPersistirTitulo();
                comando.PersistirTituloParcelado(titulos);
            });
        }

        #region Eventos

        /// <summary>
        /// Validates the interval-panel inputs, then replaces the installment grid with a freshly
        /// generated run of installments.
        /// </summary>
        private void btnGerarParcelas_Click(object sender, EventArgs e)
        {
            if (!txtVencimentoBase.Text.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de vencimento.");
                this.ChangeFocus(txtVencimentoBase);
                return;
            }

            // ToIntOrZero turns empty or non-numeric input into 0, so those cases are reported as
            // missing.
            if (txtParcelaFinal.EditValue.ToIntOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a quantidade de parcelas.");
                this.ChangeFocus(txtParcelaFinal);
                return;
            }

            if (txtParcelaInicial.EditValue.ToIntOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a parcela inicial.");
                this.ChangeFocus(txtParcelaInicial);
                return;
            }

            if (txtIntervalo.EditValue.ToIntOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a quantidade de dias entre as parcelas.");
                this.ChangeFocus(txtIntervalo);
                return;
            }

            if (txtValorParcelaIntervalado.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor total.");
                this.ChangeFocus(txtValorParcelaIntervalado);
                return;
            }

            // The start may equal the end: start 3 and end 5 give installments 3, 4 and 5, while
            // start 5 and end 3 is refused.
            if (txtParcelaInicial.EditValue.ToInt() > txtParcelaFinal.EditValue.ToInt())
            {
                CustomMessageBox.Instance.ShowWarningMessage("A parcela inicial não pode ser superior à quantidade de parcelas.");
                this.ChangeFocus(txtParcelaInicial);
                return;
            }

            int parcelaInicial = txtParcelaInicial.EditValue.ToInt();
            int parcelaFinal = txtParcelaFinal.EditValue.ToInt();
            DateTime vencimento = txtVencimentoBase.EditValue.ToDateTime();
            // The day of the base date is captured before the loop, so fixed-day mode keeps aiming
            // at that same day even after a shorter month.
            var diaFixo = vencimento.Day;


            List<Parcela> parcelas = new List<Parcela>();
            // With start 1, end 3, value 500 and the interval option at 30 days, this yields three
            // installments of 500 each, due on the base date, base + 30 days and base + 60 days.
            for (int j = parcelaInicial; j <= parcelaFinal; j++)
            {
                Parcela parcela = new Parcela();
                parcela.NumeroParcela = j;
                // Every generated installment takes the title number as its document number.
                parcela.NumeroDocumento = txtNumeroTitulo.Text;
                parcela.DataVencimento = vencimento;
                // Each installment gets the full field value, so the total is that value times the
                // number of installments.
                parcela.Valor = txtValorParcelaIntervalado.EditValue.ToDecimal();

                parcelas.Add(parcela);

                if (cboDiaFixo.SelectedIndex == 0)
                {
                    vencimento = vencimento.Adicionar30DiasFixo(diaFixo);
                }
                else
                {
                    vencimento = vencimento.AddDays(txtIntervalo.EditValue.ToInt());
                }
            }

            // A new list replaces whatever was in the grid, including installments added by hand.
            grdParcelas.DataSource = parcelas;
            grdParcelas.RefreshDataSource();

            AtualizarValores();
        }

        /// <summary>
        /// Appends one installment to the current list, or to a new list when the grid has none,
        /// then renumbers the whole list.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (!txtVencimentoParcela.Text.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de vencimento da parcela.");
                this.ChangeFocus(txtVencimentoParcela);
                return;
            }

            if (txtValorParcela.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor da parcela.");
                this.ChangeFocus(txtValorParcela);
                return;
            }

            if (txtNumeroDocumentoParcela.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o número do documento.");
                this.ChangeFocus(txtNumeroDocumentoParcela);
                return;
            }

            var parcelas = grdParcelas.DataSource as List<Parcela>;
            if (parcelas == null)
            {
                parcelas = new List<Parcela>();
            }

            Parcela parcela = new Parcela();
            parcela.DataVencimento = txtVencimentoParcela.EditValue.ToDateTime();
            parcela.Valor = txtValorParcela.EditValue.ToDecimal();
            parcela.NumeroDocumento = txtNumeroDocumentoParcela.Text;

            parcelas.Add(parcela);

            // Every installment is renumbered from 1 in list order, so a generated run starting at
            // 3 becomes 1, 2, 3 after any manual add.
            int count = 1;
            foreach (Parcela p in parcelas)
            {
                p.NumeroParcela = count;
                count++;
            }

            // The interval value field is only ever raised to the running total: with the field at
            // 0, adding 100 and then 50 leaves it at 150.
            if (txtValorParcelaIntervalado.EditValue.ToDecimalOrZero() < parcelas.Sum(x => x.Valor))
            {
                txtValorParcelaIntervalado.EditValue = parcelas.Sum(x => x.Valor);
            }

            grdParcelas.DataSource = parcelas;
            grdParcelas.RefreshDataSource();

            // Focus returns to the due-date field, ready for the next installment.
            this.ChangeFocus(txtVencimentoParcela);

            AtualizarValores();
        }

        private void btnLimparParcelas_Click(object sender, EventArgs e)
        {
            // An empty list rather than null, so later adds and removes work on it directly.
            grdParcelas.DataSource = new List<Parcela>();
            grdParcelas.RefreshDataSource();

            AtualizarValores();
        }

        private void cboModoParcelamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indexes 0 and 1 show a panel; any other index hides both.
            painelIntervalo.Visible = cboModoParcelamento.SelectedIndex == 0;
            painelLivre.Visible = cboModoParcelamento.SelectedIndex == 1;
        }

        /// <summary>
        /// Removes the selected installment when there is one; the remaining installments keep
        /// their numbers.
        /// </summary>
        private void btnRemoverParcela_Click(object sender, EventArgs e)
        {
            if (grdParcelas.GetSelectedItem<Parcela>() == null)
            {
                return;
            }

            var parcelas = grdParcelas.DataSource as List<Parcela>;
            if (parcelas != null)
            {
                parcelas.Remove(grdParcelas.GetSelectedItem<Parcela>());
                grdParcelas.RefreshDataSource();
            }

            AtualizarValores();
        }

        /// <summary>
        /// Requires an account and a positive value, and a crop only when the financial preference
        /// demands one; the result centre and crop may otherwise stay null on the cost.
        /// </summary>
        private void btnAdicionarCusto_Click(object sender, EventArgs e)
        {
            if (LookUpContas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a conta de custo.");
                this.ChangeFocus(ctlConta);
                return;
            }

            if (Preferencias.Instancia.ParametroFinanceiroObrigatorioInformarSafra
                && LookupSafra.GetSelectedItem() == null)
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

            // Costs are appended to the grid's list, or to a new list when the grid has none.
            var custos = grdCusto.DataSource as List<Custo>;
            if (custos == null)
            {
                custos = new List<Custo>();
            }

            Custo custo = new Custo();
            custo.Conta = LookUpContas.GetSelectedItem();
            custo.CentroResultado = LookUpCentros.GetSelectedItem();
            custo.Safra = LookupSafra.GetSelectedItem();
            custo.Valor = txtValorCusto.EditValue.ToDecimal();

            custos.Add(custo);

            grdCusto.DataSource = custos;
            grdCusto.RefreshDataSource();

            this.ChangeFocus(ctlConta);

            AtualizarValores();
        }

        /// <summary>
        /// Shows installment total minus cost total: installments of 300 with costs of 200 show 100
        /// with two decimals, and costs above the installments give a negative number.
        /// </summary>
        private void AtualizarValores()
        {
            var parcelas = grdParcelas.DataSource as IList<Parcela>;
            if (parcelas != null && parcelas.Count > 0)
            {
                var valorParcelas = parcelas.Sum(x => x.Valor);

                var custos = grdCusto.DataSource as IList<Custo>;
                if (custos != null && custos.Count > 0)
                {
                    var valorCustos = custos.Sum(x => x.Valor);
                    lblValorRestante.Text = (valorParcelas - valorCustos).ToString("n2");
                }
                else
                {
                    // With installments but no costs, the whole installment total is still left to
                    // allocate.
                    lblValorRestante.Text = valorParcelas.ToString("n2");
                }
            }
            else
            {
                // With no installments the literal "0,00" is shown, whatever costs exist.
                lblValorRestante.Text = "0,00";
            }
        }

        /// <summary>
        /// Nothing happens unless the grid reports a selected row; the selected Custo is then
        /// removed from the grid's list.
        /// </summary>
        private void btnRemoverCusto_Click(object sender, EventArgs e)
        {
            if (grdCusto.GetSelectedDataRow() == null)
            {
                return;
            }

            var custos = grdCusto.DataSource as List<Custo>;
            custos.Remove(grdCusto.GetSelectedItem<Custo>());
            grdCusto.DataSource = custos;
            grdCusto.RefreshDataSource();

            AtualizarValores();
        }

        private void btnLimparCusto_Click(object sender, EventArgs e)
        {
            // An empty list rather than null, so Validar's count check still reports missing
            // costs.
            grdCusto.DataSource = new List<Custo>();
            grdCusto.RefreshDataSource();

            AtualizarValores();
        }

        /// <summary>
        /// When adding a title, leaving the invoice field copies it into the title number, but only
        /// if the title number is still blank.
        /// </summary>
        private void txtNotaFiscal_Leave(object sender, EventArgs e)
        {
            if (Modo == ModoTela.Incluir
                && string.IsNullOrWhiteSpace(txtNumeroTitulo.Text))
            {
                txtNumeroTitulo.Text = txtNotaFiscal.Text;
            }
        }

        /// <summary>
        /// When adding a title, entering the installment document field pre-fills it with the title
        /// number if it is blank.
        /// </summary>
        private void txtNumeroDocumentoParcela_Enter(object sender, EventArgs e)
        {
            if (Modo == ModoTela.Incluir
                && string.IsNullOrWhiteSpace(txtNumeroDocumentoParcela.Text))
            {
                txtNumeroDocumentoParcela.Text = txtNumeroTitulo.Text;
            }
        }

        /// <summary>
        /// Shortcut keys: F7 fills the cost value with the remaining amount, so 100 left over
        /// becomes the value of the next cost; F9, F10 and F11 jump to the installment, cost and
        /// accounting tabs.
        /// </summary>
        private void FormTituloNovoMultiplo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                txtValorCusto.EditValue = lblValorRestante.Text.ToDecimalOrZero();
                this.ChangeFocus(txtValorCusto);
            }
            else if (e.KeyCode == Keys.F9)
            {
                this.tabSessoes.SelectedTabPage = this.pageSessaoParcelamento;
                this.ChangeFocus(cboModoParcelamento);
            }
            else if (e.KeyCode == Keys.F10)
            {
                this.ChangeFocus(tabSessoes);
                this.tabSessoes.SelectedTabPage = this.pageSessaoCusto;
                this.ChangeFocus(ctlConta);
            }
            else if (e.KeyCode == Keys.F11)
            {
                this.tabSessoes.SelectedTabPage = this.pageSessaoContabilidade;
                this.ChangeFocus(ctlClassificacaoContabil);
            }
        }

        /// <summary>
        /// Locks both buttons and shows the progress bar; every path that calls this later calls
        /// FinalizarOperacao, or closes the form.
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

            // Salvar is turned back on only in the Incluir or Editar modes; Cancelar is always
            // turned back on.
            btnSalvar.Enabled = (Modo == ModoTela.Incluir || Modo == ModoTela.Editar);
            _progressInfoAdapter.Visible = false;
        }

        /// <summary>
        /// Enter in the history memo is swallowed, so no line break is added, and focus jumps to
        /// the installment tab instead.
        /// </summary>
        private void txtHistorico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                this.ChangeFocus(tabSessoes);
                this.tabSessoes.SelectedTabPage = this.pageSessaoParcelamento;
                this.ChangeFocus(cboModoParcelamento);
            }
        }

        /// <summary>
        /// The plus button opens person registration only when a registration screen was given and
        /// the user holds the ARQ_E_PESSOA permission; after a successful save both person lists
        /// are reloaded and the new person is selected in the lookup that was clicked.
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

                bool sucesso = _telaCadastroPessoa.Mostrar();

                if (!sucesso)
                {
                    return;
                }

                // The lists must be reloaded before the new Id is set, or the lookup would not
                // find the new person.
                await RecarregarPessoas();
                (sender as SearchLookUpEdit).EditValue = _telaCadastroPessoa.Id;
            }
        }

        /// <summary>
        /// Re-queries both person lists on a worker thread and pushes them to their lookups on the
        /// UI thread; buttons are restored on success and on failure.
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
        #endregion

        /// <summary>The recipient defaults to the title's person.</summary>
        private void ctlPessoa_Leave(object sender, EventArgs e)
        {
            // Runs only while no recipient is set, so a recipient chosen earlier is kept.
            if (ctlDestinatario.EditValue == null && ctlPessoa.EditValue != null) ctlDestinatario.EditValue = ctlPessoa.EditValue;
        }

        /// <summary>
        /// Warns when this person already has a title with the typed number; the warning does not
        /// block saving, and a failing check is only logged, not shown.
        /// </summary>
        private async void txtNumeroTitulo_Leave(object sender, EventArgs e)
        {
            if (LookUpPessoas.GetSelectedItem() != null
                &&
                !string.IsNullOrWhiteSpace(txtNumeroTitulo.Text))
            {
                // The person and number are read on the UI thread before the background call uses
                // them.
                Pessoa pessoa = LookUpPessoas.GetSelectedItem();
                string numero = txtNumeroTitulo.Text;
                
                try
                {
                    bool jaExisteTitulo = await Task.Run(() =>
                    {
                        ControladorTitulo controlador = new ControladorTitulo();
                        return controlador.VerificarSeTituloExiste(pessoa, numero);
                    });

                    if (jaExisteTitulo)
                    {
                        CustomMessageBox.Instance.ShowWarningMessage("Já existe um título cadastrado com este número ('"+ txtNumeroTitulo.Text + "')para esta pessoa.");
                    }                                       
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.RegistrarNoLog(ex);
                }
            }
        }

        
    }
}
