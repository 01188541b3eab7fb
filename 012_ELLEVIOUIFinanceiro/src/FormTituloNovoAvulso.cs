using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraTab;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Cadastros.Helpers.FiltroPessoas;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Financeiro.Interfaces;
using ELLEVIO.UI.Financeiro.Relatorios;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormTituloNovoAvulso : XtraForm, ITelaEdicao
    {
        #region Atributos

        private readonly int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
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
        private IList<Custo> _listaCustosOriginal;
        private IList<BaixaDto> _baixas;
        private readonly int _pessoaId;
        private readonly IPreferencias _preferencias;
        private readonly ITelaLancamentosDoCaixa _telaLancamentosDoCaixa;
        private readonly bool _usarIntegracaoContabil;
        private decimal _valorOriginalTitulo;
        private bool _avisoValorZerado;
        private ITelaCadastro _telaCadastroPessoa;
        private bool _dependenciasPopuladas;

        #endregion

        #region Controles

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
        private System.ComponentModel.IContainer components;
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
            // The id is converted to an int, so a missing or non-numeric id becomes 0 and the form
            // opens as a blank title.
            _id = tituloId.ToIntOrZero();
            _preferencias = preferencias;
            _telaCadastroPessoa = telaCadastroPessoa;

            Modo = modo;
            TelaGrid = telaGrid;
            TipoLancamento = classificacao;
            _pessoaId = pessoaId;
            _telaLancamentosDoCaixa = telaLancamentosDoCaixa;

            // This flag is read once from the logged-in branch when the form is built, and it also
            // decides whether the accounting tab is shown.
            _usarIntegracaoContabil = FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil;

            TipoLancamento = classificacao;

            pageContabilidade.PageVisible = _usarIntegracaoContabil;
        }

        #endregion

        #region Propriedades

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
        private Classificacao TipoLancamento { get; set; }

        #endregion

        #region Métodos

      

        /// <summary>
        /// Loads the screen: the buttons stay disabled until FinalizarOperacao runs, so the user
        /// cannot save or cancel while the lookups and the title are still loading. Any failure
        /// while loading is reported and closes the form, so a half-filled screen is never left
        /// open.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            btnCancelar.Text = Modo == ModoTela.Visualizacao ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Visualizacao;
            // The installment number only exists once a title has been saved, so its field is
            // hidden while a title is being included. The title number box is widened from 132 to
            // 184 to take up the freed space.
            lblParcela.Visible = Modo != ModoTela.Inclusao;
            txtParcela.Visible = Modo != ModoTela.Inclusao;
            var larguraNumeroTitulo = Modo == ModoTela.Inclusao ? 184 : 132;
            txtNumeroTitulo.Size = new Size(larguraNumeroTitulo, txtNumeroTitulo.Size.Height);
            cboClassificacaoTitulo.Enabled = Modo == ModoTela.Inclusao;
            // Immediate payment and reconciliation can only be entered when the title is created.
            // Settlements are listed only in view mode, and deleting a settlement is allowed only
            // in edit mode.
            pagePagamento.PageEnabled = Modo == ModoTela.Inclusao;
            pageBaixas.PageVisible = Modo == ModoTela.Visualizacao;
            btnExcluirBaixa.Enabled = Modo == ModoTela.Edicao;

            _progressInfoAdapter.Visible = true;
            try
            {
                LimparCampos();

                await CarregarDependenciasAsync();
                PopularDependencias();

                // Resetting to -1 before choosing the real index makes the selection change fire
                // even when the combo already held that index, so whatever depends on the
                // classification is refreshed on every load.
                cboClassificacaoTitulo.SelectedIndex = -1;
                // Index 0 is used for CP and index 1 for any other classification, so the order of
                // the combo items must match this mapping.
                cboClassificacaoTitulo.SelectedIndex = TipoLancamento == Classificacao.CP ? 0 : 1;
                // A blank Titulo is created first, so Entidade is never null when there is no id
                // to load.
                Entidade = new Titulo();
                // An existing id takes precedence over a preset person; _pessoaId only fills the
                // person lookup when a new title is being entered.
                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }
                else if (_pessoaId > 0)
                {
                    ctlPessoa.EditValue = _pessoaId;
                }

                FinalizarOperacao();

                if (Modo == ModoTela.Inclusao)
                {
                    // The classification combo is only enabled in inclusion mode, so in practice
                    // this branch focuses the combo and the ctlPessoa branch is a fallback.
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
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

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
        /// Saving is refused when the cash register is locked on the settlement date or on the
        /// reconciliation date. Both checks run before PopularEntidade, so a refused save leaves
        /// the entity untouched.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!Validar())
                return;

            IniciarOperacao();

            try
            {
                // The settlement date is tested through the Text of its editor, while the
                // reconciliation date is tested through its EditValue; an empty field skips its
                // check.
                if (txtDataQuitacao.Text.IsDateTime())
                {
                    DateTime dataBaixa = txtDataQuitacao.EditValue.ToDateTime();
                    bool bloqueado = await new ConsultaSituacaoCaixa().VerificarBloqueioAsync(dataBaixa);
                    if (bloqueado)
                    {
                        // These steps undo IniciarOperacao by hand because the early return does
                        // not pass through FinalizarOperacao.
                        btnCancelar.Enabled = true;
                        btnSalvar.Enabled = true;
                        _progressInfoAdapter.Visible = false;
                        CustomMessageBox.Instance.ShowWarningMessage(string.Format("O caixa está bloqueado para modificação na data da baixa: {0:dd/MM/yyyy}.", dataBaixa));
                        return;
                    }
                }
                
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
               
                PopularEntidade();
                await SalvarAsync(Entidade);

                // The flag is set only after a successful save, so the caller can tell whether the
                // grid data changed even after the form is closed.
                DadosModificados = true;
                if (TelaGrid != null)
                    await TelaGrid.AtualizarAsync();

                // In inclusion mode the form stays open with a fresh Titulo and cleared fields, so
                // several titles can be entered in a row. Other modes close the form after saving.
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
                // On failure the form stays open with the entered values, so the user can correct
                // them and save again.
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
        /// Runs all queries off the UI thread. The lists are only assigned here;
        /// PopularDependencias must run afterwards on the UI thread to bind them to the lookups.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                var stopWatch = new AdvancedStopwatch();

                // Código rápido relacionado a Pessoa
                _listaPessoas = new ControladorPessoa().Consultar().ToList();
                stopWatch.RegisterMeasure("_listaPessoas");
                // The recipients are loaded by a separate query rather than sharing the people
                // list, so the two lookups never share the same list instance.
                _listaDestinatarios = new ControladorPessoa().Consultar().ToList();
                stopWatch.RegisterMeasure("_listaDestinatarios");
                // Código pesado no qual o banco de dados é consultado
                (var listaDocumentos, var listaContas, var listaCentros) = new ConsultaDependenciasDeTitulo().Executar();

                _listaDocumentos = listaDocumentos;
                // Only active accounts and result centres that are not closed can be chosen for
                // cost allocation.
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

                // The classification and property lists are loaded only when the branch uses
                // accounting integration. Otherwise they stay null, and the accounting tab is
                // hidden in the constructor.
                if (_usarIntegracaoContabil)
                {
                    _listaClassificacoes = new ControladorClassificacaoContabil()
                        .Consultar()
                        .AsNoTracking()
                        .OrderBy(x => x.Descricao)
                        .ToList();
                    _listaImoveis = new ControladorImovel()
                        .Consultar()
                        .AsNoTracking()
                        .OrderBy(x => x.Nome)
                        .ToList();

                    // The state registration of each property is stripped of spaces and
                    // punctuation before it is shown in the property lookup.
                    foreach (var imovel in _listaImoveis)
                    {
                        imovel.InscricaoEstadual = imovel.InscricaoEstadual.LimparEspacosEPontuacao();
                    }

                    stopWatch.RegisterMeasure("Classificações contábeis + imóveis");
                }

                stopWatch.Print();
            });
        }
        #endregion
    }
}
