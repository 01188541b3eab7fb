using System.ComponentModel;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ELLEVIO.UI.Shared;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Business.Financeiro;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using System.Linq;
using System;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Base;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Business.Contabilidade;
using DevExpress.XtraGrid.Views.BandedGrid;
using ELLEVIO.Business.Cadastros;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormTituloNovoMultiplo : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions carregarEditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions carregarEditorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTituloNovoMultiplo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageGeral = new DevExpress.XtraTab.XtraTabPage();
            this.tabSessoes = new DevExpress.XtraTab.XtraTabControl();
            this.pageSessaoParcelamento = new DevExpress.XtraTab.XtraTabPage();
            this.painelLivre = new DevExpress.XtraEditors.PanelControl();
            this.txtNumeroDocumentoParcela = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.txtValorParcela = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtVencimentoParcela = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.painelIntervalo = new DevExpress.XtraEditors.PanelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.cboDiaFixo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtIntervalo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.btnGerarParcelas = new DevExpress.XtraEditors.SimpleButton();
            this.txtValorParcelaIntervalado = new DevExpress.XtraEditors.TextEdit();
            this.txtParcelaInicial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtParcelaFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtVencimentoBase = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboDataEmissaoParcelas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoverParcela = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparParcelas = new DevExpress.XtraEditors.SimpleButton();
            this.grdParcelas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceParcelas = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colParcela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboModoParcelamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.pageSessaoCusto = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupSafra = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewSafra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupSafra = new DevExpress.XtraEditors.TextEdit();
            this.grdCusto = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCusto = new System.Windows.Forms.BindingSource(this.components);
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblValorRestante = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoverCusto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparCusto = new DevExpress.XtraEditors.SimpleButton();
            this.txtCentroResultado = new DevExpress.XtraEditors.TextEdit();
            this.ctlCentroResultado = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceCentros = new System.Windows.Forms.BindingSource(this.components);
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCentroResultadoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlerta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtConta = new DevExpress.XtraEditors.TextEdit();
            this.ctlConta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceContas = new System.Windows.Forms.BindingSource(this.components);
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoReduzido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFonteReceita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentroCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdicionarCusto = new DevExpress.XtraEditors.SimpleButton();
            this.txtValorCusto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.pageSessaoContabilidade = new DevExpress.XtraTab.XtraTabPage();
            this.ctlImovel = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImovelId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMunicipio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAFIR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAEPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInscricaoEstadual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoExploracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentualParticipacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImovel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricaoClassificacao = new DevExpress.XtraEditors.TextEdit();
            this.ctlClassificacaoContabil = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceClassificacoes = new System.Windows.Forms.BindingSource(this.components);
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContaParaCreditar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContaParaDebitar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoricoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtDestinatario = new DevExpress.XtraEditors.TextEdit();
            this.ctlDestinatario = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceDestinatarios = new System.Windows.Forms.BindingSource(this.components);
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtHistorico = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.ctlDocumento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceDocumentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtNotaFiscal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroTitulo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.ctlPessoa = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourcePessoas = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataEmissao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSessoes)).BeginInit();
            this.tabSessoes.SuspendLayout();
            this.pageSessaoParcelamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.painelLivre)).BeginInit();
            this.painelLivre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoParcela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorParcela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVencimentoParcela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.painelIntervalo)).BeginInit();
            this.painelIntervalo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiaFixo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorParcelaIntervalado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelaInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelaFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVencimentoBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataEmissaoParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModoParcelamento.Properties)).BeginInit();
            this.pageSessaoCusto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupSafra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSafra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupSafra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCentroResultado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCentroResultado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCentros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorCusto.Properties)).BeginInit();
            this.pageSessaoContabilidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlImovel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImovel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoClassificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlClassificacaoContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClassificacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDestinatarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotaFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(997, 1);
            this.Panel2.TabIndex = 77;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageGeral;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(974, 667);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageGeral});
            // 
            // pageGeral
            // 
            this.pageGeral.Controls.Add(this.tabSessoes);
            this.pageGeral.Controls.Add(this.txtDestinatario);
            this.pageGeral.Controls.Add(this.ctlDestinatario);
            this.pageGeral.Controls.Add(this.labelControl12);
            this.pageGeral.Controls.Add(this.txtHistorico);
            this.pageGeral.Controls.Add(this.labelControl9);
            this.pageGeral.Controls.Add(this.txtDocumento);
            this.pageGeral.Controls.Add(this.ctlDocumento);
            this.pageGeral.Controls.Add(this.labelControl8);
            this.pageGeral.Controls.Add(this.txtNotaFiscal);
            this.pageGeral.Controls.Add(this.labelControl7);
            this.pageGeral.Controls.Add(this.txtNumeroTitulo);
            this.pageGeral.Controls.Add(this.labelControl6);
            this.pageGeral.Controls.Add(this.txtPessoa);
            this.pageGeral.Controls.Add(this.ctlPessoa);
            this.pageGeral.Controls.Add(this.labelControl5);
            this.pageGeral.Controls.Add(this.txtDataEmissao);
            this.pageGeral.Controls.Add(this.labelControl1);
            this.pageGeral.Name = "pageGeral";
            this.pageGeral.Size = new System.Drawing.Size(972, 665);
            this.pageGeral.Text = "Geral  (F9)";
            // 
            // tabSessoes
            // 
            this.tabSessoes.Location = new System.Drawing.Point(16, 206);
            this.tabSessoes.Name = "tabSessoes";
            this.tabSessoes.SelectedTabPage = this.pageSessaoParcelamento;
            this.tabSessoes.Size = new System.Drawing.Size(936, 450);
            this.tabSessoes.TabIndex = 17;
            this.tabSessoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageSessaoParcelamento,
            this.pageSessaoCusto,
            this.pageSessaoContabilidade});
            // 
            // pageSessaoParcelamento
            // 
            this.pageSessaoParcelamento.Controls.Add(this.painelLivre);
            this.pageSessaoParcelamento.Controls.Add(this.painelIntervalo);
            this.pageSessaoParcelamento.Controls.Add(this.cboDataEmissaoParcelas);
            this.pageSessaoParcelamento.Controls.Add(this.labelControl11);
            this.pageSessaoParcelamento.Controls.Add(this.btnRemoverParcela);
            this.pageSessaoParcelamento.Controls.Add(this.btnLimparParcelas);
            this.pageSessaoParcelamento.Controls.Add(this.grdParcelas);
            this.pageSessaoParcelamento.Controls.Add(this.cboModoParcelamento);
            this.pageSessaoParcelamento.Controls.Add(this.labelControl14);
            this.pageSessaoParcelamento.Name = "pageSessaoParcelamento";
            this.pageSessaoParcelamento.Size = new System.Drawing.Size(934, 419);
            this.pageSessaoParcelamento.Text = "&Valor e parcelamento - F9";
            // 
            // painelLivre
            // 
            this.painelLivre.Controls.Add(this.txtNumeroDocumentoParcela);
            this.painelLivre.Controls.Add(this.labelControl21);
            this.painelLivre.Controls.Add(this.btnAdicionar);
            this.painelLivre.Controls.Add(this.txtValorParcela);
            this.painelLivre.Controls.Add(this.labelControl16);
            this.painelLivre.Controls.Add(this.txtVencimentoParcela);
            this.painelLivre.Controls.Add(this.labelControl15);
            this.painelLivre.Location = new System.Drawing.Point(507, 7);
            this.painelLivre.Name = "painelLivre";
            this.painelLivre.Size = new System.Drawing.Size(900, 72);
            this.painelLivre.TabIndex = 5;
            this.painelLivre.Visible = false;
            // 
            // txtNumeroDocumentoParcela
            // 
            this.txtNumeroDocumentoParcela.EnterMoveNextControl = true;
            this.txtNumeroDocumentoParcela.Location = new System.Drawing.Point(206, 35);
            this.txtNumeroDocumentoParcela.Name = "txtNumeroDocumentoParcela";
            this.txtNumeroDocumentoParcela.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroDocumentoParcela.Properties.MaxLength = 20;
            this.txtNumeroDocumentoParcela.Size = new System.Drawing.Size(127, 28);
            this.txtNumeroDocumentoParcela.TabIndex = 5;
            this.txtNumeroDocumentoParcela.Enter += new System.EventHandler(this.txtNumeroDocumentoParcela_Enter);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(206, 16);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(108, 13);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "Número do documento";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(364, 35);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(99, 23);
            this.btnAdicionar.TabIndex = 6;
            this.btnAdicionar.Text = "&Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // txtValorParcela
            // 
            this.txtValorParcela.EditValue = "";
            this.txtValorParcela.EnterMoveNextControl = true;
            this.txtValorParcela.Location = new System.Drawing.Point(103, 35);
            this.txtValorParcela.Name = "txtValorParcela";
            this.txtValorParcela.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorParcela.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorParcela.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorParcela.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorParcela.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorParcela.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtValorParcela.Properties.MaskSettings.Set("mask", "n2");
            this.txtValorParcela.Size = new System.Drawing.Size(97, 28);
            this.txtValorParcela.TabIndex = 3;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(103, 16);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(77, 13);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Valor da parcela";
            // 
            // txtVencimentoParcela
            // 
            this.txtVencimentoParcela.EditValue = "";
            this.txtVencimentoParcela.EnterMoveNextControl = true;
            this.txtVencimentoParcela.Location = new System.Drawing.Point(16, 35);
            this.txtVencimentoParcela.Name = "txtVencimentoParcela";
            this.txtVencimentoParcela.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVencimentoParcela.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVencimentoParcela.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVencimentoParcela.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtVencimentoParcela.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtVencimentoParcela.Size = new System.Drawing.Size(81, 28);
            this.txtVencimentoParcela.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(16, 16);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(81, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Data vencimento";
            // 
            // painelIntervalo
            // 
            this.painelIntervalo.Controls.Add(this.labelControl24);
            this.painelIntervalo.Controls.Add(this.cboDiaFixo);
            this.painelIntervalo.Controls.Add(this.labelControl10);
            this.painelIntervalo.Controls.Add(this.txtIntervalo);
            this.painelIntervalo.Controls.Add(this.labelControl22);
            this.painelIntervalo.Controls.Add(this.btnGerarParcelas);
            this.painelIntervalo.Controls.Add(this.txtValorParcelaIntervalado);
            this.painelIntervalo.Controls.Add(this.txtParcelaInicial);
            this.painelIntervalo.Controls.Add(this.labelControl13);
            this.painelIntervalo.Controls.Add(this.txtParcelaFinal);
            this.painelIntervalo.Controls.Add(this.labelControl4);
            this.painelIntervalo.Controls.Add(this.txtVencimentoBase);
            this.painelIntervalo.Controls.Add(this.labelControl2);
            this.painelIntervalo.Location = new System.Drawing.Point(16, 69);
            this.painelIntervalo.Name = "painelIntervalo";
            this.painelIntervalo.Size = new System.Drawing.Size(900, 72);
            this.painelIntervalo.TabIndex = 4;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(421, 16);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(77, 13);
            this.labelControl24.TabIndex = 10;
            this.labelControl24.Text = "Valor da parcela";
            // 
            // cboDiaFixo
            // 
            this.cboDiaFixo.EnterMoveNextControl = true;
            this.cboDiaFixo.Location = new System.Drawing.Point(339, 35);
            this.cboDiaFixo.Name = "cboDiaFixo";
            this.cboDiaFixo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDiaFixo.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboDiaFixo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDiaFixo.Size = new System.Drawing.Size(76, 28);
            this.cboDiaFixo.TabIndex = 9;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(339, 16);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(41, 13);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "Dia fixo?";
            // 
            // txtIntervalo
            // 
            this.txtIntervalo.EditValue = "0";
            this.txtIntervalo.EnterMoveNextControl = true;
            this.txtIntervalo.Location = new System.Drawing.Point(269, 35);
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIntervalo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIntervalo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIntervalo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIntervalo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIntervalo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtIntervalo.Properties.MaskSettings.Set("mask", "n0");
            this.txtIntervalo.Properties.MaxLength = 5;
            this.txtIntervalo.Size = new System.Drawing.Size(64, 28);
            this.txtIntervalo.TabIndex = 7;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(269, 16);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(44, 13);
            this.labelControl22.TabIndex = 6;
            this.labelControl22.Text = "Intervalo";
            // 
            // btnGerarParcelas
            // 
            this.btnGerarParcelas.Location = new System.Drawing.Point(570, 37);
            this.btnGerarParcelas.Name = "btnGerarParcelas";
            this.btnGerarParcelas.Size = new System.Drawing.Size(99, 26);
            this.btnGerarParcelas.TabIndex = 12;
            this.btnGerarParcelas.Text = "&Gerar parcelas";
            this.btnGerarParcelas.Click += new System.EventHandler(this.btnGerarParcelas_Click);
            // 
            // txtValorParcelaIntervalado
            // 
            this.txtValorParcelaIntervalado.EditValue = "0";
            this.txtValorParcelaIntervalado.EnterMoveNextControl = true;
            this.txtValorParcelaIntervalado.Location = new System.Drawing.Point(421, 35);
            this.txtValorParcelaIntervalado.Name = "txtValorParcelaIntervalado";
            this.txtValorParcelaIntervalado.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorParcelaIntervalado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorParcelaIntervalado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorParcelaIntervalado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorParcelaIntervalado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorParcelaIntervalado.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtValorParcelaIntervalado.Properties.MaskSettings.Set("mask", "n2");
            this.txtValorParcelaIntervalado.Size = new System.Drawing.Size(104, 28);
            this.txtValorParcelaIntervalado.TabIndex = 11;
            // 
            // txtParcelaInicial
            // 
            this.txtParcelaInicial.EditValue = "0";
            this.txtParcelaInicial.EnterMoveNextControl = true;
            this.txtParcelaInicial.Location = new System.Drawing.Point(103, 35);
            this.txtParcelaInicial.Name = "txtParcelaInicial";
            this.txtParcelaInicial.Properties.Appearance.Options.UseTextOptions = true;
            this.txtParcelaInicial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtParcelaInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtParcelaInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtParcelaInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtParcelaInicial.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtParcelaInicial.Properties.MaskSettings.Set("mask", "n0");
            this.txtParcelaInicial.Properties.MaxLength = 5;
            this.txtParcelaInicial.Size = new System.Drawing.Size(77, 28);
            this.txtParcelaInicial.TabIndex = 3;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(103, 16);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(63, 13);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "Parcela inicial";
            // 
            // txtParcelaFinal
            // 
            this.txtParcelaFinal.EditValue = "0";
            this.txtParcelaFinal.EnterMoveNextControl = true;
            this.txtParcelaFinal.Location = new System.Drawing.Point(186, 35);
            this.txtParcelaFinal.Name = "txtParcelaFinal";
            this.txtParcelaFinal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtParcelaFinal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtParcelaFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtParcelaFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtParcelaFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtParcelaFinal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtParcelaFinal.Properties.MaskSettings.Set("mask", "n0");
            this.txtParcelaFinal.Properties.MaxLength = 5;
            this.txtParcelaFinal.Size = new System.Drawing.Size(77, 28);
            this.txtParcelaFinal.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(186, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Parcela final";
            // 
            // txtVencimentoBase
            // 
            this.txtVencimentoBase.EditValue = "";
            this.txtVencimentoBase.EnterMoveNextControl = true;
            this.txtVencimentoBase.Location = new System.Drawing.Point(16, 35);
            this.txtVencimentoBase.Name = "txtVencimentoBase";
            this.txtVencimentoBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVencimentoBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVencimentoBase.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVencimentoBase.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtVencimentoBase.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtVencimentoBase.Size = new System.Drawing.Size(81, 28);
            this.txtVencimentoBase.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Data vencimento";
            // 
            // cboDataEmissaoParcelas
            // 
            this.cboDataEmissaoParcelas.EditValue = "";
            this.cboDataEmissaoParcelas.EnterMoveNextControl = true;
            this.cboDataEmissaoParcelas.Location = new System.Drawing.Point(202, 35);
            this.cboDataEmissaoParcelas.Name = "cboDataEmissaoParcelas";
            this.cboDataEmissaoParcelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDataEmissaoParcelas.Properties.Items.AddRange(new object[] {
            "Usar data de emissão do título",
            "Usar data de vencimento da parcela"});
            this.cboDataEmissaoParcelas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDataEmissaoParcelas.Size = new System.Drawing.Size(229, 28);
            this.cboDataEmissaoParcelas.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(202, 16);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(142, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Data de emissão das parcelas";
            // 
            // btnRemoverParcela
            // 
            this.btnRemoverParcela.Location = new System.Drawing.Point(712, 385);
            this.btnRemoverParcela.Name = "btnRemoverParcela";
            this.btnRemoverParcela.Size = new System.Drawing.Size(99, 26);
            this.btnRemoverParcela.TabIndex = 7;
            this.btnRemoverParcela.Text = "Remover";
            this.btnRemoverParcela.Click += new System.EventHandler(this.btnRemoverParcela_Click);
            // 
            // btnLimparParcelas
            // 
            this.btnLimparParcelas.Location = new System.Drawing.Point(817, 385);
            this.btnLimparParcelas.Name = "btnLimparParcelas";
            this.btnLimparParcelas.Size = new System.Drawing.Size(99, 26);
            this.btnLimparParcelas.TabIndex = 8;
            this.btnLimparParcelas.Text = "Limpar";
            this.btnLimparParcelas.Click += new System.EventHandler(this.btnLimparParcelas_Click);
            // 
            // grdParcelas
            // 
            this.grdParcelas.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdParcelas.DataSource = this.bindingSourceParcelas;
            // 
            // grdParcelas.EmbeddedNavigator
            // 
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdParcelas.EmbeddedNavigator.ShowToolTips = false;
            this.grdParcelas.Location = new System.Drawing.Point(16, 147);
            this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdParcelas.MainView = this.gridView2;
            this.grdParcelas.Name = "grdParcelas";
            this.grdParcelas.Size = new System.Drawing.Size(900, 232);
            this.grdParcelas.TabIndex = 6;
            this.grdParcelas.UseEmbeddedNavigator = true;
            this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSourceParcelas
            // 
            this.bindingSourceParcelas.DataSource = typeof(ELLEVIO.Model.Financeiro.Parcela);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colParcela,
            this.colDataVencimento,
            this.colNumeroDocumento,
            this.colValor});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.GridControl = this.grdParcelas;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colParcela
            // 
            this.colParcela.AppearanceCell.Options.UseTextOptions = true;
            this.colParcela.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colParcela.Caption = "Parcela";
            this.colParcela.FieldName = "NumeroParcela";
            this.colParcela.Name = "colParcela";
            this.colParcela.OptionsColumn.FixedWidth = true;
            this.colParcela.Visible = true;
            this.colParcela.VisibleIndex = 0;
            this.colParcela.Width = 96;
            // 
            // colDataVencimento
            // 
            this.colDataVencimento.Caption = "Dt. vencimento";
            this.colDataVencimento.FieldName = "DataVencimento";
            this.colDataVencimento.Name = "colDataVencimento";
            this.colDataVencimento.OptionsColumn.FixedWidth = true;
            this.colDataVencimento.Visible = true;
            this.colDataVencimento.VisibleIndex = 1;
            this.colDataVencimento.Width = 159;
            // 
            // colNumeroDocumento
            // 
            this.colNumeroDocumento.Caption = "Nº documento";
            this.colNumeroDocumento.FieldName = "NumeroDocumento";
            this.colNumeroDocumento.Name = "colNumeroDocumento";
            this.colNumeroDocumento.Visible = true;
            this.colNumeroDocumento.VisibleIndex = 2;
            this.colNumeroDocumento.Width = 251;
            // 
            // colValor
            // 
            this.colValor.AppearanceCell.Options.UseTextOptions = true;
            this.colValor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValor.AppearanceHeader.Options.UseTextOptions = true;
            this.colValor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValor.DisplayFormat.FormatString = "n2";
            this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.OptionsColumn.FixedWidth = true;
            this.colValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "Total: {0:n2}")});
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 3;
            this.colValor.Width = 139;
            // 
            // cboModoParcelamento
            // 
            this.cboModoParcelamento.EnterMoveNextControl = true;
            this.cboModoParcelamento.Location = new System.Drawing.Point(16, 35);
            this.cboModoParcelamento.Name = "cboModoParcelamento";
            this.cboModoParcelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboModoParcelamento.Properties.Items.AddRange(new object[] {
            "Por intervalo",
            "Parcelamento livre"});
            this.cboModoParcelamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboModoParcelamento.Size = new System.Drawing.Size(180, 28);
            this.cboModoParcelamento.TabIndex = 1;
            this.cboModoParcelamento.SelectedIndexChanged += new System.EventHandler(this.cboModoParcelamento_SelectedIndexChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(16, 16);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(109, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "&Modo de parcelamento";
            // 
            // pageSessaoCusto
            // 
            this.pageSessaoCusto.Controls.Add(this.labelControl26);
            this.pageSessaoCusto.Controls.Add(this.ctlLookupSafra);
            this.pageSessaoCusto.Controls.Add(this.txtLookupSafra);
            this.pageSessaoCusto.Controls.Add(this.grdCusto);
            this.pageSessaoCusto.Controls.Add(this.lblValorRestante);
            this.pageSessaoCusto.Controls.Add(this.labelControl25);
            this.pageSessaoCusto.Controls.Add(this.btnRemoverCusto);
            this.pageSessaoCusto.Controls.Add(this.btnLimparCusto);
            this.pageSessaoCusto.Controls.Add(this.txtCentroResultado);
            this.pageSessaoCusto.Controls.Add(this.ctlCentroResultado);
            this.pageSessaoCusto.Controls.Add(this.labelControl3);
            this.pageSessaoCusto.Controls.Add(this.txtConta);
            this.pageSessaoCusto.Controls.Add(this.ctlConta);
            this.pageSessaoCusto.Controls.Add(this.btnAdicionarCusto);
            this.pageSessaoCusto.Controls.Add(this.txtValorCusto);
            this.pageSessaoCusto.Controls.Add(this.labelControl17);
            this.pageSessaoCusto.Controls.Add(this.labelControl18);
            this.pageSessaoCusto.Name = "pageSessaoCusto";
            this.pageSessaoCusto.Size = new System.Drawing.Size(934, 419);
            this.pageSessaoCusto.Text = "Cus&to - F10";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(16, 69);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(26, 13);
            this.labelControl26.TabIndex = 6;
            this.labelControl26.Text = "Safra";
            // 
            // ctlLookupSafra
            // 
            this.ctlLookupSafra.EditValue = "";
            this.ctlLookupSafra.EnterMoveNextControl = true;
            this.ctlLookupSafra.Location = new System.Drawing.Point(16, 88);
            this.ctlLookupSafra.Name = "ctlLookupSafra";
            this.ctlLookupSafra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupSafra.Properties.NullText = "";
            this.ctlLookupSafra.Properties.PopupView = this.gridViewSafra;
            this.ctlLookupSafra.Size = new System.Drawing.Size(106, 28);
            this.ctlLookupSafra.TabIndex = 7;
            // 
            // gridViewSafra
            // 
            this.gridViewSafra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn19,
            this.colDataInicial,
            this.colDataFinal});
            this.gridViewSafra.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSafra.Name = "gridViewSafra";
            this.gridViewSafra.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewSafra.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewSafra.OptionsBehavior.Editable = false;
            this.gridViewSafra.OptionsCustomization.AllowGroup = false;
            this.gridViewSafra.OptionsNavigation.UseTabKey = false;
            this.gridViewSafra.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSafra.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewSafra.OptionsView.ColumnAutoWidth = false;
            this.gridViewSafra.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.DisplayFormat.FormatString = "000";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "SafraId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.FieldName = "Nome";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 400;
            // 
            // colDataInicial
            // 
            this.colDataInicial.Caption = "Data inicial";
            this.colDataInicial.FieldName = "DataInicial";
            this.colDataInicial.Name = "colDataInicial";
            this.colDataInicial.Visible = true;
            this.colDataInicial.VisibleIndex = 2;
            this.colDataInicial.Width = 100;
            // 
            // colDataFinal
            // 
            this.colDataFinal.Caption = "Data final";
            this.colDataFinal.FieldName = "DataFinal";
            this.colDataFinal.Name = "colDataFinal";
            this.colDataFinal.Visible = true;
            this.colDataFinal.VisibleIndex = 3;
            this.colDataFinal.Width = 100;
            // 
            // txtLookupSafra
            // 
            this.txtLookupSafra.EnterMoveNextControl = true;
            this.txtLookupSafra.Location = new System.Drawing.Point(128, 88);
            this.txtLookupSafra.Name = "txtLookupSafra";
            this.txtLookupSafra.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupSafra.Properties.ReadOnly = true;
            this.txtLookupSafra.Size = new System.Drawing.Size(343, 28);
            this.txtLookupSafra.TabIndex = 8;
            this.txtLookupSafra.TabStop = false;
            // 
            // grdCusto
            // 
            this.grdCusto.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdCusto.DataSource = this.bindingSourceCusto;
            // 
            // grdCusto.EmbeddedNavigator
            // 
            this.grdCusto.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdCusto.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCusto.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdCusto.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCusto.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdCusto.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCusto.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdCusto.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCusto.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grdCusto.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdCusto.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grdCusto.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdCusto.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdCusto.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCusto.EmbeddedNavigator.ShowToolTips = false;
            this.grdCusto.Location = new System.Drawing.Point(16, 124);
            this.grdCusto.LookAndFeel.UseWindowsXPTheme = true;
            this.grdCusto.MainView = this.GridView1;
            this.grdCusto.Name = "grdCusto";
            this.grdCusto.Size = new System.Drawing.Size(900, 255);
            this.grdCusto.TabIndex = 12;
            this.grdCusto.UseEmbeddedNavigator = true;
            this.grdCusto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView1});
            // 
            // bindingSourceCusto
            // 
            this.bindingSourceCusto.DataSource = typeof(ELLEVIO.Model.Financeiro.Custo);
            // 
            // GridView1
            // 
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoConta,
            this.colConta,
            this.gridColumn10,
            this.gridColumn16,
            this.colValor1});
            this.GridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridView1.GridControl = this.grdCusto;
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.GridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.GridView1.OptionsBehavior.Editable = false;
            this.GridView1.OptionsCustomization.AllowGroup = false;
            this.GridView1.OptionsNavigation.UseTabKey = false;
            this.GridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.GridView1.OptionsView.ShowFooter = true;
            this.GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoConta
            // 
            this.colCodigoConta.AppearanceCell.Options.UseTextOptions = true;
            this.colCodigoConta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodigoConta.Caption = "Cód. conta";
            this.colCodigoConta.DisplayFormat.FormatString = "00000";
            this.colCodigoConta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCodigoConta.FieldName = "Conta.ContaId";
            this.colCodigoConta.Name = "colCodigoConta";
            this.colCodigoConta.OptionsColumn.FixedWidth = true;
            this.colCodigoConta.Visible = true;
            this.colCodigoConta.VisibleIndex = 0;
            this.colCodigoConta.Width = 70;
            // 
            // colConta
            // 
            this.colConta.Caption = "Nome da conta";
            this.colConta.FieldName = "Conta.Nome";
            this.colConta.Name = "colConta";
            this.colConta.Visible = true;
            this.colConta.VisibleIndex = 1;
            this.colConta.Width = 340;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Centro de resultado";
            this.gridColumn10.FieldName = "CentroResultado.Nome";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 281;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Safra";
            this.gridColumn16.FieldName = "Safra.Nome";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            this.gridColumn16.Width = 167;
            // 
            // colValor1
            // 
            this.colValor1.AppearanceHeader.Options.UseTextOptions = true;
            this.colValor1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValor1.DisplayFormat.FormatString = "n2";
            this.colValor1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor1.FieldName = "Valor";
            this.colValor1.Name = "colValor1";
            this.colValor1.OptionsColumn.FixedWidth = true;
            this.colValor1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "Total: {0:n2}")});
            this.colValor1.Visible = true;
            this.colValor1.VisibleIndex = 4;
            this.colValor1.Width = 120;
            // 
            // lblValorRestante
            // 
            this.lblValorRestante.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblValorRestante.Appearance.Options.UseFont = true;
            this.lblValorRestante.Location = new System.Drawing.Point(109, 391);
            this.lblValorRestante.Name = "lblValorRestante";
            this.lblValorRestante.Size = new System.Drawing.Size(24, 13);
            this.lblValorRestante.TabIndex = 11;
            this.lblValorRestante.Text = "0,00";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(16, 391);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(87, 13);
            this.labelControl25.TabIndex = 10;
            this.labelControl25.Text = "Valor restante: ";
            // 
            // btnRemoverCusto
            // 
            this.btnRemoverCusto.Location = new System.Drawing.Point(714, 385);
            this.btnRemoverCusto.Name = "btnRemoverCusto";
            this.btnRemoverCusto.Size = new System.Drawing.Size(99, 26);
            this.btnRemoverCusto.TabIndex = 13;
            this.btnRemoverCusto.Text = "Remover";
            this.btnRemoverCusto.Click += new System.EventHandler(this.btnRemoverCusto_Click);
            // 
            // btnLimparCusto
            // 
            this.btnLimparCusto.Location = new System.Drawing.Point(819, 385);
            this.btnLimparCusto.Name = "btnLimparCusto";
            this.btnLimparCusto.Size = new System.Drawing.Size(99, 26);
            this.btnLimparCusto.TabIndex = 14;
            this.btnLimparCusto.Text = "Limpar";
            this.btnLimparCusto.Click += new System.EventHandler(this.btnLimparCusto_Click);
            // 
            // txtCentroResultado
            // 
            this.txtCentroResultado.EnterMoveNextControl = true;
            this.txtCentroResultado.Location = new System.Drawing.Point(588, 35);
            this.txtCentroResultado.Name = "txtCentroResultado";
            this.txtCentroResultado.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCentroResultado.Properties.MaxLength = 60;
            this.txtCentroResultado.Properties.ReadOnly = true;
            this.txtCentroResultado.Size = new System.Drawing.Size(330, 28);
            this.txtCentroResultado.TabIndex = 5;
            this.txtCentroResultado.TabStop = false;
            // 
            // ctlCentroResultado
            // 
            this.ctlCentroResultado.EditValue = "";
            this.ctlCentroResultado.EnterMoveNextControl = true;
            this.ctlCentroResultado.Location = new System.Drawing.Point(477, 35);
            this.ctlCentroResultado.Name = "ctlCentroResultado";
            this.ctlCentroResultado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlCentroResultado.Properties.DataSource = this.bindingSourceCentros;
            this.ctlCentroResultado.Properties.DisplayMember = "CentroResultadoId";
            this.ctlCentroResultado.Properties.NullText = "";
            this.ctlCentroResultado.Properties.PopupView = this.gridView8;
            this.ctlCentroResultado.Properties.ValueMember = "CentroResultadoId";
            this.ctlCentroResultado.Size = new System.Drawing.Size(106, 28);
            this.ctlCentroResultado.TabIndex = 4;
            // 
            // bindingSourceCentros
            // 
            this.bindingSourceCentros.DataSource = typeof(ELLEVIO.Model.Financeiro.CentroResultado);
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCentroResultadoId,
            this.colIdentificador,
            this.colDescricao,
            this.colOrcamento,
            this.colAlerta,
            this.gridColumn2,
            this.gridColumn8});
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView8.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsCustomization.AllowGroup = false;
            this.gridView8.OptionsNavigation.UseTabKey = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // colCentroResultadoId
            // 
            this.colCentroResultadoId.AppearanceCell.Options.UseTextOptions = true;
            this.colCentroResultadoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCentroResultadoId.Caption = "Código";
            this.colCentroResultadoId.DisplayFormat.FormatString = "00000";
            this.colCentroResultadoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCentroResultadoId.FieldName = "CentroResultadoId";
            this.colCentroResultadoId.Name = "colCentroResultadoId";
            this.colCentroResultadoId.OptionsColumn.FixedWidth = true;
            this.colCentroResultadoId.Visible = true;
            this.colCentroResultadoId.VisibleIndex = 0;
            // 
            // colIdentificador
            // 
            this.colIdentificador.FieldName = "Identificador";
            this.colIdentificador.Name = "colIdentificador";
            this.colIdentificador.Visible = true;
            this.colIdentificador.VisibleIndex = 2;
            this.colIdentificador.Width = 208;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Nome";
            this.colDescricao.FieldName = "Nome";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 206;
            // 
            // colOrcamento
            // 
            this.colOrcamento.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrcamento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrcamento.Caption = "Orçamento";
            this.colOrcamento.DisplayFormat.FormatString = "n2";
            this.colOrcamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrcamento.FieldName = "Orcamento";
            this.colOrcamento.Name = "colOrcamento";
            this.colOrcamento.OptionsColumn.FixedWidth = true;
            this.colOrcamento.Visible = true;
            this.colOrcamento.VisibleIndex = 3;
            this.colOrcamento.Width = 90;
            // 
            // colAlerta
            // 
            this.colAlerta.AppearanceHeader.Options.UseTextOptions = true;
            this.colAlerta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAlerta.Caption = "Alerta";
            this.colAlerta.DisplayFormat.FormatString = "n2";
            this.colAlerta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlerta.FieldName = "Alerta";
            this.colAlerta.Name = "colAlerta";
            this.colAlerta.OptionsColumn.FixedWidth = true;
            this.colAlerta.Visible = true;
            this.colAlerta.VisibleIndex = 4;
            this.colAlerta.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "Cód. grupo";
            this.gridColumn2.DisplayFormat.FormatString = "0000";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "GrupoResultado.GrupoResultadoId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Nome do grupo";
            this.gridColumn8.FieldName = "GrupoResultado.Nome";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(477, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(96, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Centro de resultado";
            // 
            // txtConta
            // 
            this.txtConta.EnterMoveNextControl = true;
            this.txtConta.Location = new System.Drawing.Point(128, 35);
            this.txtConta.Name = "txtConta";
            this.txtConta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConta.Properties.MaxLength = 60;
            this.txtConta.Properties.ReadOnly = true;
            this.txtConta.Size = new System.Drawing.Size(343, 28);
            this.txtConta.TabIndex = 2;
            this.txtConta.TabStop = false;
            // 
            // ctlConta
            // 
            this.ctlConta.EditValue = "";
            this.ctlConta.EnterMoveNextControl = true;
            this.ctlConta.Location = new System.Drawing.Point(16, 35);
            this.ctlConta.Name = "ctlConta";
            this.ctlConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlConta.Properties.DataSource = this.bindingSourceContas;
            this.ctlConta.Properties.DisplayFormat.FormatString = "0000-0";
            this.ctlConta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlConta.Properties.DisplayMember = "ContaId";
            this.ctlConta.Properties.EditFormat.FormatString = "0000-0";
            this.ctlConta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlConta.Properties.NullText = "";
            this.ctlConta.Properties.PopupView = this.gridView7;
            this.ctlConta.Properties.ValueMember = "ContaId";
            this.ctlConta.Size = new System.Drawing.Size(106, 28);
            this.ctlConta.TabIndex = 1;
            // 
            // bindingSourceContas
            // 
            this.bindingSourceContas.DataSource = typeof(ELLEVIO.Model.Financeiro.Conta);
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoReduzido,
            this.gridColumn15,
            this.colSetor,
            this.colFonteReceita,
            this.colCentroCusto,
            this.colSubnivel1,
            this.colSubnivel2,
            this.colSubnivel3,
            this.colSubnivel4});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView7.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsCustomization.AllowGroup = false;
            this.gridView7.OptionsNavigation.UseTabKey = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoReduzido
            // 
            this.colCodigoReduzido.AppearanceCell.Options.UseTextOptions = true;
            this.colCodigoReduzido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodigoReduzido.Caption = "Código";
            this.colCodigoReduzido.DisplayFormat.FormatString = "00000";
            this.colCodigoReduzido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCodigoReduzido.FieldName = "ContaId";
            this.colCodigoReduzido.Name = "colCodigoReduzido";
            this.colCodigoReduzido.OptionsColumn.FixedWidth = true;
            this.colCodigoReduzido.Visible = true;
            this.colCodigoReduzido.VisibleIndex = 0;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "Nome";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 375;
            // 
            // colSetor
            // 
            this.colSetor.Caption = "Setor";
            this.colSetor.FieldName = "Setor.Nome";
            this.colSetor.Name = "colSetor";
            this.colSetor.Visible = true;
            this.colSetor.VisibleIndex = 2;
            this.colSetor.Width = 99;
            // 
            // colFonteReceita
            // 
            this.colFonteReceita.Caption = "Fonte de receita";
            this.colFonteReceita.FieldName = "FonteReceita.Nome";
            this.colFonteReceita.Name = "colFonteReceita";
            this.colFonteReceita.Visible = true;
            this.colFonteReceita.VisibleIndex = 3;
            this.colFonteReceita.Width = 115;
            // 
            // colCentroCusto
            // 
            this.colCentroCusto.Caption = "Centro de custo";
            this.colCentroCusto.FieldName = "CentroCusto.Nome";
            this.colCentroCusto.Name = "colCentroCusto";
            this.colCentroCusto.Visible = true;
            this.colCentroCusto.VisibleIndex = 4;
            this.colCentroCusto.Width = 112;
            // 
            // colSubnivel1
            // 
            this.colSubnivel1.Caption = "Subnível 1";
            this.colSubnivel1.FieldName = "Subnivel1.Nome";
            this.colSubnivel1.Name = "colSubnivel1";
            this.colSubnivel1.Visible = true;
            this.colSubnivel1.VisibleIndex = 5;
            this.colSubnivel1.Width = 134;
            // 
            // colSubnivel2
            // 
            this.colSubnivel2.Caption = "Subnível 2";
            this.colSubnivel2.FieldName = "Subnivel2.Nome";
            this.colSubnivel2.Name = "colSubnivel2";
            this.colSubnivel2.Visible = true;
            this.colSubnivel2.VisibleIndex = 6;
            this.colSubnivel2.Width = 124;
            // 
            // colSubnivel3
            // 
            this.colSubnivel3.Caption = "Subnível 3";
            this.colSubnivel3.FieldName = "Subnivel3.Nome";
            this.colSubnivel3.Name = "colSubnivel3";
            this.colSubnivel3.Visible = true;
            this.colSubnivel3.VisibleIndex = 7;
            this.colSubnivel3.Width = 138;
            // 
            // colSubnivel4
            // 
            this.colSubnivel4.Caption = "Subnível 4";
            this.colSubnivel4.FieldName = "Subnivel4.Nome";
            this.colSubnivel4.Name = "colSubnivel4";
            this.colSubnivel4.Visible = true;
            this.colSubnivel4.VisibleIndex = 8;
            this.colSubnivel4.Width = 63;
            // 
            // btnAdicionarCusto
            // 
            this.btnAdicionarCusto.Location = new System.Drawing.Point(812, 89);
            this.btnAdicionarCusto.Name = "btnAdicionarCusto";
            this.btnAdicionarCusto.Size = new System.Drawing.Size(106, 26);
            this.btnAdicionarCusto.TabIndex = 11;
            this.btnAdicionarCusto.Text = "&Adicionar";
            this.btnAdicionarCusto.Click += new System.EventHandler(this.btnAdicionarCusto_Click);
            // 
            // txtValorCusto
            // 
            this.txtValorCusto.EditValue = "0";
            this.txtValorCusto.EnterMoveNextControl = true;
            this.txtValorCusto.Location = new System.Drawing.Point(477, 88);
            this.txtValorCusto.Name = "txtValorCusto";
            this.txtValorCusto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorCusto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorCusto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorCusto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorCusto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorCusto.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtValorCusto.Properties.MaskSettings.Set("mask", "n2");
            this.txtValorCusto.Size = new System.Drawing.Size(106, 28);
            this.txtValorCusto.TabIndex = 10;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(477, 69);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(128, 13);
            this.labelControl17.TabIndex = 9;
            this.labelControl17.Text = "Valor   (F7: valor restante)";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(16, 16);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(29, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "C&onta";
            // 
            // pageSessaoContabilidade
            // 
            this.pageSessaoContabilidade.Controls.Add(this.ctlImovel);
            this.pageSessaoContabilidade.Controls.Add(this.txtImovel);
            this.pageSessaoContabilidade.Controls.Add(this.labelControl19);
            this.pageSessaoContabilidade.Controls.Add(this.txtDescricaoClassificacao);
            this.pageSessaoContabilidade.Controls.Add(this.ctlClassificacaoContabil);
            this.pageSessaoContabilidade.Controls.Add(this.labelControl20);
            this.pageSessaoContabilidade.Name = "pageSessaoContabilidade";
            this.pageSessaoContabilidade.PageVisible = false;
            this.pageSessaoContabilidade.Size = new System.Drawing.Size(934, 419);
            this.pageSessaoContabilidade.Text = "Conta&bilidade - F11";
            // 
            // ctlImovel
            // 
            this.ctlImovel.EditValue = "";
            this.ctlImovel.EnterMoveNextControl = true;
            this.ctlImovel.Location = new System.Drawing.Point(16, 88);
            this.ctlImovel.Name = "ctlImovel";
            this.ctlImovel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlImovel.Properties.DataSource = this.bindingSource2;
            this.ctlImovel.Properties.DisplayMember = "ImovelId";
            this.ctlImovel.Properties.NullText = "";
            this.ctlImovel.Properties.PopupView = this.gridView10;
            this.ctlImovel.Properties.ValueMember = "ImovelId";
            this.ctlImovel.Size = new System.Drawing.Size(85, 28);
            this.ctlImovel.TabIndex = 14;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = typeof(ELLEVIO.Model.Contabilidade.Imovel);
            // 
            // gridView10
            // 
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImovelId,
            this.colMunicipio,
            this.gridColumn24,
            this.colCAFIR,
            this.colCAEPF,
            this.colInscricaoEstadual,
            this.colNome,
            this.colTipoExploracao,
            this.colPercentualParticipacao});
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView10.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView10.OptionsBehavior.Editable = false;
            this.gridView10.OptionsCustomization.AllowGroup = false;
            this.gridView10.OptionsNavigation.UseTabKey = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView10.OptionsView.ColumnAutoWidth = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // colImovelId
            // 
            this.colImovelId.AppearanceCell.Options.UseTextOptions = true;
            this.colImovelId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colImovelId.Caption = "Código imóvel";
            this.colImovelId.DisplayFormat.FormatString = "0000";
            this.colImovelId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImovelId.FieldName = "ImovelId";
            this.colImovelId.Name = "colImovelId";
            this.colImovelId.OptionsColumn.FixedWidth = true;
            this.colImovelId.Visible = true;
            this.colImovelId.VisibleIndex = 0;
            this.colImovelId.Width = 84;
            // 
            // colMunicipio
            // 
            this.colMunicipio.Caption = "Município";
            this.colMunicipio.FieldName = "Municipio.Nome";
            this.colMunicipio.Name = "colMunicipio";
            this.colMunicipio.Visible = true;
            this.colMunicipio.VisibleIndex = 2;
            this.colMunicipio.Width = 115;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Estado";
            this.gridColumn24.FieldName = "Municipio.Estado";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 3;
            this.gridColumn24.Width = 58;
            // 
            // colCAFIR
            // 
            this.colCAFIR.FieldName = "CAFIR";
            this.colCAFIR.Name = "colCAFIR";
            this.colCAFIR.Visible = true;
            this.colCAFIR.VisibleIndex = 5;
            this.colCAFIR.Width = 80;
            // 
            // colCAEPF
            // 
            this.colCAEPF.FieldName = "CAEPF";
            this.colCAEPF.Name = "colCAEPF";
            this.colCAEPF.Visible = true;
            this.colCAEPF.VisibleIndex = 6;
            this.colCAEPF.Width = 130;
            // 
            // colInscricaoEstadual
            // 
            this.colInscricaoEstadual.Caption = "Inscr. estadual";
            this.colInscricaoEstadual.FieldName = "InscricaoEstadual";
            this.colInscricaoEstadual.Name = "colInscricaoEstadual";
            this.colInscricaoEstadual.Visible = true;
            this.colInscricaoEstadual.VisibleIndex = 4;
            this.colInscricaoEstadual.Width = 120;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 229;
            // 
            // colTipoExploracao
            // 
            this.colTipoExploracao.Caption = "Exploração";
            this.colTipoExploracao.FieldName = "TipoExploracao";
            this.colTipoExploracao.Name = "colTipoExploracao";
            this.colTipoExploracao.Visible = true;
            this.colTipoExploracao.VisibleIndex = 7;
            this.colTipoExploracao.Width = 100;
            // 
            // colPercentualParticipacao
            // 
            this.colPercentualParticipacao.Caption = "Participação (%)";
            this.colPercentualParticipacao.DisplayFormat.FormatString = "n2";
            this.colPercentualParticipacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentualParticipacao.FieldName = "PercentualParticipacao";
            this.colPercentualParticipacao.Name = "colPercentualParticipacao";
            this.colPercentualParticipacao.Visible = true;
            this.colPercentualParticipacao.VisibleIndex = 8;
            this.colPercentualParticipacao.Width = 110;
            // 
            // txtImovel
            // 
            this.txtImovel.EnterMoveNextControl = true;
            this.txtImovel.Location = new System.Drawing.Point(107, 88);
            this.txtImovel.Name = "txtImovel";
            this.txtImovel.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImovel.Properties.MaxLength = 60;
            this.txtImovel.Properties.ReadOnly = true;
            this.txtImovel.Size = new System.Drawing.Size(813, 28);
            this.txtImovel.TabIndex = 15;
            this.txtImovel.TabStop = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(16, 69);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(32, 13);
            this.labelControl19.TabIndex = 13;
            this.labelControl19.Text = "Imóvel";
            // 
            // txtDescricaoClassificacao
            // 
            this.txtDescricaoClassificacao.EnterMoveNextControl = true;
            this.txtDescricaoClassificacao.Location = new System.Drawing.Point(107, 35);
            this.txtDescricaoClassificacao.Name = "txtDescricaoClassificacao";
            this.txtDescricaoClassificacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoClassificacao.Properties.MaxLength = 60;
            this.txtDescricaoClassificacao.Properties.ReadOnly = true;
            this.txtDescricaoClassificacao.Size = new System.Drawing.Size(813, 28);
            this.txtDescricaoClassificacao.TabIndex = 12;
            this.txtDescricaoClassificacao.TabStop = false;
            // 
            // ctlClassificacaoContabil
            // 
            this.ctlClassificacaoContabil.EditValue = "";
            this.ctlClassificacaoContabil.EnterMoveNextControl = true;
            this.ctlClassificacaoContabil.Location = new System.Drawing.Point(16, 35);
            this.ctlClassificacaoContabil.Name = "ctlClassificacaoContabil";
            this.ctlClassificacaoContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlClassificacaoContabil.Properties.DataSource = this.bindingSourceClassificacoes;
            this.ctlClassificacaoContabil.Properties.DisplayMember = "Numero";
            this.ctlClassificacaoContabil.Properties.NullText = "";
            this.ctlClassificacaoContabil.Properties.PopupView = this.gridView9;
            this.ctlClassificacaoContabil.Properties.ValueMember = "Numero";
            this.ctlClassificacaoContabil.Size = new System.Drawing.Size(85, 28);
            this.ctlClassificacaoContabil.TabIndex = 11;
            // 
            // bindingSourceClassificacoes
            // 
            this.bindingSourceClassificacoes.DataSource = typeof(ELLEVIO.Model.Contabilidade.ClassificacaoContabil);
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.colContaParaCreditar,
            this.gridColumn25,
            this.colContaParaDebitar,
            this.colHistoricoId,
            this.colHistorico});
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView9.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsCustomization.AllowGroup = false;
            this.gridView9.OptionsNavigation.UseTabKey = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView9.OptionsView.ColumnAutoWidth = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn21.Caption = "Código";
            this.gridColumn21.DisplayFormat.FormatString = "000";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "Numero";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Descrição";
            this.gridColumn22.FieldName = "Descricao";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 500;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Cod. conta para creditar";
            this.gridColumn23.FieldName = "ContaParaCreditar.CodigoReduzidoFormatado";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Width = 135;
            // 
            // colContaParaCreditar
            // 
            this.colContaParaCreditar.Caption = "Conta para creditar";
            this.colContaParaCreditar.FieldName = "ContaParaCreditar.Titulo";
            this.colContaParaCreditar.Name = "colContaParaCreditar";
            this.colContaParaCreditar.Width = 274;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Cod. conta para debitar";
            this.gridColumn25.FieldName = "ContaParaDebitar.CodigoReduzidoFormatado";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Width = 132;
            // 
            // colContaParaDebitar
            // 
            this.colContaParaDebitar.Caption = "Conta para debitar";
            this.colContaParaDebitar.FieldName = "ContaParaDebitar.Titulo";
            this.colContaParaDebitar.Name = "colContaParaDebitar";
            this.colContaParaDebitar.Width = 265;
            // 
            // colHistoricoId
            // 
            this.colHistoricoId.AppearanceCell.Options.UseTextOptions = true;
            this.colHistoricoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHistoricoId.Caption = "Cód. histórico";
            this.colHistoricoId.DisplayFormat.FormatString = "000";
            this.colHistoricoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistoricoId.FieldName = "Historico.Numero";
            this.colHistoricoId.Name = "colHistoricoId";
            this.colHistoricoId.Width = 104;
            // 
            // colHistorico
            // 
            this.colHistorico.Caption = "Descrição histórico";
            this.colHistorico.FieldName = "Historico.Descricao";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.Width = 265;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(16, 16);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(61, 13);
            this.labelControl20.TabIndex = 10;
            this.labelControl20.Text = "Classificação";
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.EnterMoveNextControl = true;
            this.txtDestinatario.Location = new System.Drawing.Point(454, 88);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDestinatario.Properties.MaxLength = 60;
            this.txtDestinatario.Properties.ReadOnly = true;
            this.txtDestinatario.Size = new System.Drawing.Size(499, 28);
            this.txtDestinatario.TabIndex = 14;
            this.txtDestinatario.TabStop = false;
            // 
            // ctlDestinatario
            // 
            this.ctlDestinatario.EditValue = "";
            this.ctlDestinatario.EnterMoveNextControl = true;
            this.ctlDestinatario.Location = new System.Drawing.Point(345, 88);
            this.ctlDestinatario.Name = "ctlDestinatario";
            this.ctlDestinatario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Adicionar pessoa", -1, true, true, false, carregarEditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject1, appearanceObject2, appearanceObject3, appearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ctlDestinatario.Properties.DataSource = this.bindingSourceDestinatarios;
            this.ctlDestinatario.Properties.DisplayMember = "PessoaId";
            this.ctlDestinatario.Properties.NullText = "";
            this.ctlDestinatario.Properties.PopupView = this.gridView6;
            this.ctlDestinatario.Properties.ValueMember = "PessoaId";
            this.ctlDestinatario.Size = new System.Drawing.Size(103, 28);
            this.ctlDestinatario.TabIndex = 13;
            this.ctlDestinatario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctlPessoa_ButtonClick);
            // 
            // bindingSourceDestinatarios
            // 
            this.bindingSourceDestinatarios.DataSource = typeof(ELLEVIO.Model.Cadastros.Pessoa);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn11.Caption = "Código";
            this.gridColumn11.DisplayFormat.FormatString = "00000";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "PessoaId";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 80;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Razão social";
            this.gridColumn12.FieldName = "RazaoSocial";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 300;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "CPF / CNPJ";
            this.gridColumn13.FieldName = "CpfCnpj";
            this.gridColumn13.MinWidth = 130;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 130;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Nome fantasia";
            this.gridColumn14.FieldName = "NomeFantasia";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            this.gridColumn14.Width = 300;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(349, 69);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(58, 13);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Text = "Destinatário";
            // 
            // txtHistorico
            // 
            this.txtHistorico.EnterMoveNextControl = true;
            this.txtHistorico.Location = new System.Drawing.Point(17, 141);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistorico.Properties.MaxLength = 1000;
            this.txtHistorico.Size = new System.Drawing.Size(937, 59);
            this.txtHistorico.TabIndex = 16;
            this.txtHistorico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHistorico_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 122);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(41, 13);
            this.labelControl9.TabIndex = 15;
            this.labelControl9.Text = "Histórico";
            // 
            // txtDocumento
            // 
            this.txtDocumento.EnterMoveNextControl = true;
            this.txtDocumento.Location = new System.Drawing.Point(733, 35);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumento.Properties.MaxLength = 60;
            this.txtDocumento.Properties.ReadOnly = true;
            this.txtDocumento.Size = new System.Drawing.Size(219, 28);
            this.txtDocumento.TabIndex = 5;
            this.txtDocumento.TabStop = false;
            // 
            // ctlDocumento
            // 
            this.ctlDocumento.EditValue = "";
            this.ctlDocumento.EnterMoveNextControl = true;
            this.ctlDocumento.Location = new System.Drawing.Point(650, 35);
            this.ctlDocumento.Name = "ctlDocumento";
            this.ctlDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlDocumento.Properties.DataSource = this.bindingSourceDocumentos;
            this.ctlDocumento.Properties.DisplayMember = "DocumentoId";
            this.ctlDocumento.Properties.NullText = "";
            this.ctlDocumento.Properties.PopupView = this.gridView4;
            this.ctlDocumento.Properties.ValueMember = "DocumentoId";
            this.ctlDocumento.Size = new System.Drawing.Size(77, 28);
            this.ctlDocumento.TabIndex = 4;
            // 
            // bindingSourceDocumentos
            // 
            this.bindingSourceDocumentos.DataSource = typeof(ELLEVIO.Model.Financeiro.Documento);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.DisplayFormat.FormatString = "000";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "DocumentoId";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Nome";
            this.gridColumn7.FieldName = "Nome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 150;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(650, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 13);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "Documento";
            // 
            // txtNotaFiscal
            // 
            this.txtNotaFiscal.EnterMoveNextControl = true;
            this.txtNotaFiscal.Location = new System.Drawing.Point(17, 88);
            this.txtNotaFiscal.Name = "txtNotaFiscal";
            this.txtNotaFiscal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNotaFiscal.Size = new System.Drawing.Size(96, 28);
            this.txtNotaFiscal.TabIndex = 7;
            this.txtNotaFiscal.Leave += new System.EventHandler(this.txtNotaFiscal_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 69);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(50, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Nota fiscal";
            // 
            // txtNumeroTitulo
            // 
            this.txtNumeroTitulo.EditValue = "";
            this.txtNumeroTitulo.EnterMoveNextControl = true;
            this.txtNumeroTitulo.Location = new System.Drawing.Point(119, 88);
            this.txtNumeroTitulo.Name = "txtNumeroTitulo";
            this.txtNumeroTitulo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroTitulo.Properties.MaxLength = 30;
            this.txtNumeroTitulo.Size = new System.Drawing.Size(139, 28);
            this.txtNumeroTitulo.TabIndex = 9;
            this.txtNumeroTitulo.Leave += new System.EventHandler(this.txtNumeroTitulo_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(119, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(94, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Número do título";
            // 
            // txtPessoa
            // 
            this.txtPessoa.EnterMoveNextControl = true;
            this.txtPessoa.Location = new System.Drawing.Point(119, 35);
            this.txtPessoa.Name = "txtPessoa";
            this.txtPessoa.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPessoa.Properties.MaxLength = 60;
            this.txtPessoa.Properties.ReadOnly = true;
            this.txtPessoa.Size = new System.Drawing.Size(525, 28);
            this.txtPessoa.TabIndex = 2;
            this.txtPessoa.TabStop = false;
            // 
            // ctlPessoa
            // 
            this.ctlPessoa.EditValue = "";
            this.ctlPessoa.EnterMoveNextControl = true;
            this.ctlPessoa.Location = new System.Drawing.Point(16, 35);
            this.ctlPessoa.Name = "ctlPessoa";
            this.ctlPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Adicionar pessoa", -1, true, true, false, carregarEditorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject5, appearanceObject6, appearanceObject7, appearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ctlPessoa.Properties.DataSource = this.bindingSourcePessoas;
            this.ctlPessoa.Properties.DisplayMember = "PessoaId";
            this.ctlPessoa.Properties.NullText = "";
            this.ctlPessoa.Properties.PopupView = this.gridView3;
            this.ctlPessoa.Properties.ValueMember = "PessoaId";
            this.ctlPessoa.Size = new System.Drawing.Size(97, 28);
            this.ctlPessoa.TabIndex = 1;
            this.ctlPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctlPessoa_ButtonClick);
            this.ctlPessoa.Leave += new System.EventHandler(this.ctlPessoa_Leave);
            // 
            // bindingSourcePessoas
            // 
            this.bindingSourcePessoas.DataSource = typeof(ELLEVIO.Model.Cadastros.Pessoa);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn9,
            this.gridColumn5});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.DisplayFormat.FormatString = "00000";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "PessoaId";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Razão social";
            this.gridColumn4.FieldName = "RazaoSocial";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 300;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "CPF / CNPJ";
            this.gridColumn9.FieldName = "CpfCnpj";
            this.gridColumn9.MinWidth = 130;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nome fantasia";
            this.gridColumn5.FieldName = "NomeFantasia";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 300;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(16, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "&Pessoa";
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.EditValue = "";
            this.txtDataEmissao.EnterMoveNextControl = true;
            this.txtDataEmissao.Location = new System.Drawing.Point(264, 88);
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataEmissao.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataEmissao.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataEmissao.Size = new System.Drawing.Size(75, 28);
            this.txtDataEmissao.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(264, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Dt. emissão";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(911, 688);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(830, 688);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 26);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(997, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormTituloNovoMultiplo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 721);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormTituloNovoMultiplo.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTituloNovoMultiplo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Título";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTituloNovoMultiplo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageGeral.ResumeLayout(false);
            this.pageGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSessoes)).EndInit();
            this.tabSessoes.ResumeLayout(false);
            this.pageSessaoParcelamento.ResumeLayout(false);
            this.pageSessaoParcelamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.painelLivre)).EndInit();
            this.painelLivre.ResumeLayout(false);
            this.painelLivre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoParcela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorParcela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVencimentoParcela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.painelIntervalo)).EndInit();
            this.painelIntervalo.ResumeLayout(false);
            this.painelIntervalo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiaFixo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorParcelaIntervalado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelaInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelaFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVencimentoBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataEmissaoParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModoParcelamento.Properties)).EndInit();
            this.pageSessaoCusto.ResumeLayout(false);
            this.pageSessaoCusto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupSafra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSafra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupSafra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCentroResultado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCentroResultado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCentros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorCusto.Properties)).EndInit();
            this.pageSessaoContabilidade.ResumeLayout(false);
            this.pageSessaoContabilidade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlImovel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImovel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoClassificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlClassificacaoContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClassificacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDestinatarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotaFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
