/*
 * Declares the controls and state of a DevExpress ribbon main window. FormSistema derives from
 * RibbonForm and implements IRibbonStateManager and ISegurancaOperacoes. Its fields hold the
 * ribbon control with its pages, groups, buttons and drop-down menus, a status bar with text and
 * progress items, a backstage menu, a tabbed document manager, adorner badges and a Windows Forms
 * timer. The class is partial, so these fields merge with every other declaration of FormSistema
 * into one type that all its members share. No field has an initializer, so each reference starts
 * as null and each value field starts at its default until some member assigns it.
 */
#region

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Interfaces;

#endregion

namespace ELLEVIO.UI.Sistema
{
    public partial class FormSistema : RibbonForm, IRibbonStateManager, ISegurancaOperacoes
    {
        /// <summary>
        /// Holds a RibbonPage reference and has no initializer, so it is null until first assigned.
        /// Code that reads it before then must treat null as meaning no earlier page. Because it is
        /// typed as a page, it can store RibbonPage objects such as pageFinanceiro or pageArquivo,
        /// but not RibbonPageGroup objects such as pageRadio.
        /// </summary>
        private RibbonPage _previousSelectedRibbonPage;
        /// <summary>
        /// A bool with no initializer, so it is false when the form is constructed. It keeps
        /// whatever value was last assigned for as long as the form instance lives, because nothing
        /// in the declaration resets it.
        /// </summary>
        private bool _rodandoBackup;
        /// <summary>
        /// The RibbonControl that owns the pages, groups and bar items below. It is internal rather
        /// than private, so any type in the same assembly can reach it through a FormSistema
        /// instance. Narrowing it to private would turn any such access into a compile error.
        /// </summary>
        internal DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        /// <summary>
        /// A RibbonStatusBar is docked along the bottom of the form and is tied to a RibbonControl
        /// through its Ribbon property. Bar items appear on it as links, so a BarStaticItem or
        /// BarEditItem shown there is updated through its single field.
        /// </summary>
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar stbInformacao;
        /// <summary>
        /// A BarAndDockingController supplies shared appearance and behavior settings to every bar
        /// or docking component whose Controller property points at it. One change to this object
        /// therefore restyles all of those components together.
        /// </summary>
        internal DevExpress.XtraBars.BarAndDockingController ctlController;
        /// <summary>
        /// A BarStaticItem shows a caption and an optional image and runs no action when clicked.
        /// Assigning its Caption redraws the text in place, which suits a running message. It is
        /// internal, so other types in the assembly can set it.
        /// </summary>
        internal DevExpress.XtraBars.BarStaticItem lblInformacao;
        /// <summary>
        /// A BarEditItem draws no editor of its own. It shows the editor described by the
        /// repository item in its Edit property, and its value is its EditValue. A marquee progress
        /// bar such as the one on the next line animates continuously without a position, which
        /// fits work of unknown length.
        /// </summary>
        internal DevExpress.XtraBars.BarEditItem prgProgressoInfinito;
        /// <summary>
        /// A repository item only stores editor settings. Several BarEditItem objects can share
        /// one, while each keeps its own EditValue, so a change to the repository item affects
        /// every item that uses it.
        /// </summary>
        internal DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar RepositoryItemMarqueeProgressBar1;
        /// <summary>
        /// The same BarEditItem type as prgProgressoInfinito, named here through the
        /// DevExpress.XtraBars using directive. When its editor is a RepositoryItemProgressBar, the
        /// bar fills in proportion to EditValue between the editor's Minimum and Maximum, which
        /// default to 0 and 100. For example, an EditValue of 25 in that range shows a
        /// quarter-filled bar.
        /// </summary>
        internal BarEditItem prgProgresso;
        /// <summary>
        /// Settings for a determinate progress bar, including Minimum and Maximum. Changing that
        /// range changes how a given EditValue is drawn: with Maximum set to 50, a value of 25
        /// fills half the bar.
        /// </summary>
        internal DevExpress.XtraEditors.Repository.RepositoryItemProgressBar RepositoryItemProgressBar1;
        /// <summary>
        /// Internal like lblInformacao, so types outside FormSistema in the same assembly can
        /// change its caption. The other status labels, lblServidor, lblFilial and lblVersaoApp,
        /// are private and can be changed only from members of this class.
        /// </summary>
        internal DevExpress.XtraBars.BarStaticItem lblUsuario;
        /// <summary>
        /// Settings for a picture editor. A BarEditItem that uses it shows an image, and the image
        /// comes from that BarEditItem's EditValue.
        /// </summary>
        internal DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit RepositoryItemPictureEdit1;
        /// <summary>
        /// A BarMdiChildrenListItem builds its list at run time from the MDI child forms currently
        /// open in the form, so no entries are added by hand. When no child form is open, the list
        /// it drops down is empty.
        /// </summary>
        internal DevExpress.XtraBars.BarMdiChildrenListItem btnQABJanelas;
        /// <summary>
        /// An IContainer disposes each component added to it when the container itself is disposed.
        /// This field has no initializer, so it is null until assigned, and any code that disposes
        /// it has to allow for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Declared with no access modifier, which in a C# class means private, so it behaves like
        /// the private fields around it. A RibbonPageGroup is a titled box of item links inside one
        /// RibbonPage.
        /// </summary>
        DevExpress.XtraBars.Ribbon.RibbonPageGroup groupTesourariaGeral;
        private BarStaticItem lblServidor;
        /// <summary>
        /// A DocumentManager attaches to a form through its MdiParent property and presents that
        /// form's MDI children through its View. With a TabbedView as the view, each child form
        /// opens as a tab rather than as a floating window.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        /// <summary>
        /// The tabbed view presents each document as a tab. Closing a tab closes the child form it
        /// hosts.
        /// </summary>
        private TabbedView tabbedView1;
        /// <summary>
        /// A BackstageViewClientControl is the content panel of a BackstageViewTabItem, and its
        /// controls are visible only while that tab is selected in the backstage menu. Three such
        /// panels are declared in this class: backstageViewClientControl1, 2 and 3.
        /// </summary>
        private BackstageViewClientControl backstageViewClientControl2;
        /// <summary>
        /// A BackstageViewTabItem switches the backstage to its client panel when selected, instead
        /// of running an action.
        /// </summary>
        private BackstageViewTabItem backstageViewTabItem3;
        private BackstageViewClientControl backstageViewClientControl3;
        /// <summary>
        /// Internal, like ribbonControl, so this group and ribgFerramentas on the next line can be
        /// reached from other types in the assembly, for example to hide them or add links to them.
        /// </summary>
        internal RibbonPageGroup ribgOutros;
        internal RibbonPageGroup ribgFerramentas;
        /// <summary>
        /// A BarSubItem is a drop-down menu. Clicking it opens the list of item links it holds
        /// rather than performing an action, so the entries under it are reached one level down.
        /// Its links can themselves point at other BarSubItem objects, which lets menus nest.
        /// </summary>
        private BarSubItem btnRelatorios;
        private BarButtonItem btnRelatorioEntradas;
        private BarButtonItem btnRelatoriosSaidas;
        /// <summary>
        /// A BarButtonItem raises ItemClick when chosen. The event fires for the item and for every
        /// link to it, so one handler serves the button wherever it is placed on the ribbon.
        /// </summary>
        private BarButtonItem btnSair;
        private BarButtonItem btnPreferencias;
        private BarButtonItem btnSeguranca;
        /// <summary>
        /// A RibbonPage shows its groups only while it is the selected page of the ribbon. Setting
        /// its Visible property to false removes the whole page from the tab strip along with its
        /// groups and links.
        /// </summary>
        private RibbonPage pageFinanceiro;
        private RibbonPage pageContabilidade;
        private BarButtonItem btnCadastros_Filiais;
        private BarButtonItem barButtonItem5;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem barButtonItem19;
        private BarButtonItem barButtonItem20;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private BarButtonItem btnEditorSQL;
        private BarButtonItem btnFinanceiroLancamentosBancarios;
        private BarSubItem btnFinanceiroRelatorios;
        private BarButtonItem barButtonItem29;
        private BarButtonItem barButtonItem30;
        /// <summary>
        /// A BackstageViewControl is the full-window application menu opened from the ribbon's
        /// application button. It holds tab items and button items and covers the ribbon pages
        /// while it is open.
        /// </summary>
        private BackstageViewControl backstageViewControl1;
        private BackstageViewClientControl backstageViewClientControl1;
        /// <summary>
        /// A LabelControl shows read-only text through its Text property and does not take keyboard
        /// focus. The labels declared from here to labelControl1 only display values.
        /// </summary>
        private LabelControl lblLicencaInfo;
        private LabelControl lblLicenciadoPara;
        private LabelControl lblTituloValidade;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl lblVersao;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// A PictureEdit shows the image held in its EditValue and draws an empty frame when no
        /// image is assigned.
        /// </summary>
        private PictureEdit pictureEdit1;
        /// <summary>
        /// A BackstageViewButtonItem runs an action through its ItemClick event. A
        /// BackstageViewTabItem such as btnAtalhoAbaSobre, two lines below, instead shows its
        /// client panel when selected.
        /// </summary>
        private BackstageViewButtonItem btnAtalhoSeguranca;
        private BackstageViewButtonItem btnAtalhoTrocarSenha;
        private BackstageViewTabItem btnAtalhoAbaSobre;
        private BackstageViewButtonItem btnAtalhoSair;
        private BarButtonItem btnFinanceiroContasPagar;
        private BarButtonItem btnControleAcesso;
        private BarButtonItem btnTrocarSenha;
        private BarButtonItem btnCopiaSeguranca;
        private BarButtonItem btnContabilidadePlanoContas;
        private BarButtonItem btnContabilidadeHistoricos;
        private BarButtonItem btnContabilidadePartidaSimples;
        private BarButtonItem btnContabilidadePartidaDobrada;
        private BarButtonItem btnContabilidadeLancamentos;
        private BarButtonItem barButtonItem59;
        private BarButtonItem barButtonItem60;
        private BarButtonItem barButtonItem61;
        private BarButtonItem barButtonItem62;
        private BarButtonItem barButtonItem63;
        /// <summary>
        /// A RibbonPageGroup holds links, not the items themselves. The items live in the ribbon's
        /// Items collection, so a single BarButtonItem can be linked from several groups, and
        /// removing one link leaves the item and its other links in place.
        /// </summary>
        private RibbonPageGroup ribbonPageGroup24;
        private RibbonPageGroup ribbonPageGroup25;
        private BarButtonItem btnContabilidadeGrupos;
        private BarButtonItem btnContabilidadeIndices;
        private BarButtonItem btnContabilidadeLancamentoIndices;
        private BarButtonItem btnContabilidadeBens;
        private RibbonPageGroup ribbonPageGroup28;
        private BarButtonItem btnContabilidadeCalcularDepreciacao;
        private BarButtonItem btnContabilidadeLancamentoDepreciacao;
        private BarButtonItem btnContabilidadeRegistrarBaixa;
        private BarSubItem barSubItem3;
        private BarButtonItem btnPessoas;
        private BarButtonItem btnModelosCheques;
        private BarButtonItem barButtonItem74;
        private BarButtonItem btnArquivo_AtualizarSistema;
        private BarSubItem btnFinanceiroCustos;
        private BarButtonItem btnSetores;
        private BarButtonItem btnFonteReceita;
        private BarButtonItem btnCentroCusto;
        private BarButtonItem btnSubnivel1;
        private BarButtonItem btnSubnivel2;
        private BarButtonItem btnSubnivel3;
        private BarButtonItem btnSubnivel4;
        private BarButtonItem btnPlanoContas;
        private BarButtonItem btnFinanceiroBancos;
        private BarButtonItem btnFinanceiroHistoricosPadrao;
        private BarButtonItem btnFinanceiroDocumento;
        private BarButtonItem barButtonItem24;
        private BarButtonItem btnFinanceiroContasReceber;
        private RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem btnFinanceiroTitulosPorPessoa;
        private BarButtonItem btnFinanceiroCarteiras;
        private RibbonPageGroup ribbonPageGroup6;
        /// <summary>
        /// Another RibbonPage. The order in which pages appear comes from their position in the
        /// ribbon's Pages collection, not from the order of these field declarations.
        /// </summary>
        private RibbonPage pageArquivo;
        private BarButtonItem btnFinanceiroContasBancarias;
        private BarButtonItem btnContabilidadePlanoContasReferencial;
        private BarButtonItem btnMunicipios;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem45;
        private BarButtonItem barButtonItem46;
        private BarButtonItem barButtonItem47;
        private BarButtonItem btnEstoqueUnidades;
        private BarButtonItem btnDepositos;
        private BarButtonItem barButtonItem88;
        private RibbonPageGroup ribbonPageGroup12;
        private BarButtonItem btnPaises;
        private BarButtonItem barButtonItem90;
        private RibbonPageGroup ribbonPageGroup15;
        private BarButtonItem btnParametrizacaoPadrao;
        private BarButtonItem btnParametrizacaoFilial;
        private BarButtonItem btnParametrizacaoEstacao;
        private BarButtonItem barButtonItem49;
        private BarButtonItem barButtonItem100;
        private BarButtonItem barButtonItem101;
        private BarButtonItem btnParametrizacaoNumeradores;
        /// <summary>
        /// Another drop-down menu. Hiding a BarSubItem also hides every entry reached through it,
        /// because those entries are only shown as its links.
        /// </summary>
        private BarSubItem btnRelatoriosCadastros;
        private BarButtonItem btnArquivoRelFiliais;
        private BarButtonItem btnArquivoRelDepositos;
        private BarButtonItem btnArquivoRelPessoas;
        private BarButtonItem btnArquivoRelMunicipios;
        private BarButtonItem btnArquivoRelPaises;
        private BarButtonItem btnArquivoRelUnidades;
        private BarButtonItem btnAlineas;
        private RibbonPageGroup ribbonPageGroup16;
        private BarButtonItem btnGrupoOrcamentos;
        private BarButtonItem btnOrcamentos;
        private BarSubItem btnFinanceiroLancamentosDeTitulos;
        private BarButtonItem btnTituloReceberAvulso;
        private BarButtonItem btnTituloReceberMultiplo;
        private BarButtonItem btnTituloPagarAvulso;
        private BarButtonItem btnTituloPagarMultiplo;
        private BarButtonItem btnFinanceiroRelGrupos;
        private BarButtonItem btnFinanceiroRelCentros;
        private BarButtonItem btnFinanceiroRelPlano;
        private BarButtonItem btnFinanceiroRelContasBancarias;
        private BarButtonItem btnFinanceiroRelHistoricos;
        private BarButtonItem btnFinanceiroRelAlineas;
        private BarButtonItem btnFinanceiroRelDocumentos;
        private BarSubItem btnFinanceiroRelContasPagar;
        private BarSubItem btnFinanceiroRelContasReceber;
        private BarSubItem btnFinanceiroRelExtratos;
        private BarButtonItem btnFinanceiroExtratoReal;
        private BarButtonItem btnFinanceiroExtratoConciliado;
        private BarButtonItem btnFinanceiroExtratoNaoConciliado;
        private BarButtonItem btnFinanceiroExtratoPreDatado;
        private BarButtonItem btnFinanceiroExtratoDevolvido;
        private BarButtonItem btnRelatorioFinanceiroContasAPagarAberto;
        private BarButtonItem btnRelatorioFinanceiroContasAPagarQuitado;
        private BarButtonItem barButtonItem33;
        private BarButtonItem btnRelatorioFinanceiroContasAReceberAberto;
        private BarButtonItem btnRelatorioFinanceiroContasAReceberQuitado;
        private BarButtonItem barButtonItem39;
        private BarButtonItem btnFinanceiroRelFinanceiroSintetico;
        private BarButtonItem btnFinanceiroRelFinanceiroPorConta;
        private BarButtonItem btnFinanceiroRelPorGrupoOuCentro;
        private BarButtonItem btnFinanceiroRelFechamentoCaixa;
        private BarButtonItem barButtonItem73;
        private BarButtonItem barButtonItem78;
        private BarButtonItem btnFinanceiroExtratoPorHistorico;
        /// <summary>
        /// A RibbonPage, like pageFinanceiro and pageContabilidade. Each page field refers to one
        /// tab of ribbonControl.
        /// </summary>
        private RibbonPage pageEstoque;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPage pageConvencao;
        private RibbonPageGroup ribbonPageGroup17;
        private BarButtonItem btnEstoqueCategorias;
        private BarButtonItem btnEstoqueProdutos;
        private BarButtonItem btnEstoqueMarcas;
        private BarButtonItem btnEstoqueNFCe;
        private BarButtonItem btnEstoqueNFe;
        private BarButtonItem btnEstoqueInutilizacao;
        private RibbonPageGroup ribbonPageGroup35;
        private BarButtonItem btnConvencaoCampos;
        private BarButtonItem btnConvencaoIgrejas;
        private BarButtonItem btnConvencaoCargos;
        private BarButtonItem btnConvencaoFuncoes;
        private BarButtonItem btnConvencaoEscolaridades;
        private BarButtonItem btnConvencaoFormacao;
        private BarButtonItem btnConvencaoProfissoes;
        private BarButtonItem btnConvencaoOcorrencias;
        private BarButtonItem btnConvencaoMembros;
        private BarButtonItem btnConvencaoInativos;
        private RibbonPageGroup ribbonPageGroup36;
        private BarButtonItem btnConvencaoInscricoes;
        private BarButtonItem btnConvencaoMensalidades;
        private BarSubItem btnConvencaoRelatorios;
        private BarButtonItem barButtonItem136;
        private BarButtonItem btnConvencaoRegistroOcorrencias;
        private BarButtonItem barButtonItem157;
        private BarButtonItem barButtonItem158;
        private BarButtonItem barButtonItem159;
        private BarButtonItem barButtonItem160;
        private BarSubItem btnEstoqueFiscal;
        private BarButtonItem btnEstoqueNCM;
        private BarButtonItem barButtonItem170;
        private BarButtonItem barButtonItem171;
        private BarButtonItem barButtonItem172;
        private BarButtonItem barButtonItem173;
        /// <summary>
        /// A BarSubItem. It adds no action of its own and only groups links to the items it lists.
        /// </summary>
        private BarSubItem btnEstoqueRelatorios;
        private RibbonPageGroup ribbonPageGroup43;
        private BarButtonItem btnFinanceiroContadorDinheiro;
        private RibbonPageGroup ribbonPageGroup44;
        private BarSubItem btnAnalisesFinanceiras;
        private BarButtonItem btnEmail;
        private BarButtonItem barButtonItem93;
        private BarButtonItem barButtonItem102;
        private RibbonPageGroup ribbonPageGroup7;
        private BarSubItem btnEstoqueAnalises;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnFinanceiroBloquearCaixa;
        private BarButtonItem barButtonItem31;
        private BarButtonItem barButtonItem40;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem42;
        private BarButtonItem barButtonItem103;
        private BarButtonItem barButtonItem110;
        private BarButtonItem barButtonItem174;
        private BarButtonItem barButtonItem175;
        private BarButtonItem barButtonItem176;
        private BarButtonItem barButtonItem177;
        private BarButtonItem btnGrupoResultado;
        private BarButtonItem btnCentroResultado;
        private BarSubItem btnFinanceiroAnalises;
        private BarSubItem btnFinanceiroImpressaoDocumentos;
        private BarButtonItem btnFinanceiroChequeAvulso;
        private BarButtonItem btnFinanceiroFormulario;
        private BarButtonItem btnFinanceiroRecibos;
        private RibbonPageGroup ribbonPageGroup9;
        private BarButtonItem btnFinanceiroAnaliseFinanceiroGeral;
        private BarButtonItem btnFinanceiroAnaliseFinanceiroPorConta;
        private BarButtonItem btnFinanceiroAnaliseFinanceiroPorGrupoOuCentro;
        private BarButtonItem btnFinanceiroAnaliseFechamentoCaixa;
        private BarButtonItem barButtonItem184;
        private BarSubItem btnConvencaoDocumentos;
        private BarButtonItem btnConvencaoRemessaCredenciais;
        private BarButtonItem btnConvencaoEmissaoCartas;
        private BarSubItem btnConvencaoAnalises;
        private BarSubItem btnConvencaoEventos;
        private BarButtonItem btnConvencaoExercicios;
        private BarButtonItem btnConvencaoReunioes;
        private BarButtonItem btnConvencaoBoletosInscricao;
        private BarButtonItem btnConvencaoBoletosAnuidades;
        private BarButtonItem btnConvencaoBoletosMensalidades;
        private BarButtonItem btnConvencaoQuadro;
        private BarButtonItem btnIgrejaMovimentoDizimo;
        private BarButtonItem btnIgrejaMovimentoOferta;
        private BarButtonItem barButtonItem134;
        private BarButtonItem barButtonItem147;
        private BarButtonItem barButtonItem148;
        private BarSubItem btnContabilidadeAnalises;
        private BarSubItem btnContabilidadeRelatorios;
        private BarSubItem btnContabilidadeConsultas;
        private BarButtonItem btnContabilidadeConsultaSaldosContas;
        private BarButtonItem btnContabilidadeConsultaFechamentoPlano;
        private BarButtonItem btnContabilidadeConsultaRazaoAnalitico;
        private BarButtonItem btnContabilidadeConsultaSaldoCodigoReduzido;
        private BarButtonItem btnContabilidadeConsultaSaldosMensais;
        private BarButtonItem btnFinanceiroConsultaBoletos;
        private BarButtonItem btnFinanceiroConsultaRemessas;
        private BarButtonItem btnFinanceiroConsultaRetornos;
        private BarButtonItem btnFinanceiroRemessa;
        private BarButtonItem btnFinanceiroRetorno;
        private BarButtonItem btnFinanceiroPosicaoPorPessoa;
        private BarButtonItem btnFinanceiroLiberarCaixa;
        private BarButtonItem btnFinanceiroConsultarSituacao;
        private BarButtonItem btnParametrizacao;
        private BarButtonItem btnFinanceiroAlineas;
        private BarButtonItem btnFinanceiroModeloCheques;
        private BarButtonItem btnSair2;
        private RibbonPageGroup ribbonPageGroup3;
        private LabelControl lblVersaoBanco;
        private LabelControl labelControl6;
        private BarButtonItem btnConvencaoRelatorioCampos;
        private BarButtonItem btnConvencaoRelatorioigrejas;
        private BarButtonItem btnConvencaoRelatorioCargos;
        private BarButtonItem btnConvencaoRelatorioFuncoes;
        private BarButtonItem btnConvencaoRelatorioCidades;
        private BarButtonItem btnConvencaoRelatorioEscolaridades;
        private BarButtonItem btnConvencaoRelatorioFormacoes;
        private BarButtonItem btnConvencaoRelatorioProfissoes;
        private BarButtonItem btnConvencaoRelatorioOcorrencias;
        private BarButtonItem btnConvencaoRelatorioMembros;
        private BarButtonItem btnConvencaoRelatorioInadimplentes;
        private BarButtonItem btnConvencaoRelatorioFichaVELTAVEX;
        private BarButtonItem btnConvencaoRelatorioFichaRALVAVEX;
        private BarSubItem btnConvencaoSistemaSAC;
        private BarButtonItem btnConvencaoSACBoletosInscricao;
        private BarButtonItem btnConvencaoSACBoletosAnuidade;
        private BarButtonItem btnConvencaoSACBoletosMensalidade;
        /// <summary>
        /// An AdornerUIManager draws adorner elements, such as the Badge fields, on a layer above
        /// the form's controls. A badge is drawn only after it is added to the manager's Elements
        /// collection and given a target element to sit on.
        /// </summary>
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager1;
        /// <summary>
        /// A Badge shows short text or an image over its target element. Its text and visibility
        /// can be changed at run time without recreating it. This class declares three of them:
        /// this one, badgeProcurarAtualizacao and badgeAlertaApolices.
        /// </summary>
        private DevExpress.Utils.VisualEffects.Badge badgeAvisoBoletosEmDigitacao;
        private BarButtonItem btnFinanceiroAnaliseConsultaLancamentosCusto;
        private BarButtonItem btnFinanceiroAnaliseConsultaLancamentosCustoReceitas;
        /// <summary>
        /// Typed as RibbonPageGroup, not RibbonPage, so it is a group inside a page despite its
        /// name. It cannot be selected as a page or stored in _previousSelectedRibbonPage.
        /// </summary>
        private RibbonPageGroup pageRadio;
        private BarButtonItem btnFinanceiroContratosRadio;
        private BarButtonItem btnFinanceiroCalculadoraJuros;
        /// <summary>
        /// A further RibbonPage. Its groups, such as ribbonPageGroup4 and ribbonPageGroup10 if
        /// placed on it, show only while it is selected.
        /// </summary>
        private RibbonPage pageAssociacao;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem btnAssociacaoInstituicoes;
        private BarButtonItem btnAssociacaoCursos;
        private BarButtonItem btnAssociacaoMatriculas;
        private RibbonPageGroup ribbonPageGroup10;
        private BarButtonItem btnAssociacaoDocumentos;
        private BarButtonItem btnAssociacaoOcorrencias;
        private BarButtonItem btnAssociacaoVeiculos;
        private BarButtonItem btnAssociacaoGerarDocumento;
        private RibbonPageGroup ribbonPageGroup11;
        private BarButtonItem btnAssociacaoGeracaoBoletos;
        private BarButtonItem btnAssociacaoVariaveis;
        private BarButtonItem btnAssociacaoParametrosFinanceiros;
        private BarButtonItem btnAssociacaoQuadroAssociados;
        private BarSubItem btnAssociacaoAnalises;
        private BarSubItem btnAssociacaoRelatorios;
        private RibbonPageGroup ribbonPageGroup13;
        private RibbonPageGroup ribbonPageGroup14;
        private BarButtonItem btnAssociacaoExercicios;
        private BarButtonItem btnAssociacaoLivroOcorrencias;
        private BarButtonItem btnAssociacaoCategorias;
        private BarButtonItem btnConvencaoRelatorioResultadoReuniao;
        private BarButtonItem btnIgrejaLancamentoCaixaIntegrado;
        private BarButtonItem btnRelatorioIgrejaListaIgrejas;
        private BarButtonItem btnRelatorioIgrejaCargos;
        private BarButtonItem btnRelatorioIgrejaFuncoes;
        private BarButtonItem btnRelatorioIgrejaOcorrencias;
        private BarButtonItem btnRelatorioIgrejaEscolaridades;
        private BarButtonItem btnRelatorioIgrejaFormacoes;
        private BarButtonItem btnRelatorioIgrejaProfissoes;
        private BarButtonItem btnRelatorioIgrejaMembros;
        private BarButtonItem btnRelatorioIgrejaObreiros;
        private BarButtonItem btnRelatorioIgrejaFichaVELTAVEX;
        private BarButtonItem btnRelatorioIgrejaRALVAVEX;
        private BarButtonItem btnRelatorioIgrejaAniversariantes;
        private BarButtonItem btnRelatorioIgrejaAgenda;
        private BarSubItem barSubItem1;
        private BarSubItem barSubItem2;
        private BarButtonItem btnIgrejaRelatorioTesourariaSimplesPlanoContas;
        private BarButtonItem btnIgrejaRelatorioTesourariaSimplesEntradasESaidas;
        private BarButtonItem btnIgrejaRelatorioTesourariaSimplesListagemIndividual;
        private BarButtonItem btnIgrejaRelatorioTesourariaSimplesQuadroDizimistas;
        private BarButtonItem btnIgrejaAgendaCalendario;
        private BarButtonItem btnIgrejaAgendaLista;
        private BarButtonItem btnAssociacaoMensalidadesEmAberto;
        private RibbonPage pageProducao;
        private RibbonPageGroup ribbonPageGroup21;
        private RibbonPageGroup ribbonPageGroup22;
        private BarButtonItem btnProducao_Culturas;
        private BarButtonItem btnProducao_Safras;
        private BarButtonItem btnProducao_Insumos;
        private BarButtonItem btnProducao_CustoOrcado;
        private BarButtonItem btnProducao_Pluviometria;
        private BarButtonItem btnProducao_Plantios;
        private BarSubItem barSubItem4;
        private BarSubItem barSubItem5;
        private BarButtonItem btnProducao_Areas;
        private BarButtonItem barButtonItem41;
        private BarButtonItem barButtonItem43;
        private BarButtonItem btnAssociacaoAlunosMatriculados;
        private BarSubItem btnFinanceiroImportacao;
        private BarButtonItem btnFinanceiroImportacaoChequesProsoft;
        private BarButtonItem btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro;
        private BarButtonItem btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro;
        private BarButtonItem btnIgrejaRelatorioTesourariaEntradasESaidas;
        private BarButtonItem btnIgrejaRelatorioTesourariaListagemIndividual;
        private BarButtonItem btnIgrejaRelatorioTesourariaQuadroDizimistas;
        private BarSubItem barSubItem8;
        private BarSubItem barSubItem7;
        private BarSubItem btnFinanceiroRelatoriosMenuResumo;
        private BarButtonItem btnFinanceiroRelatorio_Resumo_EntradasSaidasPeriodo;
        private BarStaticItem lblFilial;
        private BarButtonItem btnFinanceiroLancamentosCaixaConferencia;
        private BarButtonItem btnFinanceiroAnaliseGraficoProdutividadePorUsuario;
        private BarButtonItem btnArquivoRelatorioEtiquetasPessoas;
        /// <summary>
        /// A RibbonPageGroup. Hiding it through its Visible property hides all its links at once
        /// while leaving the underlying items in the ribbon.
        /// </summary>
        private RibbonPageGroup ribbonConvencaoManutencao;
        private BarButtonItem btnConvencaoManutencaoFotos;
        private BarButtonItem barButtonItem13;
        private BarButtonItem btnArquivoRelatoriosEtiquetasPessoas;
        private BarButtonItem btnConvencaoCadastroProvisorio;
        private RibbonPage pageArmazem;
        private RibbonPageGroup ribbonPageGroup20;
        private RibbonPageGroup ribbonPageGroup26;
        private RibbonPageGroup ribbonPageGroup29;
        private BarButtonItem barButtonItem52;
        private BarButtonItem barButtonItem53;
        private BarButtonItem barButtonItem54;
        private BarButtonItem barButtonItem65;
        private BarButtonItem barButtonItem75;
        private BarButtonItem barButtonItem76;
        private BarButtonItem barButtonItem79;
        private BarButtonItem btnArmazem_Safras;
        private BarButtonItem barButtonItem80;
        private BarSubItem barSubItem10;
        private BarButtonItem barButtonItem81;
        private BarButtonItem barButtonItem82;
        private BarButtonItem barButtonItem83;
        private BarButtonItem barButtonItem84;
        private BarButtonItem barButtonItem85;
        private BarButtonItem barButtonItem86;
        private BarButtonItem barButtonItem87;
        private BarButtonItem barButtonItem51;
        private BarButtonItem barButtonItem91;
        private BarSubItem barSubItem11;
        private BarButtonItem barButtonItem89;
        private BarSubItem barSubItem12;
        private BarButtonItem btnFinanceiroImpressaoImportarPlanilhaParaCheques;
        private BarButtonItem btnContabilidadeEcd;
        private BarButtonItem btnContabilidadeRelatorioPlanoContas;
        private BarButtonItem barButtonItem95;
        private BarButtonItem btnContabilidadeRelatorioHIstoricos;
        private BarButtonItem btnContabilidadeRelatorioListaConferencia;
        private BarButtonItem btnContabilidadeRelatorioDiario;
        private BarButtonItem btnContabilidadeRelatorioRazao;
        private BarButtonItem btnContabilidadeRelatorioBalancete;
        private BarButtonItem btnContabilidadeRelatorioBalancoPatrimonial;
        private BarButtonItem btnContabilidadeRelatorioDRE;
        private BarButtonItem btnContabilidadeRelatorioDLPA;
        private BarButtonItem btnContabilidadeRelatorioTermoAbertura;
        private BarButtonItem btnContabilidadeRelatorioTermoEncerramento;
        private RibbonPageGroup ribbonPageGroup27;
        private RibbonPageGroup ribbonPageGroup34;
        private BarButtonItem btnContabilidadeGerarArquivoLcdpr;
        private BarButtonItem btnContabilidadeLCDPR_Imoveis;
        private BarButtonItem btnCadastros_Moedas;
        private BarButtonItem btnContabilidadeLCDPR_Caixa;
        private BarButtonItem btnContabilidadeLcdprResumoAnual;
        private BarButtonItem btnArquivoAlterarFilial;
        /// <summary>
        /// A BarCheckItem flips its Checked property on each click. When check items share a
        /// nonzero GroupIndex, checking one clears the others with the same index. With GroupIndex
        /// 0, each of these five theme items toggles on its own.
        /// </summary>
        private BarCheckItem btnArquivoTema_Azul;
        private BarCheckItem btnArquivoTema_CinzaEscuro1;
        private BarCheckItem btnArquivoTema_CinzaEscuro2;
        private BarCheckItem btnArquivoTema_Preto;
        private BarCheckItem btnArquivoTema_Vermelho;
        private BarButtonItem btnContabilidade_RelatorioCaixaLCDPR;
        private RibbonPageGroup ribbonPageGroup37;
        private RibbonPageGroup ribbonPageGroup38;
        private RibbonPageGroup ribbonPageGroup39;
        private RibbonPageGroup ribbonPageGroup40;
        private RibbonPageGroup ribbonPageGroup41;
        private RibbonPageGroup ribbonPageGroup42;
        private RibbonPageGroup ribbonPageGroup45;
        private RibbonPageGroup ribbonPageGroup47;
        private BarButtonItem btnContabilidade_RelatorioParticipantesCadastroIncompleto;
        private BarButtonItem btnArquivo_Benchmark;
        /// <summary>
        /// A RibbonPage; groups ribbonPageGroup48 through ribbonPageGroup54 are declared right
        /// after it.
        /// </summary>
        private RibbonPage pageIgreja;
        private RibbonPageGroup ribbonPageGroup48;
        private RibbonPageGroup ribbonPageGroup49;
        private RibbonPageGroup ribbonPageGroup51;
        private RibbonPageGroup ribbonPageGroup52;
        private RibbonPageGroup ribbonPageGroup53;
        private BarButtonItem btnIgreja_Igrejas;
        private BarButtonItem btnIgreja_Funcoes;
        private BarButtonItem btnIgreja_Ocorrencias;
        private BarButtonItem btnIgreja_Escolaridades;
        private BarButtonItem btnIgreja_Formacoes;
        private BarButtonItem btnIgreja_Profissoes;
        private BarButtonItem btnIgreja_Membros;
        private BarButtonItem btnIgreja_Inativos;
        private BarSubItem btnIgreja_MenuDocumentos;
        private BarButtonItem btnIgreja_PlanoContas;
        private BarButtonItem btnIgreja_Caixa;
        private BarButtonItem btnIgreja_QuadroDizimistas;
        private RibbonPageGroup ribbonPageGroup50;
        private BarSubItem btnIgreja_MenuAnalises;
        private BarSubItem btnIgreja_MenuRelatorios;
        private BarButtonItem btnIgreja_CartoesMembro;
        private BarButtonItem btnIgreja_EmissaoCarta;
        private BarButtonItem btnIgreja_CertificadoConsagracao;
        private BarButtonItem btnIgreja_CertificadoApresentacaoCriancas;
        private BarSubItem btnIgreja_Agenda;
        private BarButtonItem btnIgreja_Agenda_Calendario;
        private BarButtonItem btnIgreja_Agenda_Lista;
        private BarButtonItem btnIgreja_Cargos;
        private BarButtonItem btnIgreja_Relatorio_Cargos;
        private BarButtonItem btnIgreja_Relatorio_Funcoes;
        private BarButtonItem btnIgreja_Relatorio_Ocorrencias;
        private BarButtonItem btnIgreja_Relatorio_Escolaridades;
        private BarButtonItem btnIgreja_Relatorio_Formacoes;
        private BarButtonItem btnIgreja_Relatorio_Profissoes;
        private BarButtonItem btnIgreja_Relatorio_Membros;
        private BarButtonItem btnIgreja_Relatorio_Obreiros;
        private BarButtonItem btnIgreja_Relatorio_FichaVELTAVEX;
        private BarButtonItem btnIgreja_Relatorio_Ficha_RALVAVEX;
        private BarButtonItem btnIgreja_Relatorio_Aniversariantes;
        private BarButtonItem btnIgreja_Relatorio_Agenda;
        private BarSubItem btnIgreja_Relatorio_Tesouraria;
        private BarButtonItem btnIgreja_Relatorio_PlanoContas;
        private BarButtonItem btnIgreja_Relatorio_EntradasSaidas;
        private BarButtonItem btnIgreja_Relatorio_ListagemContribuicoesIndividual;
        private BarButtonItem btnIgreja_Relatorio_QuadroDizimistas;
        private BarButtonItem barButtonItem92;
        private BarSubItem barSubItem13;
        private BarButtonItem btnIgreja_Relatorio_FichaMembro;
        private RibbonPageGroup ribbonPageGroup54;
        private BarButtonItem btnIgrejaBemMovel;
        private BarButtonItem btnIgrejaBensImoveis;
        private BarButtonItem barButtonItem1;
        private BarButtonItem btnRelatorioigreja_Patrimonio;
        private BarButtonItem btnIgrejas_RelatorioPatrimonio_Moveis;
        private BarButtonItem btnIgrejas_RelatorioPatrimonio_Imoveis;
        private BarSubItem barSubItem14;
        private RibbonPage pageUtilitarios;
        private RibbonPageGroup ribbonPageGroup55;
        private RibbonPageGroup ribbonPageGroup57;
        /// <summary>
        /// A SkinRibbonGalleryBarItem lists the available skins in a ribbon gallery. Picking one
        /// applies it to the DevExpress controls that follow the default look and feel.
        /// </summary>
        private SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        /// <summary>
        /// Lists the color palettes of the active skin. The list follows skin changes, and for a
        /// skin that has no palettes it is empty.
        /// </summary>
        private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private BarButtonItem barButtonItem50;
        private BarButtonItem btnArmazem_Silos;
        private RibbonPageGroup ribbonPageGroup58;
        private BarButtonItem barButtonItem57;
        private BarButtonItem barButtonItem58;
        private BarButtonItem btnFinanceiroCondicoesPagamento;
        private BarButtonItem btnConvencaoRelatorioResultadoAnual;
        private BarButtonItem btnFinanceiroRelatorio_Igreja_EntradasSaidasAnual;
        private BarButtonItem btnFinanceiroRelFinanceiroSinteticoExercicio;
        private BarButtonItem btnCadastros_Propriedades;
        private RibbonPageGroup ribbonPageGroup59;
        private RibbonPageGroup ribbonPageGroup18;
        private RibbonPageGroup ribbonPageGroup60;
        private BarSubItem barSubItem16;
        private BarButtonItem btnEstoqueConversoesUnidadeMedida;
        private BarButtonItem btnEstoqueCores;
        private BarButtonItem btnEstoqueTamanhos;
        private BarButtonItem btnEstoqueGradeProdutos;
        private BarButtonItem btnEstoque_EntradasSaidas;
        /// <summary>
        /// A RibbonPage. A page with no groups linked to it still shows its tab, with an empty
        /// body.
        /// </summary>
        private RibbonPage pageFaturamento;
        private RibbonPageGroup ribbonPageGroup30;
        private BarButtonItem btnEstoque_ConsultarEstoque;
        private BarButtonItem btnProducao_Atividades;
        private RibbonPageGroup ribbonPageGroup23;
        private RibbonPageGroup ribbonPageGroup32;
        private RibbonPageGroup ribbonPageGroup31;
        private BarButtonItem btnProducao_PainelControle;
        private BarButtonItem btnProducao_Patrimonio;
        private BarButtonItem btnProducao_Manutencoes;
        private BarButtonItem btnProducao_Alertas;
        private BarButtonItem btnProducao_CustoRealizado;
        private BarButtonItem btnProducao_Pragas;
        private BarButtonItem barButtonItem36;
        private BarButtonItem barButtonItem37;
        private BarButtonItem btnProducao_Producao;
        private BarButtonItem barButtonItem44;
        private RibbonPageGroup ribbonPageGroup19;
        private BarButtonItem btnProducao_Venda;
        private BarButtonItem barButtonItem69;
        private BarButtonItem barButtonItem70;
        private BarButtonItem barButtonItem71;
        private BarButtonItem barButtonItem72;
        private RibbonPageGroup ribbonPageGroup33;
        private BarButtonItem btnProducaoInfestacao;
        private RibbonPageGroup ribbonPageGroup46;
        private RibbonPageGroup ribbonPageGroup56;
        private BarButtonItem btnUtilitarios_CargaDadosAtividadesAgricolas;
        private BarButtonItem btnEstoque_RelatorioMovimentacaoEstoque;
        private BarButtonItem btnEstoque_RelatorioMovimentacaoItem;
        private BarButtonItem btnEstoque_RelatorioExtratoDeposito;
        private BarButtonItem btnEstoque_RelatorioProdutos;
        private BarButtonItem btnEstoque_RelatorioEstoqueAtual;
        private BarButtonItem btnEstoque_Analise_MovimentacaoItem;
        private BarButtonItem btnProducao_RelatorioAtividades;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem btnProducao_RelatorioPatrimonio;
        private BarButtonItem btnProducao_RelatorioAbastecimentosManutencoes;
        private BarButtonItem barButtonItem8;
        private BarButtonItem bnArquivo_AtualizadorBancoDados;
        /// <summary>
        /// Typed as RibbonPageGroup even though its name starts with page. Like pageRadio, it is a
        /// group of links inside some RibbonPage.
        /// </summary>
        private RibbonPageGroup pageManutencaoSistema;
        /// <summary>
        /// Another adorner badge. It is drawn only while it is registered with adornerUIManager1
        /// and visible, and it overlays whatever element it targets.
        /// </summary>
        private DevExpress.Utils.VisualEffects.Badge badgeProcurarAtualizacao;
        private BarButtonItem btnUtilitarioCustoMedio;
        private RibbonPageGroup ribbonPageGroup61;
        private BarButtonItem btnEstoque_AtualizarCustoMedio;
        private BarButtonItem btnEstoque_AtualizarPrecoCompra;
        private BarButtonItem btnUtilitarios_Estoque_Carga_Exemplo1;
        private BarButtonItem btnUtilitarios_Estoque_Carga_Exemplo2;
        private BarButtonItem btnProducao_RelatorioPropriedades;
        private BarButtonItem btnProducao_RelatorioCulturas;
        private BarButtonItem barButtonItem11;
        private BarButtonItem btnProducao_RelatorioPlantios;
        private BarButtonItem barButtonItem14;
        private BarButtonItem btnProducao_ApolicesSeguro;
        private BarButtonItem btnProducao_RelatorioApolices;
        private BarSubItem btnProducao_RelatoriosDeApolices;
        private BarButtonItem btnProducao_RelatorioApolices_Todas;
        private BarButtonItem btnProducao_RelatorioApolices_EmVigencia;
        private BarButtonItem btnProducao_RelatorioApolices_Proximos30dias;
        private BarButtonItem btnProducao_RelatorioApolices_Vencidas;
        /// <summary>
        /// A third badge. It is independent of the other two, so changing its text or visibility
        /// does not affect them.
        /// </summary>
        private DevExpress.Utils.VisualEffects.Badge badgeAlertaApolices;
        private BarButtonItem btnFinanceiro_ImportarLiquidosPersonalizado;
        private BarButtonItem btnFinanceiro_ReceitasDespesasPeriodo;
        private BarButtonItem btnFinanceiro_ReceitasDespesasExercicio;
        private BarButtonItem btnContabilidade_Classificacao;
        private BarButtonItem btnContabilidade_LanctosLCDPR_No_Exercicio;
        private BarButtonItem btnContabilidadeLancamentos_No_Exercicio;
        private BarButtonItem btnContabilidadeRelacionaContaBancariaXContaContabil;
        private BarButtonItem btnUtilitarios_TestesIntegracaoFinnceiroContabilidade;
        private RibbonPageGroup ribbonPageGroup62;
        private BarButtonItem btnContabilidadeRelacionaPessoaXParticipante;
        private BarButtonItem btnUtilitarios_CadastroCSV;
        private BarButtonItem btnContabilidade_ClassificacoesContabeisAlfabetica;
        private BarButtonItem btnProducao_RelatorioColheita;
        private BarButtonItem btnSistema_Auditoria;
        /// <summary>
        /// A private BarStaticItem, so only members of FormSistema can change its caption.
        /// </summary>
        private BarStaticItem lblVersaoApp;
        private BarButtonItem btnUtilitarios_ExportarCadastrosConvencao;
        private BarButtonItem btnUtilitarios_ImportacaoCadastrosConvencao;
        private RibbonPageGroup ribbonPageGroup63;
        private BarButtonItem btnProducao_ControleEPI;
        private BarButtonItem btnProducao_RelatorioConsumoEPIs;
        private BarButtonItem btnFinanceiro_ReceitasDespesasPorClassificacaoContabil;
        private BarButtonItem btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread through the message loop, and only
        /// while Enabled is true. Its Interval is in milliseconds, so 60000 gives one tick a
        /// minute. A Tick handler that does long work freezes the window, and ticks due during that
        /// time are not queued up.
        /// </summary>
        private System.Windows.Forms.Timer timerBackup;
        /// <summary>
        /// A determinate progress item separate from prgProgresso. It is private, and
        /// repositoryItemProgressBar2 on the next line can give it a range and look of its own.
        /// </summary>
        private BarEditItem prgCopiaSeguranca;
        /// <summary>
        /// Its own Minimum and Maximum allow this bar's scale to differ from
        /// RepositoryItemProgressBar1's. For example, a Maximum of 10 would let an EditValue of 5
        /// show a half-filled bar.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private BarButtonItem btnContabilidadeReprocessarRegimeCaixa;
        private BarButtonItem btnUtilitarios_EtiquetasNORDAVEL;
        private RibbonPageGroup ribbonPageGroup64;
        private BarButtonItem btnConvencaoProcessarStripe;
        private BarSubItem barSubItem6;
        private BarButtonItem btnContabilidade_ClassificacoesContabeisCodigo;
        private BarButtonItem btnFinanceiro_RelatorioSinteticoAgrupadoPorConta;
        private BarButtonItem btnFinanceiro_RelatorioSinteticoAgrupadoContaDespesas;
        private BarSubItem barSubItem15;
        /// <summary>
        /// A PictureEdit, the second one in this class after pictureEdit1. It shows whatever image
        /// its EditValue holds.
        /// </summary>
        private PictureEdit picLogotipo;
        private BarButtonItem btnUtilitarios_Inscricoes2;
        private RibbonPageGroup ribbonPageGroup65;
        private BarSubItem barSubItem9;
        private BarButtonItem btnContabilidade_SistemaELMEZA_ImportarPlanilha;
        private RibbonPageGroup ribbonPageGroup66;
        private BarButtonItem btnConvencaoInscricoes2;
        private BarButtonItem btnVeltavexRelatorioPresidentesDeCampo;
        private BarButtonItem btnVeltavexRelatorioPresidenteCampoCartaz;
        private BarButtonItem btnFinanceiro_RelatorioFinanceiroGeralPeriodo;
        private BarButtonItem btnFinanceiroTabelas_Agrupadores;
        /// <summary>
        /// The last field of this declaration. Fields never assigned, like every field here, keep
        /// their null default.
        /// </summary>
        private BarButtonItem btnFinanceiroRelatorioFichaDizimista;
    }
}
