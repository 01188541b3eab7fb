using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros.Paginas.Pessoas.FormPessoa;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormTituloNovoMultiplo : XtraForm, ITelaEdicao
    {
        private int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly Model.Classificacao _classificacao;
        private IList<Pessoa> _listaPessoas;
        private IList<Documento> _listaDocumentos;
        private IList<Pessoa> _listaDestinatarios;
        private IList<Conta> _listaContas;
        private IList<CentroResultado> _listaCentros;
        private IList<Model.Producao.Safra> _listaSafra;
        private IList<Model.Contabilidade.ClassificacaoContabil> _listaClassificacoes;
        private IList<Model.Contabilidade.Imovel> _listaImoveis;
        IList<Parcela> _parcelas;

        private readonly int _pessoaId;

        IDXSearchLookUpEditController<Pessoa> LookUpPessoas { get; set; }
        IDXSearchLookUpEditController<Documento> LookUpDocumentos { get; set; }
        IDXSearchLookUpEditController<Pessoa> LookUpDestinatarios { get; set; }
        IDXSearchLookUpEditController<Conta> LookUpContas { get; set; }
        IDXSearchLookUpEditController<CentroResultado> LookUpCentros { get; set; }
        IDXSearchLookUpEditController<Model.Producao.Safra> LookupSafra { get; set; }
        IDXSearchLookUpEditController<Model.Contabilidade.ClassificacaoContabil> LookupClassificacao { get; set; }
        IDXSearchLookUpEditController<Model.Contabilidade.Imovel> LookupImovel { get; set; }

        private ITelaCadastro _telaCadastroPessoa;

        private ModoDataEmissaoParcelas _modoParcelas;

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
        private DevExpress.XtraEditors.ComboBoxEdit cboModoParcelamento;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl painelIntervalo;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ComboBoxEdit cboDiaFixo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtIntervalo;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SimpleButton btnGerarParcelas;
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

        public FormTituloNovoMultiplo(object id, ModoTela modo, ITelaGrid telaGrid, Model.Classificacao classificacao, ITelaCadastro telaCadastroPessoa, int pessoaId = 0)
        {
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            // An id that cannot be read as a number becomes 0.
            _id = id.ToIntOrZero();
            _telaCadastroPessoa = telaCadastroPessoa;
            Modo = modo;
            TelaGrid = telaGrid;
            _classificacao = classificacao;
            _pessoaId = pessoaId;

            // The integration flag is read once, when the form is built. Changing it during the
            // session has no effect on a form that is already open.
            _usarIntegracaoContabil = FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil;

            // Despesa means a payable title, and every other classification is treated as a
            // receivable.
            Text = _classificacao == Model.Classificacao.Despesa ? "Título a pagar - parcelado" : "Título a receber - parcelado";

            // The revenue-source column is shown for receivables and the cost-centre column for
            // payables. The two columns are never visible together.
            colFonteReceita.Visible = _classificacao == Model.Classificacao.Receita;
            colCentroCusto.Visible = _classificacao == Model.Classificacao.Despesa;

            // This sets the instalment mode before the form loads, so the panels and controls that
            // depend on the mode start from the first option.
            cboModoParcelamento.SelectedIndex = 0;

            // The accounting tab is shown only when the branch uses the accounting integration,
            // matching the data loaded below.
            pageSessaoContabilidade.PageVisible = _usarIntegracaoContabil;

            // Both panels share the same spot on the tab, so only one of them should be visible at
            // a time. If the designer layout moves painelIntervalo, painelLivre moves with it.
            painelLivre.Location = new Point(painelIntervalo.Location.X, painelIntervalo.Location.Y);
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            // In view-only mode the cancel button simply closes the form, and saving is hidden.
            btnCancelar.Text = Modo == ModoTela.Consulta ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Consulta;

            // The busy state starts before the fields are cleared and the data is loaded, so the
            // user cannot act on half-filled lookups.
            IniciarOperacao();
            LimparCampos();

            cboDataEmissaoParcelas.SelectedIndex = 0;

            try
            {
                await CarregarDependenciasAsync();

                PopularDependencias();

                // A fresh entity is created only after the dependencies load without error. If
                // loading fails, the form closes without ever holding one.
                Entidade = new Titulo();

                // The preselected person is applied only after PopularDependencias has filled the
                // lookup. Setting EditValue earlier would find no matching row. A value of 0 means
                // no person is preselected.
                if (_pessoaId > 0)
                {
                    ctlPessoa.EditValue = _pessoaId;
                }

                // The progress bar is hidden only after the lookups are populated.
                _progressInfoAdapter.Visible = false;

                btnCancelar.Enabled = true;

                // Only an inclusion enables saving. Every other mode leaves the fields disabled.
                if (Modo == ModoTela.Inclusao)
                {
                    btnSalvar.Enabled = true;
                    FormExtensions.ChangeFocus(this, ctlPessoa);
                }
                else
                {
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                // If loading fails, the busy state is ended and the error reported before the form
                // closes. The user never sees a form with empty lookups.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);

                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // View-only mode has nothing to lose, so it closes without asking.
            if (Modo == ModoTela.Consulta)
            {
                Close();
                return;
            }

            // Answering No leaves the form open with its data untouched.
            if (CustomMessageBox.Instance.ShowQuestionMessage("Confirma saída?", "Sair?")
                == DialogResult.Yes)
            {
                Close();
                return;
            }
        }

        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validation runs before the busy state starts, so a failed check leaves the controls
            // usable.
            if (!Validar())
            {
                return;
            }

            IniciarOperacao();

            try
            {
                PopularEntidade();
                await SalvarAsync(Entidade);
                // This flag is set as soon as the save succeeds. If the refresh of the calling
                // list then fails, the caller still knows data changed.
                DadosModificados = true;

                // There may be no calling list. When one exists, it is refreshed after each
                // successful save.
                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }

                // In inclusion mode the form stays open with a new empty entity, so the next entry
                // can be typed straight away. Any other mode closes after saving.
                if (Modo == ModoTela.Inclusao)
                {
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
                // Any other failure goes to the central error handler, and the form stays open.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #region ITelaEdicao

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }

        public async Task CarregarDependenciasAsync()
        {
            // Every query runs on a pool thread so the form stays responsive. The lists are only
            // assigned here and are bound to controls only after the await. The await resumes on
            // the UI thread, so PopularDependencias must run after it and never inside this
            // lambda.
            await Task.Run(() =>
            {
                var stopwatch = new AdvancedStopwatch();

                // People are queried twice, so the payer and the recipient lookups each get their
                // own list instead of sharing one source.
                _listaPessoas = new Business.Cadastros.ControladorPessoa().Consultar().ToList();

                stopwatch.RegisterMeasure("_listaPessoas");

                _listaDestinatarios = new Business.Cadastros.ControladorPessoa().Consultar().ToList();

                stopwatch.RegisterMeasure("_listaDestinatarios");

                // The sign passed depends on the entry type. Receita asks for Sinal.Mais, and
                // anything else asks for Sinal.Menos. Documents, accounts and result centres all
                // come from this one query.
                var lista = new Business.Financeiro.Consultas.ConsultaDependenciasDeTitulo().Executar(_classificacao == Model.Classificacao.Receita ? Sinal.Mais :
                    Sinal.Menos);

                _listaDocumentos = lista.Documentos;

                // Only active accounts can be chosen. An inactive account already on record will
                // not appear in the list.
                _listaContas = lista.Contas.Where(x => x.Ativo == true).ToList();

                // Closed result centres are left out, so costs can only be spread over open ones.
                _listaCentros = lista.CentrosResultado.Where(c => c.Encerrado == false).ToList();

                stopwatch.RegisterMeasure("FachadaTitulo().ConsultarDependencias()");

                _listaSafra = new Business.Producao.ControladorSafra().Consultar().OrderBy(x => x.Nome).ToList();
                stopwatch.RegisterMeasure("_listaSafras");

                // Classifications and properties are loaded only when the branch uses the
                // accounting integration. Otherwise both lists stay null. PopularDependencias
                // checks the same flag, and the two checks must stay in step, or a null list would
                // reach UpdateDataSource.
                if (_usarIntegracaoContabil == true)
                {
                    _listaClassificacoes = new Business.Contabilidade.ControladorClassificacaoContabil().Consultar().OrderBy(x => x.Descricao).ToList();

                    // A payable entry (Despesa) may only pick debit classifications, and a
                    // receivable may only pick credit ones. Any classification other than Despesa
                    // falls into the credit branch.
                    if (_classificacao == Model.Classificacao.Despesa)
                    {
                        _listaClassificacoes = _listaClassificacoes.Where(x => x.TipoLancamento == Model.Contabilidade.TipoLancamentoContabil.Debito).ToList();
                    }
                    else
                    {
                        _listaClassificacoes = _listaClassificacoes.Where(x => x.TipoLancamento == Model.Contabilidade.TipoLancamentoContabil.Credito).ToList();
                    }

                    _listaImoveis = new Business.Contabilidade.ControladorImovel().Consultar().OrderBy(x => x.Nome).ToList();

                    foreach (var imovel in _listaImoveis)
                    {
                        // This strips spaces and punctuation from the loaded entities themselves,
                        // in place, so the lookup shows and searches the bare digits.
                        imovel.InscricaoEstadual = imovel.InscricaoEstadual.LimparEspacosEPontuacao();
                    }

                    stopwatch.RegisterMeasure("Classificações contábeis + imóveis");
                }

                stopwatch.Print();
            });
        }

        /// <summary>
        /// This screen only creates new titles, so there is no entity to load.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            await Task.Run(() => { });
        }

        public void PopularDependencias()
        {
            LookUpPessoas = new DXSearchLookUpEditController<Pessoa>();
            // Both people lookups show the company name and the trade name joined by " / ".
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

            // This is created only under the same flag that loaded its lists. Without the
            // integration, LookupClassificacao and LookupImovel stay null.
            if (_usarIntegracaoContabil == true)
            {
                LookupClassificacao = new DXSearchLookUpEditController<Model.Contabilidade.ClassificacaoContabil>();
                // The classification lookup takes Numero as its value, not a row id. Whatever is
                // read back from this control is that number.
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

        /// <summary>
        /// Nothing needs to be done here, because the fields are filled through the lookups.
        /// </summary>
        public void Popular()
        {
        }

        #endregion ITelaEdicao
    }
}
