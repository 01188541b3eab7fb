namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    partial class FormMembroNovo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarDependente, btnApagarDependente, btnCancelar, btnExportar,
            btnImprimirHistoricoFinanceiro, btnImprimirOcorrencias, btnLimparDadosDeDependente, btnSalvar, btnCarregarFoto, btnLimparFoto;
        private System.Windows.Forms.BindingSource cargoBindingSource, cidadeBindingSource, cidadeBindingSource1, dependenteBindingSource,
            escolaridadeBindingSource, formacaoBindingSource, funcaoBindingSource, igrejaBindingSource, lancamentoBindingSource,
            ocorrenciaBindingSource, parentescoBindingSource, profissaoBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit cboCursoTeologia, cboCursoTeologiaLocal, cboDiacono, cboEstadoCivil, cboEvangelista,
            cboGrauParentescoDependente, cboNacionalidade, cboPastor, cboPresbitero, cboSexo, cboSexoDependente;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo, colCargoId1, colCep, colCidade, colCidadeId, colCodigoIgreja, colData, colData1,
            colDataNascimento, colDependenteId, colDescricao, colDescricao1, colDescricao2, colDescricao3, colDescricao4, colEscolaridadeId,
            colFormacaoId, colFuncaoId, colGrauDeParentesco, colIgrejaId, colNome, colNome1, colObservacao, colOcorrenciaId, colOrdem,
            colProfissaoId, colRazaoSocial, colRazaoSocial1, colSexo, colSigla, colTipoOcorrencia, colTipoOcorrenciaId, colUF, colValor, gridColumn1,
            gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlCargo, ctlCidade, ctlEscolaridade, ctlFormacao, ctlFuncao, ctlIgreja, ctlNaturalidade,
            ctlProfissao;
        private System.Windows.Forms.PictureBox ctlFoto1, ctlFoto2, ctlFoto3, ctlFoto4, ctlFoto5, ctlFoto6, ctlFoto7;
        private DevExpress.XtraGrid.GridControl grdDependentes, grdFinanceiro, grdOcorrencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1, gridView10, gridView13, gridView2, gridView3, gridView4, gridView5, gridView6,
            gridView7, gridView9, searchLookUpEdit1View;
        private DevExpress.XtraEditors.GroupControl groupControl1, groupControl10, groupControl11, groupControl12, groupControl13, groupControl14,
            groupControl15, groupControl16, groupControl17, groupControl2, groupControl3, groupControl4, groupControl5, groupControl6, groupControl7,
            groupControl8, groupControl9;
        private System.Windows.Forms.Label label26, label27, label28, label29, label38, label39, label40, label43;
        private DevExpress.XtraEditors.LabelControl labelControl1, labelControl10, labelControl11, labelControl12, labelControl2, labelControl3,
            labelControl39, labelControl4, labelControl40, labelControl41, labelControl42, labelControl43, labelControl44, labelControl45,
            labelControl5, labelControl6, labelControl7, labelControl8, labelControl9, lblCursoLocal, lblCursoTeologiaEETAD, lblObservacoes,
            lblRegRALVAVEX, lblRegVeltavex;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraTab.XtraTabPage page1DadosPessoais, page2DadosEclesiasticos, page3Consagracao, page4Dependentes, page5Ocorrencias,
            page6Financeiro, page7Auditoria;
        private DevExpress.XtraEditors.PanelControl panelFoto1, panelFoto2, panelFoto3, panelFoto4, panelFoto5, panelFoto6, panelFoto7;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.TextEdit txtBairro, txtCep, txtCodigo1, txtCodigo2, txtCodigo3, txtCodigo4, txtCodigo5, txtCodigo6,
            txtCodigo7, txtCpf, txtDataAlteracao, txtDataBatismoAguas, txtDataBatismoEspiritoSanto, txtDataCasamento, txtDataDiacono,
            txtDataEvangelista, txtDataInclusao, txtDataNascimento, txtDataNascimentoDependente, txtDataPastor, txtDataPresbitero, txtDescricaoCargo,
            txtDescricaoEscolaridade, txtDescricaoFormacao, txtDescricaoFuncao, txtEmail, txtEndereco, txtLocalDiacono, txtLocalEvangelista,
            txtLocalPastor, txtLocalPresbitero, txtMae, txtMembroDesde, txtNome1, txtNome2, txtNome3, txtNome4, txtNome5, txtNome6, txtNome7,
            txtNomeCidade, txtNomeDependente, txtNomeIgreja, txtNomeNaturalidade, txtNomeProfissao, txtPai, txtProcedencia, txtRegRalvavex,
            txtRegVeltavex, txtRg, txtRgDataEmissao, txtRgOrgaoEmissor, txtTelefone, txtTelefoneCelular, txtTelefoneComercial, txtUsuarioAlteracao,
            txtUsuarioInclusao, txtWebsite;
        private DevExpress.XtraEditors.MemoEdit txtObservacoes;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and lays out the buttons, the tab control and the first tab;
        /// InitializeComponentPart2 to Part4 set the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btnAdicionarDependente = new DevExpress.XtraEditors.SimpleButton();
            this.btnApagarDependente = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirHistoricoFinanceiro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirOcorrencias = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparDadosDeDependente = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.cargoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cboCursoTeologia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCursoTeologiaLocal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDiacono = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEstadoCivil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEvangelista = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGrauParentescoDependente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboNacionalidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPastor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPresbitero = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSexo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSexoDependente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cidadeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cidadeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.colCampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidadeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoIgreja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDependenteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEscolaridadeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormacaoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncaoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrauDeParentesco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIgrejaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcorrenciaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfissaoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSexo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoOcorrencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoOcorrenciaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlCargo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ctlCidade = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ctlEscolaridade = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ctlFormacao = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ctlFoto1 = new System.Windows.Forms.PictureBox();
            this.ctlFoto2 = new System.Windows.Forms.PictureBox();
            this.ctlFoto3 = new System.Windows.Forms.PictureBox();
            this.ctlFoto4 = new System.Windows.Forms.PictureBox();
            this.ctlFoto5 = new System.Windows.Forms.PictureBox();
            this.ctlFoto6 = new System.Windows.Forms.PictureBox();
            this.ctlFoto7 = new System.Windows.Forms.PictureBox();
            this.ctlFuncao = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ctlIgreja = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ctlNaturalidade = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ctlProfissao = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.dependenteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.escolaridadeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.funcaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdDependentes = new DevExpress.XtraGrid.GridControl();
            this.grdFinanceiro = new DevExpress.XtraGrid.GridControl();
            this.grdOcorrencias = new DevExpress.XtraGrid.GridControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl15 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl16 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl17 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.igrejaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lancamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblCursoLocal = new DevExpress.XtraEditors.LabelControl();
            this.lblCursoTeologiaEETAD = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.lblRegRALVAVEX = new DevExpress.XtraEditors.LabelControl();
            this.lblRegVeltavex = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.ocorrenciaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.page1DadosPessoais = new DevExpress.XtraTab.XtraTabPage();
            this.page2DadosEclesiasticos = new DevExpress.XtraTab.XtraTabPage();
            this.page3Consagracao = new DevExpress.XtraTab.XtraTabPage();
            this.page4Dependentes = new DevExpress.XtraTab.XtraTabPage();
            this.page5Ocorrencias = new DevExpress.XtraTab.XtraTabPage();
            this.page6Financeiro = new DevExpress.XtraTab.XtraTabPage();
            this.page7Auditoria = new DevExpress.XtraTab.XtraTabPage();
            this.panelFoto1 = new DevExpress.XtraEditors.PanelControl();
            this.panelFoto2 = new DevExpress.XtraEditors.PanelControl();
            this.panelFoto3 = new DevExpress.XtraEditors.PanelControl();
            this.panelFoto4 = new DevExpress.XtraEditors.PanelControl();
            this.panelFoto5 = new DevExpress.XtraEditors.PanelControl();
            this.panelFoto6 = new DevExpress.XtraEditors.PanelControl();
            this.panelFoto7 = new DevExpress.XtraEditors.PanelControl();
            this.parentescoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.profissaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit();
            this.txtCep = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo4 = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo5 = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo6 = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo7 = new DevExpress.XtraEditors.TextEdit();
            this.txtCpf = new DevExpress.XtraEditors.TextEdit();
            this.txtDataAlteracao = new DevExpress.XtraEditors.TextEdit();
            this.txtDataBatismoAguas = new DevExpress.XtraEditors.TextEdit();
            this.txtDataBatismoEspiritoSanto = new DevExpress.XtraEditors.TextEdit();
            this.txtDataCasamento = new DevExpress.XtraEditors.TextEdit();
            this.txtDataDiacono = new DevExpress.XtraEditors.TextEdit();
            this.txtDataEvangelista = new DevExpress.XtraEditors.TextEdit();
            this.txtDataInclusao = new DevExpress.XtraEditors.TextEdit();
            this.txtDataNascimento = new DevExpress.XtraEditors.TextEdit();
            this.txtDataNascimentoDependente = new DevExpress.XtraEditors.TextEdit();
            this.txtDataPastor = new DevExpress.XtraEditors.TextEdit();
            this.txtDataPresbitero = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricaoCargo = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricaoEscolaridade = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricaoFormacao = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricaoFuncao = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalDiacono = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalEvangelista = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalPastor = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalPresbitero = new DevExpress.XtraEditors.TextEdit();
            this.txtMae = new DevExpress.XtraEditors.TextEdit();
            this.txtMembroDesde = new DevExpress.XtraEditors.TextEdit();
            this.txtNome1 = new DevExpress.XtraEditors.TextEdit();
            this.txtNome2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNome3 = new DevExpress.XtraEditors.TextEdit();
            this.txtNome4 = new DevExpress.XtraEditors.TextEdit();
            this.txtNome5 = new DevExpress.XtraEditors.TextEdit();
            this.txtNome6 = new DevExpress.XtraEditors.TextEdit();
            this.txtNome7 = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeCidade = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeDependente = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeIgreja = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeNaturalidade = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeProfissao = new DevExpress.XtraEditors.TextEdit();
            this.txtObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.txtPai = new DevExpress.XtraEditors.TextEdit();
            this.txtProcedencia = new DevExpress.XtraEditors.TextEdit();
            this.txtRegRalvavex = new DevExpress.XtraEditors.TextEdit();
            this.txtRegVeltavex = new DevExpress.XtraEditors.TextEdit();
            this.txtRg = new DevExpress.XtraEditors.TextEdit();
            this.txtRgDataEmissao = new DevExpress.XtraEditors.TextEdit();
            this.txtRgOrgaoEmissor = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefoneCelular = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefoneComercial = new DevExpress.XtraEditors.TextEdit();
            this.txtUsuarioAlteracao = new DevExpress.XtraEditors.TextEdit();
            this.txtUsuarioInclusao = new DevExpress.XtraEditors.TextEdit();
            this.txtWebsite = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.btnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparFoto = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.page1DadosPessoais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto1)).BeginInit();
            this.panelFoto1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgOrgaoEmissor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoFormacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoEscolaridade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeNaturalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNaturalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cidadeBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMae.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlProfissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profissaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFormacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formacaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEscolaridade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolaridadeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataCasamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadoCivil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSexo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNacionalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataNascimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefoneComercial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefoneCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cidadeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            this.page2DadosEclesiasticos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto2)).BeginInit();
            this.panelFoto2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCursoTeologia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCursoTeologiaLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataBatismoEspiritoSanto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegRalvavex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcedencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegVeltavex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembroDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataBatismoAguas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.funcaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeIgreja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlIgreja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.igrejaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).BeginInit();
            this.page3Consagracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto3)).BeginInit();
            this.panelFoto3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl15)).BeginInit();
            this.groupControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalPastor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPastor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPastor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalEvangelista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEvangelista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEvangelista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).BeginInit();
            this.groupControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalPresbitero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPresbitero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPresbitero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalDiacono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataDiacono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiacono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo3.Properties)).BeginInit();
            this.page4Dependentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto4)).BeginInit();
            this.panelFoto4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDependentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dependenteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGrauParentescoDependente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSexoDependente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeDependente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataNascimentoDependente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo4.Properties)).BeginInit();
            this.page5Ocorrencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto5)).BeginInit();
            this.panelFoto5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOcorrencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocorrenciaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo5.Properties)).BeginInit();
            this.page6Financeiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto6)).BeginInit();
            this.panelFoto6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            this.groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lancamentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo6.Properties)).BeginInit();
            this.page7Auditoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto7)).BeginInit();
            this.panelFoto7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl17)).BeginInit();
            this.groupControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).BeginInit();
            this.groupControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAlteracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioAlteracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioInclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentescoBindingSource)).BeginInit();
            this.SuspendLayout();
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSalvar.Location = new System.Drawing.Point(735, 582);
            this.btnSalvar.Size = new System.Drawing.Size(90, 26);
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancelar.Location = new System.Drawing.Point(831, 582);
            this.btnCancelar.Size = new System.Drawing.Size(90, 26);
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(132, 588);
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(300, 14);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Size = new System.Drawing.Size(933, 4);
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 10);
            this.xtraTabControl1.Size = new System.Drawing.Size(911, 560);
            this.xtraTabControl1.SelectedTabPage = this.page1DadosPessoais;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page1DadosPessoais, this.page2DadosEclesiasticos, this.page3Consagracao, this.page4Dependentes, this.page5Ocorrencias, this.page6Financeiro, this.page7Auditoria});
            this.page1DadosPessoais.Text = "Dados pessoais";
            this.page1DadosPessoais.Size = new System.Drawing.Size(909, 531);
            this.page1DadosPessoais.Controls.Add(this.cboEstadoCivil);
            this.page1DadosPessoais.Controls.Add(this.cboNacionalidade);
            this.page1DadosPessoais.Controls.Add(this.cboSexo);
            this.page1DadosPessoais.Controls.Add(this.ctlCidade);
            this.page1DadosPessoais.Controls.Add(this.ctlEscolaridade);
            this.page1DadosPessoais.Controls.Add(this.ctlFormacao);
            this.page1DadosPessoais.Controls.Add(this.ctlNaturalidade);
            this.page1DadosPessoais.Controls.Add(this.ctlProfissao);
            this.page1DadosPessoais.Controls.Add(this.groupControl2);
            this.page1DadosPessoais.Controls.Add(this.txtBairro);
            this.page1DadosPessoais.Controls.Add(this.txtCep);
            this.page1DadosPessoais.Controls.Add(this.txtCpf);
            this.page1DadosPessoais.Controls.Add(this.txtDataCasamento);
            this.page1DadosPessoais.Controls.Add(this.txtDataNascimento);
            this.page1DadosPessoais.Controls.Add(this.txtDescricaoEscolaridade);
            this.page1DadosPessoais.Controls.Add(this.txtDescricaoFormacao);
            this.page1DadosPessoais.Controls.Add(this.txtEmail);
            this.page1DadosPessoais.Controls.Add(this.txtEndereco);
            this.page1DadosPessoais.Controls.Add(this.txtMae);
            this.page1DadosPessoais.Controls.Add(this.txtNomeCidade);
            this.page1DadosPessoais.Controls.Add(this.txtNomeNaturalidade);
            this.page1DadosPessoais.Controls.Add(this.txtNomeProfissao);
            this.page1DadosPessoais.Controls.Add(this.txtPai);
            this.page1DadosPessoais.Controls.Add(this.txtRg);
            this.page1DadosPessoais.Controls.Add(this.txtRgDataEmissao);
            this.page1DadosPessoais.Controls.Add(this.txtRgOrgaoEmissor);
            this.page1DadosPessoais.Controls.Add(this.txtTelefone);
            this.page1DadosPessoais.Controls.Add(this.txtTelefoneCelular);
            this.page1DadosPessoais.Controls.Add(this.txtTelefoneComercial);
            this.page1DadosPessoais.Controls.Add(this.txtWebsite);
            this.page1DadosPessoais.Controls.Add(this.panelFoto1);
            this.page1DadosPessoais.Controls.Add(this.btnCarregarFoto);
            this.page1DadosPessoais.Controls.Add(this.btnLimparFoto);
            this.panelFoto1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelFoto1.Appearance.Options.UseBackColor = true;
            this.panelFoto1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelFoto1.Controls.Add(this.ctlFoto1);
            this.panelFoto1.Location = new System.Drawing.Point(782, 8);
            this.panelFoto1.Size = new System.Drawing.Size(110, 110);
            this.ctlFoto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFoto1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ctlFoto1.TabStop = false;
            this.btnCarregarFoto.Location = new System.Drawing.Point(782, 127);
            this.btnCarregarFoto.Size = new System.Drawing.Size(52, 24);
            this.btnCarregarFoto.Text = "Foto...";
            this.btnCarregarFoto.Click += new System.EventHandler(this.btnCarregarFoto_Click);
            this.btnLimparFoto.Location = new System.Drawing.Point(840, 127);
            this.btnLimparFoto.Size = new System.Drawing.Size(52, 24);
            this.btnLimparFoto.Text = "Limpar";
            this.btnLimparFoto.Click += new System.EventHandler(this.btnLimparFoto_Click);
            this.txtRgOrgaoEmissor.EnterMoveNextControl = true;
            this.txtRgOrgaoEmissor.Location = new System.Drawing.Point(394, 437);
            this.txtRgOrgaoEmissor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRgOrgaoEmissor.Properties.MaxLength = 15;
            this.txtRgOrgaoEmissor.Size = new System.Drawing.Size(88, 28);
            this.txtRgOrgaoEmissor.TabIndex = 43;
            this.txtRgDataEmissao.EnterMoveNextControl = true;
            this.txtRgDataEmissao.Location = new System.Drawing.Point(488, 437);
            this.txtRgDataEmissao.Properties.Mask.EditMask = "00/00/0000";
            this.txtRgDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtRgDataEmissao.Size = new System.Drawing.Size(88, 28);
            this.txtRgDataEmissao.TabIndex = 45;
            this.txtRg.EnterMoveNextControl = true;
            this.txtRg.Location = new System.Drawing.Point(12, 437);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            // Captions of the first tab, placed once its fields have their positions.
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "CPF", Location = new System.Drawing.Point(this.txtCpf.Location.X, this.txtCpf.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Endereço", Location = new System.Drawing.Point(this.txtEndereco.Location.X, this.txtEndereco.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Bairro", Location = new System.Drawing.Point(this.txtBairro.Location.X, this.txtBairro.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Cidade", Location = new System.Drawing.Point(this.ctlCidade.Location.X, this.ctlCidade.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "CEP", Location = new System.Drawing.Point(this.txtCep.Location.X, this.txtCep.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Nascimento", Location = new System.Drawing.Point(this.txtDataNascimento.Location.X, this.txtDataNascimento.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Nacionalidade", Location = new System.Drawing.Point(this.cboNacionalidade.Location.X, this.cboNacionalidade.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Naturalidade", Location = new System.Drawing.Point(this.ctlNaturalidade.Location.X, this.ctlNaturalidade.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Sexo", Location = new System.Drawing.Point(this.cboSexo.Location.X, this.cboSexo.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Estado civil", Location = new System.Drawing.Point(this.cboEstadoCivil.Location.X, this.cboEstadoCivil.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Casamento", Location = new System.Drawing.Point(this.txtDataCasamento.Location.X, this.txtDataCasamento.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Escolaridade", Location = new System.Drawing.Point(this.ctlEscolaridade.Location.X, this.ctlEscolaridade.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Formação acadêmica", Location = new System.Drawing.Point(this.ctlFormacao.Location.X, this.ctlFormacao.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Profissão", Location = new System.Drawing.Point(this.ctlProfissao.Location.X, this.ctlProfissao.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Pai", Location = new System.Drawing.Point(this.txtPai.Location.X, this.txtPai.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Mãe", Location = new System.Drawing.Point(this.txtMae.Location.X, this.txtMae.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "RG", Location = new System.Drawing.Point(this.txtRg.Location.X, this.txtRg.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Órgão emissor", Location = new System.Drawing.Point(this.txtRgOrgaoEmissor.Location.X, this.txtRgOrgaoEmissor.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Emissão", Location = new System.Drawing.Point(this.txtRgDataEmissao.Location.X, this.txtRgDataEmissao.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Telefone", Location = new System.Drawing.Point(this.txtTelefone.Location.X, this.txtTelefone.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Celular", Location = new System.Drawing.Point(this.txtTelefoneCelular.Location.X, this.txtTelefoneCelular.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Comercial", Location = new System.Drawing.Point(this.txtTelefoneComercial.Location.X, this.txtTelefoneComercial.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "E-mail", Location = new System.Drawing.Point(this.txtEmail.Location.X, this.txtEmail.Location.Y - 18) });
            this.page1DadosPessoais.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Website", Location = new System.Drawing.Point(this.txtWebsite.Location.X, this.txtWebsite.Location.Y - 18) });
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponentPart2()
        {
            this.txtRg.Name = "txtRg";
            this.txtRg.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtRg.Properties.MaxLength = 15;
            this.txtRg.Size = new System.Drawing.Size(376, 28);
            this.txtRg.TabIndex = 41;
            this.txtRg.Tag = "RG|TwoWay|None";
            // 
            // txtCpf
            // 
            this.txtCpf.EditValue = "";
            this.txtCpf.EnterMoveNextControl = true;
            this.txtCpf.Location = new System.Drawing.Point(12, 119);
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCpf.Properties.Mask.EditMask = "000.000.000-00";
            this.txtCpf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtCpf.Properties.Mask.SaveLiteral = false;
            this.txtCpf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCpf.Properties.MaxLength = 30;
            this.txtCpf.Size = new System.Drawing.Size(101, 28);
            this.txtCpf.TabIndex = 2;
            this.txtCpf.Tag = "CPF|TwoWay|None";
            this.txtCpf.Leave += new System.EventHandler(this.txtCpf_Leave);
            // 
            // txtDescricaoFormacao
            // 
            this.txtDescricaoFormacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoFormacao.EnterMoveNextControl = true;
            this.txtDescricaoFormacao.Location = new System.Drawing.Point(119, 331);
            this.txtDescricaoFormacao.Name = "txtDescricaoFormacao";
            this.txtDescricaoFormacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoFormacao.Properties.ReadOnly = true;
            this.txtDescricaoFormacao.Size = new System.Drawing.Size(269, 28);
            this.txtDescricaoFormacao.TabIndex = 32;
            this.txtDescricaoFormacao.TabStop = false;
            this.txtDescricaoFormacao.Tag = "";
            // 
            // txtDescricaoEscolaridade
            // 
            this.txtDescricaoEscolaridade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoEscolaridade.EnterMoveNextControl = true;
            this.txtDescricaoEscolaridade.Location = new System.Drawing.Point(484, 278);
            this.txtDescricaoEscolaridade.Name = "txtDescricaoEscolaridade";
            this.txtDescricaoEscolaridade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoEscolaridade.Properties.ReadOnly = true;
            this.txtDescricaoEscolaridade.Size = new System.Drawing.Size(408, 28);
            this.txtDescricaoEscolaridade.TabIndex = 29;
            this.txtDescricaoEscolaridade.TabStop = false;
            this.txtDescricaoEscolaridade.Tag = "";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtNome1);
            this.groupControl2.Controls.Add(this.txtCodigo1);
            this.groupControl2.Location = new System.Drawing.Point(12, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(751, 75);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Código e nome";
            // 
            // txtNome1
            // 
            this.txtNome1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome1.EnterMoveNextControl = true;
            this.txtNome1.Location = new System.Drawing.Point(67, 39);
            this.txtNome1.Name = "txtNome1";
            this.txtNome1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome1.Properties.Appearance.Options.UseBackColor = true;
            this.txtNome1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome1.Properties.MaxLength = 60;
            this.txtNome1.Size = new System.Drawing.Size(670, 28);
            this.txtNome1.TabIndex = 1;
            this.txtNome1.Tag = "Nome|TwoWay|TextNotNull|Informe o nome do membro.";
            this.txtNome1.EditValueChanged += new System.EventHandler(this.txtNome1_EditValueChanged);
            // 
            // txtCodigo1
            // 
            this.txtCodigo1.EnterMoveNextControl = true;
            this.txtCodigo1.Location = new System.Drawing.Point(9, 39);
            this.txtCodigo1.Name = "txtCodigo1";
            this.txtCodigo1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo1.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigo1.Properties.DisplayFormat.FormatString = "0000";
            this.txtCodigo1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCodigo1.Properties.ReadOnly = true;
            this.txtCodigo1.Size = new System.Drawing.Size(52, 28);
            this.txtCodigo1.TabIndex = 0;
            this.txtCodigo1.Tag = "MembroId|OneWay|None|";
            // 
            // txtNomeProfissao
            // 
            this.txtNomeProfissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeProfissao.EnterMoveNextControl = true;
            this.txtNomeProfissao.Location = new System.Drawing.Point(484, 331);
            this.txtNomeProfissao.Name = "txtNomeProfissao";
            this.txtNomeProfissao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeProfissao.Properties.ReadOnly = true;
            this.txtNomeProfissao.Size = new System.Drawing.Size(408, 28);
            this.txtNomeProfissao.TabIndex = 35;
            this.txtNomeProfissao.TabStop = false;
            this.txtNomeProfissao.Tag = "";
            // 
            // txtNomeNaturalidade
            // 
            this.txtNomeNaturalidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeNaturalidade.EnterMoveNextControl = true;
            this.txtNomeNaturalidade.Location = new System.Drawing.Point(306, 225);
            this.txtNomeNaturalidade.Name = "txtNomeNaturalidade";
            this.txtNomeNaturalidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeNaturalidade.Properties.ReadOnly = true;
            this.txtNomeNaturalidade.Size = new System.Drawing.Size(586, 28);
            this.txtNomeNaturalidade.TabIndex = 20;
            this.txtNomeNaturalidade.TabStop = false;
            this.txtNomeNaturalidade.Tag = "";
            // 
            // txtNomeCidade
            // 
            this.txtNomeCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeCidade.EnterMoveNextControl = true;
            this.txtNomeCidade.Location = new System.Drawing.Point(119, 172);
            this.txtNomeCidade.Name = "txtNomeCidade";
            this.txtNomeCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeCidade.Properties.ReadOnly = true;
            this.txtNomeCidade.Size = new System.Drawing.Size(543, 28);
            this.txtNomeCidade.TabIndex = 9;
            this.txtNomeCidade.TabStop = false;
            this.txtNomeCidade.Tag = "";
            // 
            // ctlNaturalidade
            // 
            this.ctlNaturalidade.EditValue = "";
            this.ctlNaturalidade.EnterMoveNextControl = true;
            this.ctlNaturalidade.Location = new System.Drawing.Point(228, 225);
            this.ctlNaturalidade.Name = "ctlNaturalidade";
            this.ctlNaturalidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlNaturalidade.Properties.DataSource = this.cidadeBindingSource1;
            this.ctlNaturalidade.Properties.DisplayMember = "Nome";
            this.ctlNaturalidade.Properties.PopupView = this.gridView1;
            this.ctlNaturalidade.Properties.ValueMember = "CidadeId";
            this.ctlNaturalidade.Size = new System.Drawing.Size(72, 28);
            this.ctlNaturalidade.TabIndex = 19;
            this.ctlNaturalidade.Tag = "NaturalidadeCidadeId|TwoWay|ValueNotZero|Informe a naturalidade.";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.DisplayFormat.FormatString = "0000";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "MunicipioId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome";
            this.gridColumn2.FieldName = "Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 104;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Estado";
            this.gridColumn3.FieldName = "Estado";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cep";
            this.gridColumn4.FieldName = "Cep";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 110;
            // 
            // txtWebsite
            // 
            this.txtWebsite.EnterMoveNextControl = true;
            this.txtWebsite.Location = new System.Drawing.Point(394, 490);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtWebsite.Properties.MaxLength = 40;
            this.txtWebsite.Size = new System.Drawing.Size(496, 28);
            this.txtWebsite.TabIndex = 55;
            this.txtWebsite.Tag = "WebSite|TwoWay|None";
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(12, 490);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmail.Properties.MaxLength = 40;
            this.txtEmail.Size = new System.Drawing.Size(376, 28);
            this.txtEmail.TabIndex = 53;
            this.txtEmail.Tag = "Email|TwoWay|None";
            // 
            // txtMae
            // 
            this.txtMae.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMae.EnterMoveNextControl = true;
            this.txtMae.Location = new System.Drawing.Point(394, 384);
            this.txtMae.Name = "txtMae";
            this.txtMae.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMae.Properties.MaxLength = 60;
            this.txtMae.Size = new System.Drawing.Size(496, 28);
            this.txtMae.TabIndex = 39;
            this.txtMae.Tag = "NomeMae|TwoWay|None";
            // 
            // txtPai
            // 
            this.txtPai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPai.EnterMoveNextControl = true;
            this.txtPai.Location = new System.Drawing.Point(12, 384);
            this.txtPai.Name = "txtPai";
            this.txtPai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPai.Properties.MaxLength = 60;
            this.txtPai.Size = new System.Drawing.Size(376, 28);
            this.txtPai.TabIndex = 37;
            this.txtPai.Tag = "NomePai|TwoWay|None";
            // 
            // ctlProfissao
            // 
            this.ctlProfissao.EditValue = "";
            this.ctlProfissao.EnterMoveNextControl = true;
            this.ctlProfissao.Location = new System.Drawing.Point(394, 331);
            this.ctlProfissao.Name = "ctlProfissao";
            this.ctlProfissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlProfissao.Properties.DataSource = this.profissaoBindingSource;
            this.ctlProfissao.Properties.DisplayMember = "Descricao";
            this.ctlProfissao.Properties.PopupView = this.gridView4;
            this.ctlProfissao.Properties.ValueMember = "ProfissaoId";
            this.ctlProfissao.Size = new System.Drawing.Size(84, 28);
            this.ctlProfissao.TabIndex = 34;
            this.ctlProfissao.Tag = "ProfissaoId|TwoWay|ValueNotZero|Informe a profissão.";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProfissaoId,
            this.colDescricao2});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colProfissaoId
            // 
            this.colProfissaoId.AppearanceCell.Options.UseTextOptions = true;
            this.colProfissaoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProfissaoId.Caption = "Código";
            this.colProfissaoId.DisplayFormat.FormatString = "000";
            this.colProfissaoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfissaoId.FieldName = "ProfissaoId";
            this.colProfissaoId.Name = "colProfissaoId";
            this.colProfissaoId.OptionsColumn.FixedWidth = true;
            this.colProfissaoId.Visible = true;
            this.colProfissaoId.VisibleIndex = 0;
            this.colProfissaoId.Width = 80;
            // 
            // colDescricao2
            // 
            this.colDescricao2.Caption = "Descrição";
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.Name = "colDescricao2";
            this.colDescricao2.Visible = true;
            this.colDescricao2.VisibleIndex = 1;
            this.colDescricao2.Width = 304;
            // 
            // ctlFormacao
            // 
            this.ctlFormacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlFormacao.EditValue = "";
            this.ctlFormacao.EnterMoveNextControl = true;
            this.ctlFormacao.Location = new System.Drawing.Point(12, 331);
            this.ctlFormacao.Name = "ctlFormacao";
            this.ctlFormacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlFormacao.Properties.DataSource = this.formacaoBindingSource;
            this.ctlFormacao.Properties.DisplayMember = "Descricao";
            this.ctlFormacao.Properties.PopupView = this.gridView3;
            this.ctlFormacao.Properties.ValueMember = "FormacaoId";
            this.ctlFormacao.Size = new System.Drawing.Size(101, 28);
            this.ctlFormacao.TabIndex = 31;
            this.ctlFormacao.Tag = "FormacaoId|TwoWay|ValueNotZero|Informe a formação.";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFormacaoId,
            this.colDescricao1});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colFormacaoId
            // 
            this.colFormacaoId.AppearanceCell.Options.UseTextOptions = true;
            this.colFormacaoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFormacaoId.Caption = "Código";
            this.colFormacaoId.DisplayFormat.FormatString = "000";
            this.colFormacaoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFormacaoId.FieldName = "FormacaoId";
            this.colFormacaoId.Name = "colFormacaoId";
            this.colFormacaoId.OptionsColumn.FixedWidth = true;
            this.colFormacaoId.Visible = true;
            this.colFormacaoId.VisibleIndex = 0;
            this.colFormacaoId.Width = 80;
            // 
            // colDescricao1
            // 
            this.colDescricao1.Caption = "Descrição";
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 1;
            this.colDescricao1.Width = 304;
            // 
            // ctlEscolaridade
            // 
            this.ctlEscolaridade.EditValue = "";
            this.ctlEscolaridade.EnterMoveNextControl = true;
            this.ctlEscolaridade.Location = new System.Drawing.Point(394, 278);
            this.ctlEscolaridade.Name = "ctlEscolaridade";
            this.ctlEscolaridade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlEscolaridade.Properties.DataSource = this.escolaridadeBindingSource;
            this.ctlEscolaridade.Properties.DisplayMember = "Descricao";
            this.ctlEscolaridade.Properties.PopupView = this.gridView2;
            this.ctlEscolaridade.Properties.ValueMember = "EscolaridadeId";
            this.ctlEscolaridade.Size = new System.Drawing.Size(84, 28);
            this.ctlEscolaridade.TabIndex = 28;
            this.ctlEscolaridade.Tag = "EscolaridadeId|TwoWay|ValueNotZero|Informe a escolaridade.";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEscolaridadeId,
            this.colDescricao});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colEscolaridadeId
            // 
            this.colEscolaridadeId.AppearanceCell.Options.UseTextOptions = true;
            this.colEscolaridadeId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colEscolaridadeId.Caption = "Código";
            this.colEscolaridadeId.DisplayFormat.FormatString = "00";
            this.colEscolaridadeId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEscolaridadeId.FieldName = "EscolaridadeId";
            this.colEscolaridadeId.Name = "colEscolaridadeId";
            this.colEscolaridadeId.OptionsColumn.FixedWidth = true;
            this.colEscolaridadeId.Visible = true;
            this.colEscolaridadeId.VisibleIndex = 0;
            this.colEscolaridadeId.Width = 80;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 304;
            // 
            // txtDataCasamento
            // 
            this.txtDataCasamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataCasamento.EditValue = "";
            this.txtDataCasamento.EnterMoveNextControl = true;
            this.txtDataCasamento.Location = new System.Drawing.Point(306, 278);
            this.txtDataCasamento.Name = "txtDataCasamento";
            this.txtDataCasamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataCasamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataCasamento.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataCasamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataCasamento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataCasamento.Size = new System.Drawing.Size(82, 28);
            this.txtDataCasamento.TabIndex = 26;
            this.txtDataCasamento.Tag = "DataCasamento|TwoWay|None||DateTime";
            // 
            // cboEstadoCivil
            // 
            this.cboEstadoCivil.EditValue = "";
            this.cboEstadoCivil.EnterMoveNextControl = true;
            this.cboEstadoCivil.Location = new System.Drawing.Point(119, 278);
            this.cboEstadoCivil.Name = "cboEstadoCivil";
            this.cboEstadoCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEstadoCivil.Properties.Items.AddRange(new object[] {
            "SOLTEIRO",
            "CASADO",
            "DIVORCIADO",
            "VIÚVO"});
            this.cboEstadoCivil.Size = new System.Drawing.Size(181, 28);
            this.cboEstadoCivil.TabIndex = 24;
            this.cboEstadoCivil.Tag = "";
            // 
            // cboSexo
            // 
            this.cboSexo.EditValue = "";
            this.cboSexo.EnterMoveNextControl = true;
            this.cboSexo.Location = new System.Drawing.Point(12, 278);
            this.cboSexo.Name = "cboSexo";
            this.cboSexo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSexo.Properties.Items.AddRange(new object[] {
            "FEMININO",
            "MASCULINO"});
            this.cboSexo.Size = new System.Drawing.Size(101, 28);
            this.cboSexo.TabIndex = 22;
            this.cboSexo.Tag = "";
            // 
            // cboNacionalidade
            // 
            this.cboNacionalidade.EditValue = "";
            this.cboNacionalidade.EnterMoveNextControl = true;
            this.cboNacionalidade.Location = new System.Drawing.Point(119, 225);
            this.cboNacionalidade.Name = "cboNacionalidade";
            this.cboNacionalidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNacionalidade.Properties.Items.AddRange(new object[] {
            "BRASILEIRA",
            "ESTRANGEIRA"});
            this.cboNacionalidade.Size = new System.Drawing.Size(103, 28);
            this.cboNacionalidade.TabIndex = 17;
            this.cboNacionalidade.Tag = "";
            // 
            // txtDataNascimento
            // 
            this.txtDataNascimento.EditValue = "";
            this.txtDataNascimento.EnterMoveNextControl = true;
            this.txtDataNascimento.Location = new System.Drawing.Point(12, 225);
            this.txtDataNascimento.Name = "txtDataNascimento";
            this.txtDataNascimento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataNascimento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataNascimento.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataNascimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataNascimento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataNascimento.Size = new System.Drawing.Size(101, 28);
            this.txtDataNascimento.TabIndex = 15;
            this.txtDataNascimento.Tag = "DataNascimento|TwoWay|None||DateTime";
            // 
            // txtTelefoneComercial
            // 
            this.txtTelefoneComercial.EditValue = "";
            this.txtTelefoneComercial.EnterMoveNextControl = true;
            this.txtTelefoneComercial.Location = new System.Drawing.Point(792, 437);
            this.txtTelefoneComercial.Name = "txtTelefoneComercial";
            this.txtTelefoneComercial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefoneComercial.Properties.Mask.EditMask = "(00) 0000-0000";
            this.txtTelefoneComercial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTelefoneComercial.Properties.Mask.SaveLiteral = false;
            this.txtTelefoneComercial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTelefoneComercial.Properties.MaxLength = 30;
            this.txtTelefoneComercial.Size = new System.Drawing.Size(98, 28);
            this.txtTelefoneComercial.TabIndex = 51;
            this.txtTelefoneComercial.Tag = "TelefoneComercial|TwoWay|None";
            // 
            // txtTelefoneCelular
            // 
            this.txtTelefoneCelular.EditValue = "";
            this.txtTelefoneCelular.EnterMoveNextControl = true;
            this.txtTelefoneCelular.Location = new System.Drawing.Point(677, 437);
            this.txtTelefoneCelular.Name = "txtTelefoneCelular";
            this.txtTelefoneCelular.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefoneCelular.Properties.Mask.EditMask = "(00) 9 0000-0000";
            this.txtTelefoneCelular.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTelefoneCelular.Properties.Mask.SaveLiteral = false;
            this.txtTelefoneCelular.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTelefoneCelular.Properties.MaxLength = 30;
            this.txtTelefoneCelular.Size = new System.Drawing.Size(109, 28);
            this.txtTelefoneCelular.TabIndex = 49;
            this.txtTelefoneCelular.Tag = "TelefoneCelular|TwoWay|None";
            // 
            // txtTelefone
            // 
            this.txtTelefone.EditValue = "";
            this.txtTelefone.EnterMoveNextControl = true;
            this.txtTelefone.Location = new System.Drawing.Point(582, 437);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefone.Properties.Mask.EditMask = "(00) 0000-0000";
            this.txtTelefone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTelefone.Properties.Mask.SaveLiteral = false;
            this.txtTelefone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTelefone.Properties.MaxLength = 30;
            this.txtTelefone.Size = new System.Drawing.Size(89, 28);
            this.txtTelefone.TabIndex = 47;
            this.txtTelefone.Tag = "TelefoneResidencial|TwoWay|None";
            // 
            // txtCep
            // 
            this.txtCep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCep.EditValue = "";
            this.txtCep.EnterMoveNextControl = true;
            this.txtCep.Location = new System.Drawing.Point(668, 172);
            this.txtCep.Name = "txtCep";
            this.txtCep.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCep.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCep.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtCep.Properties.MaskSettings.Set("mask", "00.000-000");
            this.txtCep.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtCep.Properties.MaxLength = 30;
            this.txtCep.Size = new System.Drawing.Size(95, 28);
            this.txtCep.TabIndex = 11;
            this.txtCep.Tag = "Cep|TwoWay|None";
            // 
            // ctlCidade
            // 
            this.ctlCidade.EditValue = "";
            this.ctlCidade.EnterMoveNextControl = true;
            this.ctlCidade.Location = new System.Drawing.Point(12, 172);
            this.ctlCidade.Name = "ctlCidade";
            this.ctlCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctlCidade.Properties.DataSource = this.cidadeBindingSource;
            this.ctlCidade.Properties.DisplayMember = "Nome";
            this.ctlCidade.Properties.PopupView = this.searchLookUpEdit1View;
            this.ctlCidade.Properties.ValueMember = "CidadeId";
            this.ctlCidade.Size = new System.Drawing.Size(101, 28);
            this.ctlCidade.TabIndex = 8;
            this.ctlCidade.Tag = "CidadeId|TwoWay|ValueNotZero|Informe a cidade.";
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCidadeId,
            this.colNome,
            this.colUF,
            this.colCep});
            this.searchLookUpEdit1View.DetailHeight = 200;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCidadeId
            // 
            this.colCidadeId.AppearanceCell.Options.UseTextOptions = true;
            this.colCidadeId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCidadeId.AppearanceHeader.Options.UseTextOptions = true;
            this.colCidadeId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCidadeId.Caption = "Código";
            this.colCidadeId.DisplayFormat.FormatString = "0000";
            this.colCidadeId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCidadeId.FieldName = "MunicipioId";
            this.colCidadeId.Name = "colCidadeId";
            this.colCidadeId.OptionsColumn.FixedWidth = true;
            this.colCidadeId.Visible = true;
            this.colCidadeId.VisibleIndex = 0;
            this.colCidadeId.Width = 70;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 104;
            // 
            // colUF
            // 
            this.colUF.Caption = "Estado";
            this.colUF.FieldName = "Estado";
            this.colUF.Name = "colUF";
            this.colUF.OptionsColumn.FixedWidth = true;
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 2;
            // 
            // colCep
            // 
            this.colCep.Caption = "Cep";
            this.colCep.FieldName = "Cep";
            this.colCep.Name = "colCep";
            this.colCep.OptionsColumn.FixedWidth = true;
            this.colCep.Visible = true;
            this.colCep.VisibleIndex = 3;
            this.colCep.Width = 110;
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.EnterMoveNextControl = true;
            this.txtBairro.Location = new System.Drawing.Point(505, 119);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.Properties.MaxLength = 30;
            this.txtBairro.Size = new System.Drawing.Size(258, 28);
            this.txtBairro.TabIndex = 6;
            this.txtBairro.Tag = "Bairro|TwoWay|None";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndereco.EnterMoveNextControl = true;
            this.txtEndereco.Location = new System.Drawing.Point(119, 119);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.Properties.MaxLength = 60;
            this.txtEndereco.Size = new System.Drawing.Size(380, 28);
            this.txtEndereco.TabIndex = 4;
            this.txtEndereco.Tag = "Endereco|TwoWay|None";
            // 
            // page2DadosEclesiasticos
            // 
            this.page2DadosEclesiasticos.Controls.Add(this.lblObservacoes);
            this.page2DadosEclesiasticos.Controls.Add(this.lblCursoLocal);
            this.page2DadosEclesiasticos.Controls.Add(this.lblCursoTeologiaEETAD);
            this.page2DadosEclesiasticos.Controls.Add(this.lblRegRALVAVEX);
            this.page2DadosEclesiasticos.Controls.Add(this.lblRegVeltavex);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl45);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl44);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl43);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl42);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl41);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl40);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl39);
            this.page2DadosEclesiasticos.Controls.Add(this.txtDescricaoFuncao);
            this.page2DadosEclesiasticos.Controls.Add(this.panelFoto2);
            this.page2DadosEclesiasticos.Controls.Add(this.cboCursoTeologia);
            this.page2DadosEclesiasticos.Controls.Add(this.cboCursoTeologiaLocal);
            this.page2DadosEclesiasticos.Controls.Add(this.txtDataBatismoEspiritoSanto);
            this.page2DadosEclesiasticos.Controls.Add(this.txtRegRalvavex);
            this.page2DadosEclesiasticos.Controls.Add(this.txtProcedencia);
            this.page2DadosEclesiasticos.Controls.Add(this.txtRegVeltavex);
            this.page2DadosEclesiasticos.Controls.Add(this.txtMembroDesde);
            this.page2DadosEclesiasticos.Controls.Add(this.txtDataBatismoAguas);
            this.page2DadosEclesiasticos.Controls.Add(this.groupControl1);
            this.page2DadosEclesiasticos.Controls.Add(this.ctlFuncao);
            this.page2DadosEclesiasticos.Controls.Add(this.txtDescricaoCargo);
            this.page2DadosEclesiasticos.Controls.Add(this.ctlCargo);
            this.page2DadosEclesiasticos.Controls.Add(this.txtNomeIgreja);
            this.page2DadosEclesiasticos.Controls.Add(this.ctlIgreja);
            this.page2DadosEclesiasticos.Controls.Add(this.txtObservacoes);
            this.page2DadosEclesiasticos.Name = "page2DadosEclesiasticos";
            this.page2DadosEclesiasticos.Size = new System.Drawing.Size(909, 531);
            this.page2DadosEclesiasticos.Text = "Dados eclesiásticos";
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Location = new System.Drawing.Point(12, 354);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(63, 13);
            this.lblObservacoes.TabIndex = 26;
            this.lblObservacoes.Text = "Observações";
            // 
            // lblCursoLocal
            // 
            this.lblCursoLocal.Location = new System.Drawing.Point(540, 303);
            this.lblCursoLocal.Name = "lblCursoLocal";
            this.lblCursoLocal.Size = new System.Drawing.Size(113, 13);
            this.lblCursoLocal.TabIndex = 24;
            this.lblCursoLocal.Text = "Curso de Teologia Local";
            // 
            // lblCursoTeologiaEETAD
            // 
            this.lblCursoTeologiaEETAD.Location = new System.Drawing.Point(219, 303);
            this.lblCursoTeologiaEETAD.Name = "lblCursoTeologiaEETAD";
            this.lblCursoTeologiaEETAD.Size = new System.Drawing.Size(121, 13);
            this.lblCursoTeologiaEETAD.TabIndex = 22;
            this.lblCursoTeologiaEETAD.Text = "Curso de Teologia EETAD";
            // 
            // lblRegRALVAVEX
            // 
            this.lblRegRALVAVEX.Location = new System.Drawing.Point(102, 301);
            this.lblRegRALVAVEX.Name = "lblRegRALVAVEX";
            this.lblRegRALVAVEX.Size = new System.Drawing.Size(60, 13);
            this.lblRegRALVAVEX.TabIndex = 20;
            this.lblRegRALVAVEX.Text = "Reg. RALVAVEX";
            // 
            // lblRegVeltavex
            // 
            this.lblRegVeltavex.Location = new System.Drawing.Point(12, 301);
            this.lblRegVeltavex.Name = "lblRegVeltavex";
            this.lblRegVeltavex.Size = new System.Drawing.Size(74, 13);
            this.lblRegVeltavex.TabIndex = 18;
            this.lblRegVeltavex.Text = "Reg. VELTAVEX";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(354, 248);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(58, 13);
            this.labelControl45.TabIndex = 16;
            this.labelControl45.Text = "Procedência";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(219, 248);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(125, 13);
            this.labelControl44.TabIndex = 14;
            this.labelControl44.Text = "Dt. batismo no Esp. Santo";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(102, 248);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(107, 13);
            this.labelControl43.TabIndex = 12;
            this.labelControl43.Text = "Dt. batismo nas águas";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(12, 248);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(70, 13);
            this.labelControl42.TabIndex = 10;
            this.labelControl42.Text = "Membro desde";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Location = new System.Drawing.Point(12, 195);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(40, 13);
            this.labelControl41.TabIndex = 7;
            this.labelControl41.Text = "Função";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Location = new System.Drawing.Point(12, 142);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(33, 13);
            this.labelControl40.TabIndex = 4;
            this.labelControl40.Text = "Cargo";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Location = new System.Drawing.Point(12, 89);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(35, 13);
            this.labelControl39.TabIndex = 1;
            this.labelControl39.Text = "Igreja";
            // 
            // txtDescricaoFuncao
            // 
            this.txtDescricaoFuncao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoFuncao.EnterMoveNextControl = true;
            this.txtDescricaoFuncao.Location = new System.Drawing.Point(102, 214);
            this.txtDescricaoFuncao.Name = "txtDescricaoFuncao";
            this.txtDescricaoFuncao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoFuncao.Properties.ReadOnly = true;
            this.txtDescricaoFuncao.Size = new System.Drawing.Size(788, 28);
            this.txtDescricaoFuncao.TabIndex = 9;
            this.txtDescricaoFuncao.TabStop = false;
            this.txtDescricaoFuncao.Tag = "";
            // 
            // panelFoto2
            // 
            this.panelFoto2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelFoto2.Appearance.Options.UseBackColor = true;
            this.panelFoto2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelFoto2.Controls.Add(this.ctlFoto2);
            this.panelFoto2.Location = new System.Drawing.Point(782, 8);
            this.panelFoto2.Name = "panelFoto2";
            this.panelFoto2.Size = new System.Drawing.Size(110, 110);
            this.panelFoto2.TabIndex = 59;
            // 
            // ctlFoto2
            // 
            this.ctlFoto2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFoto2.Location = new System.Drawing.Point(2, 2);
            this.ctlFoto2.Name = "ctlFoto2";
            this.ctlFoto2.Size = new System.Drawing.Size(106, 106);
            this.ctlFoto2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ctlFoto2.TabIndex = 1;
            this.ctlFoto2.TabStop = false;
            // 
            // cboCursoTeologia
            // 
            this.cboCursoTeologia.EditValue = "";
            this.cboCursoTeologia.EnterMoveNextControl = true;
            this.cboCursoTeologia.Location = new System.Drawing.Point(219, 322);
            this.cboCursoTeologia.Name = "cboCursoTeologia";
            this.cboCursoTeologia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCursoTeologia.Properties.Items.AddRange(new object[] {
            "NÃO",
            "BÁSICO",
            "MÉDIO I",
            "MÉDIO II",
            "BACHAREL",
            "CORRESPONDÊNCIA"});
            this.cboCursoTeologia.Size = new System.Drawing.Size(315, 28);
            this.cboCursoTeologia.TabIndex = 23;
            this.cboCursoTeologia.Tag = "";
            // 
            // cboCursoTeologiaLocal
            // 
            this.cboCursoTeologiaLocal.EditValue = "";
            this.cboCursoTeologiaLocal.EnterMoveNextControl = true;
            this.cboCursoTeologiaLocal.Location = new System.Drawing.Point(540, 322);
            this.cboCursoTeologiaLocal.Name = "cboCursoTeologiaLocal";
            this.cboCursoTeologiaLocal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCursoTeologiaLocal.Properties.Items.AddRange(new object[] {
            "NÃO",
            "BÁSICO",
            "MÉDIO",
            "AVANÇADO",
            "BACHAREL",
            "CORRESPONDÊNCIA"});
            this.cboCursoTeologiaLocal.Size = new System.Drawing.Size(350, 28);
            this.cboCursoTeologiaLocal.TabIndex = 25;
            this.cboCursoTeologiaLocal.Tag = "";
            // 
            // txtDataBatismoEspiritoSanto
            // 
            this.txtDataBatismoEspiritoSanto.EditValue = "";
            this.txtDataBatismoEspiritoSanto.EnterMoveNextControl = true;
            this.txtDataBatismoEspiritoSanto.Location = new System.Drawing.Point(219, 267);
            this.txtDataBatismoEspiritoSanto.Name = "txtDataBatismoEspiritoSanto";
            this.txtDataBatismoEspiritoSanto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataBatismoEspiritoSanto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataBatismoEspiritoSanto.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataBatismoEspiritoSanto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataBatismoEspiritoSanto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataBatismoEspiritoSanto.Size = new System.Drawing.Size(129, 28);
            this.txtDataBatismoEspiritoSanto.TabIndex = 15;
            this.txtDataBatismoEspiritoSanto.Tag = "DataBatismoEspiritoSanto|TwoWay|None||DateTime";
            // 
            // txtRegRalvavex
            // 
            this.txtRegRalvavex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegRalvavex.EnterMoveNextControl = true;
            this.txtRegRalvavex.Location = new System.Drawing.Point(102, 322);
            this.txtRegRalvavex.Name = "txtRegRalvavex";
            this.txtRegRalvavex.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegRalvavex.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtRegRalvavex.Properties.MaskSettings.Set("mask", "000000");
            this.txtRegRalvavex.Properties.MaskSettings.Set("placeholder", ' ');
            this.txtRegRalvavex.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtRegRalvavex.Properties.MaxLength = 6;
            this.txtRegRalvavex.Size = new System.Drawing.Size(111, 28);
            this.txtRegRalvavex.TabIndex = 21;
            this.txtRegRalvavex.Tag = "RegistroConvencaoGeral|TwoWay|None";
            // 
            // txtProcedencia
            // 
            this.txtProcedencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProcedencia.EnterMoveNextControl = true;
            this.txtProcedencia.Location = new System.Drawing.Point(354, 267);
            this.txtProcedencia.Name = "txtProcedencia";
            this.txtProcedencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcedencia.Properties.MaxLength = 30;
            this.txtProcedencia.Size = new System.Drawing.Size(538, 28);
            this.txtProcedencia.TabIndex = 17;
            this.txtProcedencia.Tag = "Procedencia|TwoWay|None";
            // 
            // txtRegVeltavex
            // 
            this.txtRegVeltavex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegVeltavex.EnterMoveNextControl = true;
            this.txtRegVeltavex.Location = new System.Drawing.Point(12, 320);
            this.txtRegVeltavex.Name = "txtRegVeltavex";
            this.txtRegVeltavex.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegVeltavex.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtRegVeltavex.Properties.MaskSettings.Set("mask", "00000");
        }
    }
}
