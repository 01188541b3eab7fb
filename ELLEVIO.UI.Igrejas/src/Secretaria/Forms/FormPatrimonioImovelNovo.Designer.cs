namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    partial class FormPatrimonioImovelNovo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPatrimonioImovelNovo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cboTipoImovel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cboPropriedadeAluguelResponsavel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cboPropriedadeAquisicaoForma = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtPropriedadeAquisicaoData = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cboPropriedade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizacaoCep = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalizacaoNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizacaoComplemento = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalizacaoMunicipioNome = new DevExpress.XtraEditors.TextEdit();
            this.ctlLocalizacaoMunicipio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceCidade = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizacaoBairro = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizacaoEndereco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeIgreja = new DevExpress.XtraEditors.TextEdit();
            this.ctlIgreja = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.igrejaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIgrejaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPatrimonioId = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txtPropriedadeTerceiroFone = new DevExpress.XtraEditors.TextEdit();
            this.txtPropriedadeTerceiroMunicipioNome = new DevExpress.XtraEditors.TextEdit();
            this.ctlPropriedadeTerceiroMunicipio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txtPropriedadeTerceiroEndereco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtPropriedadeTerceiroCpf = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txtPropriedadeTerceiroRG = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txtPropriedadeTerceiroNome = new DevExpress.XtraEditors.TextEdit();
            this.cboPropriedadeDeTerceiro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.cboDocumentoEnergiaEmNomeIEAD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.cboDocumentoAguaEmNomeIEAD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.cboTituloPublicoEmissor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtTituloPublicoNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtEscrituraFolhas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtEscrituraLivro = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtEscrituraCartorio = new DevExpress.XtraEditors.TextEdit();
            this.txtEscrituraNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.cboTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.cboPossuiAtoDeclaratorio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoBenfeitoriaDescricao = new DevExpress.XtraEditors.TextEdit();
            this.txtValorVenal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.cboTipoBenfeitoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparFoto = new DevExpress.XtraEditors.SimpleButton();
            this.panelFoto2 = new DevExpress.XtraEditors.PanelControl();
            this.ctlFoto = new System.Windows.Forms.PictureBox();
            this.txtMedidaLateralEsquerda = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtMedidaAreaTotalHA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtMedidaFundo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtMedidaAreaTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtMedidaLateralDireita = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtMedidaFrente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.cboIsentoIptu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.cboRecebeNotificacaoIptu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.txtObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.cboAverbado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.cboSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.cboTipoOcupacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl16 = new DevExpress.XtraEditors.GroupControl();
            this.label29 = new System.Windows.Forms.Label();
            this.txtAuditoriaDataAlteracao = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditoriaUsuarioAlteracao = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditoriaDataInclusao = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditoriaUsuarioInclusao = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoImovel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPropriedadeAluguelResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPropriedadeAquisicaoForma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeAquisicaoData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPropriedade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoMunicipioNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLocalizacaoMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeIgreja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlIgreja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.igrejaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatrimonioId.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroMunicipioNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPropriedadeTerceiroMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPropriedadeDeTerceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocumentoEnergiaEmNomeIEAD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocumentoAguaEmNomeIEAD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTituloPublicoEmissor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloPublicoNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEscrituraFolhas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEscrituraLivro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEscrituraCartorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEscrituraNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPossuiAtoDeclaratorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoBenfeitoriaDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorVenal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoBenfeitoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto2)).BeginInit();
            this.panelFoto2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaLateralEsquerda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaAreaTotalHA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaFundo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaAreaTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaLateralDireita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaFrente.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIsentoIptu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecebeNotificacaoIptu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAverbado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOcupacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).BeginInit();
            this.groupControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditoriaDataAlteracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditoriaUsuarioAlteracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditoriaDataInclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditoriaUsuarioInclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(901, 1);
            this.Panel2.TabIndex = 77;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(878, 599);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl6);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Controls.Add(this.txtNomeIgreja);
            this.xtraTabPage1.Controls.Add(this.ctlIgreja);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.txtPatrimonioId);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(876, 568);
            this.xtraTabPage1.Text = "Geral";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl14);
            this.groupControl6.Controls.Add(this.cboTipoImovel);
            this.groupControl6.Location = new System.Drawing.Point(16, 398);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(844, 93);
            this.groupControl6.TabIndex = 9;
            this.groupControl6.Text = "Tipo de imóvel";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(12, 36);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(83, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Tipo do imóvel";
            // 
            // cboTipoImovel
            // 
            this.cboTipoImovel.Location = new System.Drawing.Point(11, 55);
            this.cboTipoImovel.Name = "cboTipoImovel";
            this.cboTipoImovel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoImovel.Properties.Items.AddRange(new object[] {
            "Chácara",
            "Lote Rural",
            "Lote Suburbano",
            "Lote Urbano",
            "Prédio",
            "Sítio",
            "Outros"});
            this.cboTipoImovel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoImovel.Size = new System.Drawing.Size(275, 28);
            this.cboTipoImovel.TabIndex = 1;
            this.cboTipoImovel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboTipoImovel_KeyDown);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cboPropriedadeAluguelResponsavel);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.cboPropriedadeAquisicaoForma);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.txtPropriedadeAquisicaoData);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.cboPropriedade);
            this.groupControl2.Location = new System.Drawing.Point(16, 288);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(844, 104);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "Propriedade";
            // 
            // cboPropriedadeAluguelResponsavel
            // 
            this.cboPropriedadeAluguelResponsavel.EnterMoveNextControl = true;
            this.cboPropriedadeAluguelResponsavel.Location = new System.Drawing.Point(411, 62);
            this.cboPropriedadeAluguelResponsavel.Name = "cboPropriedadeAluguelResponsavel";
            this.cboPropriedadeAluguelResponsavel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPropriedadeAluguelResponsavel.Properties.Items.AddRange(new object[] {
            "Igreja",
            "Terceiros"});
            this.cboPropriedadeAluguelResponsavel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPropriedadeAluguelResponsavel.Size = new System.Drawing.Size(203, 28);
            this.cboPropriedadeAluguelResponsavel.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(411, 43);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(158, 13);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "Contrato de locação em nome de";
            // 
            // cboPropriedadeAquisicaoForma
            // 
            this.cboPropriedadeAquisicaoForma.EnterMoveNextControl = true;
            this.cboPropriedadeAquisicaoForma.Location = new System.Drawing.Point(293, 62);
            this.cboPropriedadeAquisicaoForma.Name = "cboPropriedadeAquisicaoForma";
            this.cboPropriedadeAquisicaoForma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPropriedadeAquisicaoForma.Properties.Items.AddRange(new object[] {
            "Compra",
            "Doação ",
            "Permuta",
            "Outros"});
            this.cboPropriedadeAquisicaoForma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPropriedadeAquisicaoForma.Size = new System.Drawing.Size(112, 28);
            this.cboPropriedadeAquisicaoForma.TabIndex = 5;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(293, 43);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(92, 13);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "Forma de aquisição";
            // 
            // txtPropriedadeAquisicaoData
            // 
            this.txtPropriedadeAquisicaoData.EditValue = "";
            this.txtPropriedadeAquisicaoData.EnterMoveNextControl = true;
            this.txtPropriedadeAquisicaoData.Location = new System.Drawing.Point(186, 62);
            this.txtPropriedadeAquisicaoData.Name = "txtPropriedadeAquisicaoData";
            this.txtPropriedadeAquisicaoData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPropriedadeAquisicaoData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPropriedadeAquisicaoData.Properties.Mask.EditMask = "00/00/0000";
            this.txtPropriedadeAquisicaoData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPropriedadeAquisicaoData.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPropriedadeAquisicaoData.Size = new System.Drawing.Size(101, 28);
            this.txtPropriedadeAquisicaoData.TabIndex = 3;
            this.txtPropriedadeAquisicaoData.Tag = "DataNascimento|TwoWay|None||DateTime";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(186, 43);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 13);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "Data aquisição";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(12, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(114, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Tipo de propriedade";
            // 
            // cboPropriedade
            // 
            this.cboPropriedade.EnterMoveNextControl = true;
            this.cboPropriedade.Location = new System.Drawing.Point(12, 62);
            this.cboPropriedade.Name = "cboPropriedade";
            this.cboPropriedade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPropriedade.Properties.Items.AddRange(new object[] {
            "Própria",
            "Alugada"});
            this.cboPropriedade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPropriedade.Size = new System.Drawing.Size(168, 28);
            this.cboPropriedade.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtLocalizacaoCep);
            this.groupControl1.Controls.Add(this.txtLocalizacaoNumero);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtLocalizacaoComplemento);
            this.groupControl1.Controls.Add(this.txtLocalizacaoMunicipioNome);
            this.groupControl1.Controls.Add(this.ctlLocalizacaoMunicipio);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtLocalizacaoBairro);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtLocalizacaoEndereco);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Location = new System.Drawing.Point(16, 67);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(844, 215);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Localização do imóvel";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(714, 147);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(19, 13);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "Cep";
            // 
            // txtLocalizacaoCep
            // 
            this.txtLocalizacaoCep.EditValue = "";
            this.txtLocalizacaoCep.EnterMoveNextControl = true;
            this.txtLocalizacaoCep.Location = new System.Drawing.Point(714, 166);
            this.txtLocalizacaoCep.Name = "txtLocalizacaoCep";
            this.txtLocalizacaoCep.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtLocalizacaoCep.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtLocalizacaoCep.Properties.MaskSettings.Set("mask", "00.000-000");
            this.txtLocalizacaoCep.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtLocalizacaoCep.Properties.MaxLength = 30;
            this.txtLocalizacaoCep.Size = new System.Drawing.Size(114, 28);
            this.txtLocalizacaoCep.TabIndex = 12;
            // 
            // txtLocalizacaoNumero
            // 
            this.txtLocalizacaoNumero.EnterMoveNextControl = true;
            this.txtLocalizacaoNumero.Location = new System.Drawing.Point(714, 60);
            this.txtLocalizacaoNumero.Name = "txtLocalizacaoNumero";
            this.txtLocalizacaoNumero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizacaoNumero.Properties.MaxLength = 10;
            this.txtLocalizacaoNumero.Size = new System.Drawing.Size(114, 28);
            this.txtLocalizacaoNumero.TabIndex = 3;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(714, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Número";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 94);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(65, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Complemento";
            // 
            // txtLocalizacaoComplemento
            // 
            this.txtLocalizacaoComplemento.EnterMoveNextControl = true;
            this.txtLocalizacaoComplemento.Location = new System.Drawing.Point(11, 113);
            this.txtLocalizacaoComplemento.Name = "txtLocalizacaoComplemento";
            this.txtLocalizacaoComplemento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizacaoComplemento.Properties.MaxLength = 60;
            this.txtLocalizacaoComplemento.Size = new System.Drawing.Size(265, 28);
            this.txtLocalizacaoComplemento.TabIndex = 5;
            // 
            // txtLocalizacaoMunicipioNome
            // 
            this.txtLocalizacaoMunicipioNome.EnterMoveNextControl = true;
            this.txtLocalizacaoMunicipioNome.Location = new System.Drawing.Point(88, 166);
            this.txtLocalizacaoMunicipioNome.Name = "txtLocalizacaoMunicipioNome";
            this.txtLocalizacaoMunicipioNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizacaoMunicipioNome.Properties.MaxLength = 60;
            this.txtLocalizacaoMunicipioNome.Properties.ReadOnly = true;
            this.txtLocalizacaoMunicipioNome.Size = new System.Drawing.Size(620, 28);
            this.txtLocalizacaoMunicipioNome.TabIndex = 10;
            this.txtLocalizacaoMunicipioNome.TabStop = false;
            // 
            // ctlLocalizacaoMunicipio
            // 
            this.ctlLocalizacaoMunicipio.EditValue = "";
            this.ctlLocalizacaoMunicipio.EnterMoveNextControl = true;
            this.ctlLocalizacaoMunicipio.Location = new System.Drawing.Point(11, 166);
            this.ctlLocalizacaoMunicipio.Name = "ctlLocalizacaoMunicipio";
            this.ctlLocalizacaoMunicipio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLocalizacaoMunicipio.Properties.DataSource = this.bindingSourceCidade;
            this.ctlLocalizacaoMunicipio.Properties.DisplayMember = "Codigo";
            this.ctlLocalizacaoMunicipio.Properties.NullText = "";
            this.ctlLocalizacaoMunicipio.Properties.PopupView = this.gridView2;
            this.ctlLocalizacaoMunicipio.Properties.ValueMember = "Codigo";
            this.ctlLocalizacaoMunicipio.Size = new System.Drawing.Size(71, 28);
            this.ctlLocalizacaoMunicipio.TabIndex = 9;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colNome1,
            this.colUF,
            this.colCep});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo1
            // 
            this.colCodigo1.AppearanceCell.Options.UseTextOptions = true;
            this.colCodigo1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodigo1.Caption = "Código";
            this.colCodigo1.DisplayFormat.FormatString = "0000";
            this.colCodigo1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCodigo1.FieldName = "MunicipioId";
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.OptionsColumn.FixedWidth = true;
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 0;
            this.colCodigo1.Width = 80;
            // 
            // colNome1
            // 
            this.colNome1.FieldName = "Nome";
            this.colNome1.Name = "colNome1";
            this.colNome1.Visible = true;
            this.colNome1.VisibleIndex = 1;
            this.colNome1.Width = 82;
            // 
            // colUF
            // 
            this.colUF.FieldName = "Estado";
            this.colUF.Name = "colUF";
            this.colUF.OptionsColumn.FixedWidth = true;
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 2;
            this.colUF.Width = 90;
            // 
            // colCep
            // 
            this.colCep.FieldName = "Cep";
            this.colCep.Name = "colCep";
            this.colCep.OptionsColumn.FixedWidth = true;
            this.colCep.Visible = true;
            this.colCep.VisibleIndex = 3;
            this.colCep.Width = 120;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(12, 147);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(38, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Cidade";
            // 
            // txtLocalizacaoBairro
            // 
            this.txtLocalizacaoBairro.EnterMoveNextControl = true;
            this.txtLocalizacaoBairro.Location = new System.Drawing.Point(282, 113);
            this.txtLocalizacaoBairro.Name = "txtLocalizacaoBairro";
            this.txtLocalizacaoBairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizacaoBairro.Properties.MaxLength = 30;
            this.txtLocalizacaoBairro.Size = new System.Drawing.Size(546, 28);
            this.txtLocalizacaoBairro.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(282, 94);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Bairro";
            // 
            // txtLocalizacaoEndereco
            // 
            this.txtLocalizacaoEndereco.EnterMoveNextControl = true;
            this.txtLocalizacaoEndereco.Location = new System.Drawing.Point(11, 60);
            this.txtLocalizacaoEndereco.Name = "txtLocalizacaoEndereco";
            this.txtLocalizacaoEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizacaoEndereco.Properties.MaxLength = 60;
            this.txtLocalizacaoEndereco.Size = new System.Drawing.Size(696, 28);
            this.txtLocalizacaoEndereco.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Endereço";
            // 
            // txtNomeIgreja
            // 
            this.txtNomeIgreja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeIgreja.EnterMoveNextControl = true;
            this.txtNomeIgreja.Location = new System.Drawing.Point(194, 33);
            this.txtNomeIgreja.Name = "txtNomeIgreja";
            this.txtNomeIgreja.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeIgreja.Properties.ReadOnly = true;
            this.txtNomeIgreja.Size = new System.Drawing.Size(666, 28);
            this.txtNomeIgreja.TabIndex = 6;
            this.txtNomeIgreja.TabStop = false;
            this.txtNomeIgreja.Tag = "";
            // 
            // ctlIgreja
            // 
            this.ctlIgreja.EditValue = "";
            this.ctlIgreja.EnterMoveNextControl = true;
            this.ctlIgreja.Location = new System.Drawing.Point(105, 33);
            this.ctlIgreja.Name = "ctlIgreja";
            this.ctlIgreja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlIgreja.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctlIgreja.Properties.DataSource = this.igrejaBindingSource;
            this.ctlIgreja.Properties.DisplayMember = "IgrejaId";
            this.ctlIgreja.Properties.PopupView = this.gridView5;
            this.ctlIgreja.Properties.ValueMember = "IgrejaId";
            this.ctlIgreja.Size = new System.Drawing.Size(83, 28);
            this.ctlIgreja.TabIndex = 5;
            this.ctlIgreja.Tag = "IgrejaId|TwoWay|ValueNotZero|Informe a igreja à qual o membro está ligado.";
            // 
            // igrejaBindingSource
            // 
            this.igrejaBindingSource.DataSource = typeof(ELLEVIO.Model.Igrejas.ClsIgreja);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIgrejaId,
            this.colRazaoSocial,
            this.colCampo,
            this.colCidade,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView5.DetailHeight = 200;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colIgrejaId
            // 
            this.colIgrejaId.AppearanceCell.Options.UseTextOptions = true;
            this.colIgrejaId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colIgrejaId.Caption = "Código";
            this.colIgrejaId.DisplayFormat.FormatString = "000";
            this.colIgrejaId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIgrejaId.FieldName = "IgrejaId";
            this.colIgrejaId.Name = "colIgrejaId";
            this.colIgrejaId.OptionsColumn.FixedWidth = true;
            this.colIgrejaId.Visible = true;
            this.colIgrejaId.VisibleIndex = 0;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.Caption = "Razão social";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 1;
            // 
            // colCampo
            // 
            this.colCampo.Caption = "Endereço";
            this.colCampo.FieldName = "Endereco";
            this.colCampo.Name = "colCampo";
            this.colCampo.Visible = true;
            this.colCampo.VisibleIndex = 2;
            // 
            // colCidade
            // 
            this.colCidade.Caption = "Cidade";
            this.colCidade.FieldName = "Municipio.Nome";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Telefone";
            this.gridColumn5.FieldName = "Fone";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Pastor";
            this.gridColumn6.FieldName = "Pastor";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(105, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Igreja";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(11, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "ID";
            // 
            // txtPatrimonioId
            // 
            this.txtPatrimonioId.EnterMoveNextControl = true;
            this.txtPatrimonioId.Location = new System.Drawing.Point(16, 33);
            this.txtPatrimonioId.Name = "txtPatrimonioId";
            this.txtPatrimonioId.Properties.ReadOnly = true;
            this.txtPatrimonioId.Size = new System.Drawing.Size(83, 28);
            this.txtPatrimonioId.TabIndex = 1;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl5);
            this.xtraTabPage2.Controls.Add(this.groupControl4);
            this.xtraTabPage2.Controls.Add(this.groupControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(876, 568);
            this.xtraTabPage2.Text = "Detalhes do imóvel";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl40);
            this.groupControl5.Controls.Add(this.txtPropriedadeTerceiroFone);
            this.groupControl5.Controls.Add(this.txtPropriedadeTerceiroMunicipioNome);
            this.groupControl5.Controls.Add(this.ctlPropriedadeTerceiroMunicipio);
            this.groupControl5.Controls.Add(this.labelControl39);
            this.groupControl5.Controls.Add(this.labelControl38);
            this.groupControl5.Controls.Add(this.txtPropriedadeTerceiroEndereco);
            this.groupControl5.Controls.Add(this.labelControl37);
            this.groupControl5.Controls.Add(this.txtPropriedadeTerceiroCpf);
            this.groupControl5.Controls.Add(this.labelControl36);
            this.groupControl5.Controls.Add(this.txtPropriedadeTerceiroRG);
            this.groupControl5.Controls.Add(this.labelControl35);
            this.groupControl5.Controls.Add(this.txtPropriedadeTerceiroNome);
            this.groupControl5.Controls.Add(this.cboPropriedadeDeTerceiro);
            this.groupControl5.Controls.Add(this.labelControl34);
            this.groupControl5.Controls.Add(this.cboDocumentoEnergiaEmNomeIEAD);
            this.groupControl5.Controls.Add(this.labelControl33);
            this.groupControl5.Controls.Add(this.cboDocumentoAguaEmNomeIEAD);
            this.groupControl5.Controls.Add(this.labelControl32);
            this.groupControl5.Controls.Add(this.cboTituloPublicoEmissor);
            this.groupControl5.Controls.Add(this.labelControl31);
            this.groupControl5.Controls.Add(this.txtTituloPublicoNumero);
            this.groupControl5.Controls.Add(this.labelControl30);
            this.groupControl5.Controls.Add(this.txtEscrituraFolhas);
            this.groupControl5.Controls.Add(this.labelControl29);
            this.groupControl5.Controls.Add(this.txtEscrituraLivro);
            this.groupControl5.Controls.Add(this.labelControl28);
            this.groupControl5.Controls.Add(this.labelControl27);
            this.groupControl5.Controls.Add(this.txtEscrituraCartorio);
            this.groupControl5.Controls.Add(this.txtEscrituraNumero);
            this.groupControl5.Controls.Add(this.labelControl26);
            this.groupControl5.Controls.Add(this.cboTipoDocumento);
            this.groupControl5.Controls.Add(this.labelControl25);
            this.groupControl5.Controls.Add(this.cboPossuiAtoDeclaratorio);
            this.groupControl5.Controls.Add(this.labelControl18);
            this.groupControl5.Location = new System.Drawing.Point(16, 300);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(844, 252);
            this.groupControl5.TabIndex = 2;
            this.groupControl5.Text = "Documentação";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(695, 195);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(42, 13);
            this.labelControl40.TabIndex = 33;
            this.labelControl40.Text = "Telefone";
            // 
            // txtPropriedadeTerceiroFone
            // 
            this.txtPropriedadeTerceiroFone.EditValue = "";
            this.txtPropriedadeTerceiroFone.Location = new System.Drawing.Point(695, 214);
            this.txtPropriedadeTerceiroFone.Name = "txtPropriedadeTerceiroFone";
            this.txtPropriedadeTerceiroFone.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPropriedadeTerceiroFone.Properties.Mask.EditMask = "(00) 9 0000-0000";
            this.txtPropriedadeTerceiroFone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPropriedadeTerceiroFone.Properties.Mask.SaveLiteral = false;
            this.txtPropriedadeTerceiroFone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPropriedadeTerceiroFone.Properties.MaxLength = 30;
            this.txtPropriedadeTerceiroFone.Size = new System.Drawing.Size(131, 28);
            this.txtPropriedadeTerceiroFone.TabIndex = 34;
            this.txtPropriedadeTerceiroFone.Tag = "TelefoneCelular|TwoWay|None";
            this.txtPropriedadeTerceiroFone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPropriedadeTerceiroFone_KeyDown);
            // 
            // txtPropriedadeTerceiroMunicipioNome
            // 
            this.txtPropriedadeTerceiroMunicipioNome.EnterMoveNextControl = true;
            this.txtPropriedadeTerceiroMunicipioNome.Location = new System.Drawing.Point(343, 214);
            this.txtPropriedadeTerceiroMunicipioNome.Name = "txtPropriedadeTerceiroMunicipioNome";
            this.txtPropriedadeTerceiroMunicipioNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPropriedadeTerceiroMunicipioNome.Properties.MaxLength = 60;
            this.txtPropriedadeTerceiroMunicipioNome.Properties.ReadOnly = true;
            this.txtPropriedadeTerceiroMunicipioNome.Size = new System.Drawing.Size(346, 28);
            this.txtPropriedadeTerceiroMunicipioNome.TabIndex = 32;
            this.txtPropriedadeTerceiroMunicipioNome.TabStop = false;
            // 
            // ctlPropriedadeTerceiroMunicipio
            // 
            this.ctlPropriedadeTerceiroMunicipio.EditValue = "";
            this.ctlPropriedadeTerceiroMunicipio.EnterMoveNextControl = true;
            this.ctlPropriedadeTerceiroMunicipio.Location = new System.Drawing.Point(266, 214);
            this.ctlPropriedadeTerceiroMunicipio.Name = "ctlPropriedadeTerceiroMunicipio";
            this.ctlPropriedadeTerceiroMunicipio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlPropriedadeTerceiroMunicipio.Properties.DataSource = this.bindingSourceCidade;
            this.ctlPropriedadeTerceiroMunicipio.Properties.DisplayMember = "Codigo";
            this.ctlPropriedadeTerceiroMunicipio.Properties.NullText = "";
            this.ctlPropriedadeTerceiroMunicipio.Properties.PopupView = this.gridView1;
            this.ctlPropriedadeTerceiroMunicipio.Properties.ValueMember = "Codigo";
            this.ctlPropriedadeTerceiroMunicipio.Size = new System.Drawing.Size(71, 28);
            this.ctlPropriedadeTerceiroMunicipio.TabIndex = 31;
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
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.DisplayFormat.FormatString = "0000";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "MunicipioId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 82;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "UF";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 90;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Cep";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 120;
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Location = new System.Drawing.Point(266, 195);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(33, 13);
            this.labelControl39.TabIndex = 30;
            this.labelControl39.Text = "Cidade";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(12, 195);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(45, 13);
            this.labelControl38.TabIndex = 28;
            this.labelControl38.Text = "Endereço";
            // 
            // txtPropriedadeTerceiroEndereco
            // 
            this.txtPropriedadeTerceiroEndereco.EnterMoveNextControl = true;
            this.txtPropriedadeTerceiroEndereco.Location = new System.Drawing.Point(12, 214);
            this.txtPropriedadeTerceiroEndereco.Name = "txtPropriedadeTerceiroEndereco";
            this.txtPropriedadeTerceiroEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPropriedadeTerceiroEndereco.Properties.MaxLength = 30;
            this.txtPropriedadeTerceiroEndereco.Size = new System.Drawing.Size(248, 28);
            this.txtPropriedadeTerceiroEndereco.TabIndex = 29;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(695, 142);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(19, 13);
            this.labelControl37.TabIndex = 26;
            this.labelControl37.Text = "CPF";
            // 
            // txtPropriedadeTerceiroCpf
            // 
            this.txtPropriedadeTerceiroCpf.EditValue = "";
            this.txtPropriedadeTerceiroCpf.EnterMoveNextControl = true;
            this.txtPropriedadeTerceiroCpf.Location = new System.Drawing.Point(695, 161);
            this.txtPropriedadeTerceiroCpf.Name = "txtPropriedadeTerceiroCpf";
            this.txtPropriedadeTerceiroCpf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPropriedadeTerceiroCpf.Properties.Mask.EditMask = "000.000.000-00";
            this.txtPropriedadeTerceiroCpf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPropriedadeTerceiroCpf.Properties.Mask.SaveLiteral = false;
            this.txtPropriedadeTerceiroCpf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPropriedadeTerceiroCpf.Properties.MaxLength = 30;
            this.txtPropriedadeTerceiroCpf.Size = new System.Drawing.Size(131, 28);
            this.txtPropriedadeTerceiroCpf.TabIndex = 27;
            this.txtPropriedadeTerceiroCpf.Tag = "CPF|TwoWay|None";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(518, 142);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(14, 13);
            this.labelControl36.TabIndex = 24;
            this.labelControl36.Text = "RG";
            // 
            // txtPropriedadeTerceiroRG
            // 
            this.txtPropriedadeTerceiroRG.EnterMoveNextControl = true;
            this.txtPropriedadeTerceiroRG.Location = new System.Drawing.Point(518, 161);
            this.txtPropriedadeTerceiroRG.Name = "txtPropriedadeTerceiroRG";
            this.txtPropriedadeTerceiroRG.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPropriedadeTerceiroRG.Properties.MaxLength = 30;
            this.txtPropriedadeTerceiroRG.Size = new System.Drawing.Size(171, 28);
            this.txtPropriedadeTerceiroRG.TabIndex = 25;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(159, 142);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(27, 13);
            this.labelControl35.TabIndex = 22;
            this.labelControl35.Text = "Nome";
            // 
            // txtPropriedadeTerceiroNome
            // 
            this.txtPropriedadeTerceiroNome.EnterMoveNextControl = true;
            this.txtPropriedadeTerceiroNome.Location = new System.Drawing.Point(159, 161);
            this.txtPropriedadeTerceiroNome.Name = "txtPropriedadeTerceiroNome";
            this.txtPropriedadeTerceiroNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPropriedadeTerceiroNome.Properties.MaxLength = 30;
            this.txtPropriedadeTerceiroNome.Size = new System.Drawing.Size(353, 28);
            this.txtPropriedadeTerceiroNome.TabIndex = 23;
            // 
            // cboPropriedadeDeTerceiro
            // 
            this.cboPropriedadeDeTerceiro.EnterMoveNextControl = true;
            this.cboPropriedadeDeTerceiro.Location = new System.Drawing.Point(12, 161);
            this.cboPropriedadeDeTerceiro.Name = "cboPropriedadeDeTerceiro";
            this.cboPropriedadeDeTerceiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPropriedadeDeTerceiro.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboPropriedadeDeTerceiro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPropriedadeDeTerceiro.Size = new System.Drawing.Size(141, 28);
            this.cboPropriedadeDeTerceiro.TabIndex = 21;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(12, 142);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(143, 13);
            this.labelControl34.TabIndex = 20;
            this.labelControl34.Text = "Imóvel em nome de terceiros?";
            // 
            // cboDocumentoEnergiaEmNomeIEAD
            // 
            this.cboDocumentoEnergiaEmNomeIEAD.EnterMoveNextControl = true;
            this.cboDocumentoEnergiaEmNomeIEAD.Location = new System.Drawing.Point(695, 108);
            this.cboDocumentoEnergiaEmNomeIEAD.Name = "cboDocumentoEnergiaEmNomeIEAD";
            this.cboDocumentoEnergiaEmNomeIEAD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocumentoEnergiaEmNomeIEAD.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboDocumentoEnergiaEmNomeIEAD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDocumentoEnergiaEmNomeIEAD.Size = new System.Drawing.Size(131, 28);
            this.cboDocumentoEnergiaEmNomeIEAD.TabIndex = 19;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(695, 89);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(132, 13);
            this.labelControl33.TabIndex = 18;
            this.labelControl33.Text = "Energia em nome da igreja?";
            // 
            // cboDocumentoAguaEmNomeIEAD
            // 
            this.cboDocumentoAguaEmNomeIEAD.EnterMoveNextControl = true;
            this.cboDocumentoAguaEmNomeIEAD.Location = new System.Drawing.Point(518, 108);
            this.cboDocumentoAguaEmNomeIEAD.Name = "cboDocumentoAguaEmNomeIEAD";
            this.cboDocumentoAguaEmNomeIEAD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocumentoAguaEmNomeIEAD.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboDocumentoAguaEmNomeIEAD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDocumentoAguaEmNomeIEAD.Size = new System.Drawing.Size(171, 28);
            this.cboDocumentoAguaEmNomeIEAD.TabIndex = 17;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(518, 89);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(158, 13);
            this.labelControl32.TabIndex = 16;
            this.labelControl32.Text = "Água/esgoto em nome da igreja?";
            // 
            // cboTituloPublicoEmissor
            // 
            this.cboTituloPublicoEmissor.EnterMoveNextControl = true;
            this.cboTituloPublicoEmissor.Location = new System.Drawing.Point(360, 108);
            this.cboTituloPublicoEmissor.Name = "cboTituloPublicoEmissor";
            this.cboTituloPublicoEmissor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTituloPublicoEmissor.Properties.Items.AddRange(new object[] {
            "União",
            "Estado",
            "Município"});
            this.cboTituloPublicoEmissor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTituloPublicoEmissor.Size = new System.Drawing.Size(152, 28);
            this.cboTituloPublicoEmissor.TabIndex = 15;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(360, 89);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(118, 13);
            this.labelControl31.TabIndex = 14;
            this.labelControl31.Text = "Título público emitido por";
            // 
            // txtTituloPublicoNumero
            // 
            this.txtTituloPublicoNumero.EnterMoveNextControl = true;
            this.txtTituloPublicoNumero.Location = new System.Drawing.Point(266, 108);
            this.txtTituloPublicoNumero.Name = "txtTituloPublicoNumero";
            this.txtTituloPublicoNumero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTituloPublicoNumero.Properties.MaxLength = 30;
            this.txtTituloPublicoNumero.Size = new System.Drawing.Size(88, 28);
            this.txtTituloPublicoNumero.TabIndex = 13;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(266, 89);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(75, 13);
            this.labelControl30.TabIndex = 12;
            this.labelControl30.Text = "Nº título público";
            // 
            // txtEscrituraFolhas
            // 
            this.txtEscrituraFolhas.EnterMoveNextControl = true;
            this.txtEscrituraFolhas.Location = new System.Drawing.Point(159, 108);
            this.txtEscrituraFolhas.Name = "txtEscrituraFolhas";
            this.txtEscrituraFolhas.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEscrituraFolhas.Properties.MaxLength = 30;
            this.txtEscrituraFolhas.Size = new System.Drawing.Size(101, 28);
            this.txtEscrituraFolhas.TabIndex = 11;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(159, 89);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(31, 13);
            this.labelControl29.TabIndex = 10;
            this.labelControl29.Text = "Folhas";
            // 
            // txtEscrituraLivro
            // 
            this.txtEscrituraLivro.EnterMoveNextControl = true;
            this.txtEscrituraLivro.Location = new System.Drawing.Point(12, 108);
            this.txtEscrituraLivro.Name = "txtEscrituraLivro";
            this.txtEscrituraLivro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEscrituraLivro.Properties.MaxLength = 30;
            this.txtEscrituraLivro.Size = new System.Drawing.Size(141, 28);
            this.txtEscrituraLivro.TabIndex = 9;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(12, 89);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(23, 13);
            this.labelControl28.TabIndex = 8;
            this.labelControl28.Text = "Livro";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(360, 36);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(147, 13);
            this.labelControl27.TabIndex = 4;
            this.labelControl27.Text = "Cartório de registro de imóveis";
            // 
            // txtEscrituraCartorio
            // 
            this.txtEscrituraCartorio.EnterMoveNextControl = true;
            this.txtEscrituraCartorio.Location = new System.Drawing.Point(360, 55);
            this.txtEscrituraCartorio.Name = "txtEscrituraCartorio";
            this.txtEscrituraCartorio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEscrituraCartorio.Properties.MaxLength = 30;
            this.txtEscrituraCartorio.Size = new System.Drawing.Size(329, 28);
            this.txtEscrituraCartorio.TabIndex = 5;
            // 
            // txtEscrituraNumero
            // 
            this.txtEscrituraNumero.EnterMoveNextControl = true;
            this.txtEscrituraNumero.Location = new System.Drawing.Point(695, 55);
            this.txtEscrituraNumero.Name = "txtEscrituraNumero";
            this.txtEscrituraNumero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEscrituraNumero.Properties.MaxLength = 30;
            this.txtEscrituraNumero.Size = new System.Drawing.Size(133, 28);
            this.txtEscrituraNumero.TabIndex = 7;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(695, 36);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(97, 13);
            this.labelControl26.TabIndex = 6;
            this.labelControl26.Text = "Número da escritura";
            // 
            // cboTipoDocumento
            // 
            this.cboTipoDocumento.EnterMoveNextControl = true;
            this.cboTipoDocumento.Location = new System.Drawing.Point(159, 55);
            this.cboTipoDocumento.Name = "cboTipoDocumento";
            this.cboTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoDocumento.Properties.Items.AddRange(new object[] {
            "Cessão de direito",
            "Comodato",
            "Declaração de posse",
            "Doação pública",
            "Escritura particular",
            "Escritura registrada",
            "Escritura pública sem registro",
            "Invasão",
            "Nenhum documento",
            "Permissão de uso",
            "Posse",
            "Procuração particular",
            "Procuração pública",
            "Promessa de compra e venda",
            "Recibo",
            "Requerimento",
            "Título definitivo",
            "Título precário",
            "Usucapião",
            "Outros"});
            this.cboTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoDocumento.Size = new System.Drawing.Size(195, 28);
            this.cboTipoDocumento.TabIndex = 3;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(159, 36);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(146, 13);
            this.labelControl25.TabIndex = 2;
            this.labelControl25.Text = "Tipo de documento de registro";
            // 
            // cboPossuiAtoDeclaratorio
            // 
            this.cboPossuiAtoDeclaratorio.EnterMoveNextControl = true;
            this.cboPossuiAtoDeclaratorio.Location = new System.Drawing.Point(12, 55);
            this.cboPossuiAtoDeclaratorio.Name = "cboPossuiAtoDeclaratorio";
            this.cboPossuiAtoDeclaratorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPossuiAtoDeclaratorio.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboPossuiAtoDeclaratorio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPossuiAtoDeclaratorio.Size = new System.Drawing.Size(141, 28);
            this.cboPossuiAtoDeclaratorio.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(12, 36);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(114, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Possui ato declaratório?";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl43);
            this.groupControl4.Controls.Add(this.txtTipoBenfeitoriaDescricao);
            this.groupControl4.Controls.Add(this.txtValorVenal);
            this.groupControl4.Controls.Add(this.labelControl24);
            this.groupControl4.Controls.Add(this.cboTipoBenfeitoria);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Location = new System.Drawing.Point(16, 199);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(844, 95);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Benfeitorias";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(266, 37);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(116, 13);
            this.labelControl43.TabIndex = 2;
            this.labelControl43.Text = "Descrição da benfeitoria";
            // 
            // txtTipoBenfeitoriaDescricao
            // 
            this.txtTipoBenfeitoriaDescricao.EnterMoveNextControl = true;
            this.txtTipoBenfeitoriaDescricao.Location = new System.Drawing.Point(266, 56);
            this.txtTipoBenfeitoriaDescricao.Name = "txtTipoBenfeitoriaDescricao";
            this.txtTipoBenfeitoriaDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoBenfeitoriaDescricao.Properties.MaxLength = 30;
            this.txtTipoBenfeitoriaDescricao.Size = new System.Drawing.Size(423, 28);
            this.txtTipoBenfeitoriaDescricao.TabIndex = 3;
            // 
            // txtValorVenal
            // 
            this.txtValorVenal.EditValue = "0";
            this.txtValorVenal.EnterMoveNextControl = true;
            this.txtValorVenal.Location = new System.Drawing.Point(695, 56);
            this.txtValorVenal.Name = "txtValorVenal";
            this.txtValorVenal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorVenal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorVenal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorVenal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorVenal.Properties.Mask.EditMask = "n2";
            this.txtValorVenal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorVenal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorVenal.Size = new System.Drawing.Size(133, 28);
            this.txtValorVenal.TabIndex = 5;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(695, 37);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(53, 13);
            this.labelControl24.TabIndex = 4;
            this.labelControl24.Text = "Valor venal";
            // 
            // cboTipoBenfeitoria
            // 
            this.cboTipoBenfeitoria.EnterMoveNextControl = true;
            this.cboTipoBenfeitoria.Location = new System.Drawing.Point(12, 56);
            this.cboTipoBenfeitoria.Name = "cboTipoBenfeitoria";
            this.cboTipoBenfeitoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoBenfeitoria.Properties.Items.AddRange(new object[] {
            "Apartamento",
            "Casa",
            "Cobertura aberta",
            "Galpão",
            "Possui benfeitorias",
            "Salão",
            "Templo",
            "Outras"});
            this.cboTipoBenfeitoria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoBenfeitoria.Size = new System.Drawing.Size(248, 28);
            this.cboTipoBenfeitoria.TabIndex = 1;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 37);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(90, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Tipo de benfeitoria";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.btnCarregarFoto);
            this.groupControl3.Controls.Add(this.btnLimparFoto);
            this.groupControl3.Controls.Add(this.panelFoto2);
            this.groupControl3.Controls.Add(this.txtMedidaLateralEsquerda);
            this.groupControl3.Controls.Add(this.labelControl23);
            this.groupControl3.Controls.Add(this.txtMedidaAreaTotalHA);
            this.groupControl3.Controls.Add(this.labelControl22);
            this.groupControl3.Controls.Add(this.txtMedidaFundo);
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.txtMedidaAreaTotal);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.txtMedidaLateralDireita);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Controls.Add(this.txtMedidaFrente);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Location = new System.Drawing.Point(16, 14);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(844, 179);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Medidas";
            // 
            // btnCarregarFoto
            // 
            this.btnCarregarFoto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCarregarFoto.ImageOptions.Image")));
            this.btnCarregarFoto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCarregarFoto.Location = new System.Drawing.Point(546, 112);
            this.btnCarregarFoto.Name = "btnCarregarFoto";
            this.btnCarregarFoto.Size = new System.Drawing.Size(52, 25);
            this.btnCarregarFoto.TabIndex = 12;
            this.btnCarregarFoto.TabStop = false;
            this.btnCarregarFoto.Click += new System.EventHandler(this.btnCarregarFoto_Click);
            // 
            // btnLimparFoto
            // 
            this.btnLimparFoto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparFoto.ImageOptions.Image")));
            this.btnLimparFoto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimparFoto.Location = new System.Drawing.Point(546, 143);
            this.btnLimparFoto.Name = "btnLimparFoto";
            this.btnLimparFoto.Size = new System.Drawing.Size(52, 25);
            this.btnLimparFoto.TabIndex = 13;
            this.btnLimparFoto.TabStop = false;
            this.btnLimparFoto.Click += new System.EventHandler(this.btnLimparFoto_Click);
            // 
            // panelFoto2
            // 
            this.panelFoto2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelFoto2.Appearance.Options.UseBackColor = true;
            this.panelFoto2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelFoto2.Controls.Add(this.ctlFoto);
            this.panelFoto2.Location = new System.Drawing.Point(604, 28);
            this.panelFoto2.Name = "panelFoto2";
            this.panelFoto2.Size = new System.Drawing.Size(224, 140);
            this.panelFoto2.TabIndex = 81;
            // 
            // ctlFoto
            // 
            this.ctlFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFoto.Location = new System.Drawing.Point(2, 2);
            this.ctlFoto.Name = "ctlFoto";
            this.ctlFoto.Size = new System.Drawing.Size(220, 136);
            this.ctlFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ctlFoto.TabIndex = 1;
            this.ctlFoto.TabStop = false;
            // 
            // txtMedidaLateralEsquerda
            // 
            this.txtMedidaLateralEsquerda.EditValue = "0";
            this.txtMedidaLateralEsquerda.EnterMoveNextControl = true;
            this.txtMedidaLateralEsquerda.Location = new System.Drawing.Point(266, 57);
            this.txtMedidaLateralEsquerda.Name = "txtMedidaLateralEsquerda";
            this.txtMedidaLateralEsquerda.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMedidaLateralEsquerda.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMedidaLateralEsquerda.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaLateralEsquerda.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaLateralEsquerda.Properties.Mask.EditMask = "n1";
            this.txtMedidaLateralEsquerda.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedidaLateralEsquerda.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMedidaLateralEsquerda.Size = new System.Drawing.Size(88, 28);
            this.txtMedidaLateralEsquerda.TabIndex = 7;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(266, 38);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(85, 13);
            this.labelControl23.TabIndex = 6;
            this.labelControl23.Text = "Lateral esq. (mts)";
            // 
            // txtMedidaAreaTotalHA
            // 
            this.txtMedidaAreaTotalHA.EditValue = "0";
            this.txtMedidaAreaTotalHA.EnterMoveNextControl = true;
            this.txtMedidaAreaTotalHA.Location = new System.Drawing.Point(12, 110);
            this.txtMedidaAreaTotalHA.Name = "txtMedidaAreaTotalHA";
            this.txtMedidaAreaTotalHA.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMedidaAreaTotalHA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMedidaAreaTotalHA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaAreaTotalHA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaAreaTotalHA.Properties.Mask.EditMask = "n1";
            this.txtMedidaAreaTotalHA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedidaAreaTotalHA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMedidaAreaTotalHA.Size = new System.Drawing.Size(154, 28);
            this.txtMedidaAreaTotalHA.TabIndex = 11;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(12, 91);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(154, 13);
            this.labelControl22.TabIndex = 10;
            this.labelControl22.Text = "Área total em hectares (RURAL)";
            // 
            // txtMedidaFundo
            // 
            this.txtMedidaFundo.EditValue = "0";
            this.txtMedidaFundo.EnterMoveNextControl = true;
            this.txtMedidaFundo.Location = new System.Drawing.Point(90, 57);
            this.txtMedidaFundo.Name = "txtMedidaFundo";
            this.txtMedidaFundo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMedidaFundo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMedidaFundo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaFundo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaFundo.Properties.Mask.EditMask = "n1";
            this.txtMedidaFundo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedidaFundo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMedidaFundo.Size = new System.Drawing.Size(76, 28);
            this.txtMedidaFundo.TabIndex = 3;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(90, 38);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(58, 13);
            this.labelControl21.TabIndex = 2;
            this.labelControl21.Text = "Fundo (mts)";
            // 
            // txtMedidaAreaTotal
            // 
            this.txtMedidaAreaTotal.EditValue = "0";
            this.txtMedidaAreaTotal.EnterMoveNextControl = true;
            this.txtMedidaAreaTotal.Location = new System.Drawing.Point(360, 57);
            this.txtMedidaAreaTotal.Name = "txtMedidaAreaTotal";
            this.txtMedidaAreaTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMedidaAreaTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMedidaAreaTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaAreaTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaAreaTotal.Properties.Mask.EditMask = "n1";
            this.txtMedidaAreaTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedidaAreaTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMedidaAreaTotal.Size = new System.Drawing.Size(88, 28);
            this.txtMedidaAreaTotal.TabIndex = 9;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(360, 38);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(76, 13);
            this.labelControl20.TabIndex = 8;
            this.labelControl20.Text = "Área total (mts)";
            // 
            // txtMedidaLateralDireita
            // 
            this.txtMedidaLateralDireita.EditValue = "0";
            this.txtMedidaLateralDireita.EnterMoveNextControl = true;
            this.txtMedidaLateralDireita.Location = new System.Drawing.Point(172, 57);
            this.txtMedidaLateralDireita.Name = "txtMedidaLateralDireita";
            this.txtMedidaLateralDireita.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMedidaLateralDireita.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMedidaLateralDireita.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaLateralDireita.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaLateralDireita.Properties.Mask.EditMask = "n1";
            this.txtMedidaLateralDireita.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedidaLateralDireita.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMedidaLateralDireita.Size = new System.Drawing.Size(88, 28);
            this.txtMedidaLateralDireita.TabIndex = 5;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(172, 38);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(94, 13);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "Lateral direita (mts)";
            // 
            // txtMedidaFrente
            // 
            this.txtMedidaFrente.EditValue = "0";
            this.txtMedidaFrente.EnterMoveNextControl = true;
            this.txtMedidaFrente.Location = new System.Drawing.Point(12, 57);
            this.txtMedidaFrente.Name = "txtMedidaFrente";
            this.txtMedidaFrente.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMedidaFrente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMedidaFrente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaFrente.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedidaFrente.Properties.Mask.EditMask = "n1";
            this.txtMedidaFrente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedidaFrente.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMedidaFrente.Size = new System.Drawing.Size(72, 28);
            this.txtMedidaFrente.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 38);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "Frente (mts)";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.groupControl9);
            this.xtraTabPage3.Controls.Add(this.groupControl8);
            this.xtraTabPage3.Controls.Add(this.groupControl7);
            this.xtraTabPage3.Controls.Add(this.groupControl16);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(876, 568);
            this.xtraTabPage3.Text = "Situação e outros";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.cboIsentoIptu);
            this.groupControl9.Controls.Add(this.labelControl42);
            this.groupControl9.Controls.Add(this.cboRecebeNotificacaoIptu);
            this.groupControl9.Controls.Add(this.labelControl41);
            this.groupControl9.Location = new System.Drawing.Point(16, 117);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(844, 94);
            this.groupControl9.TabIndex = 1;
            this.groupControl9.Text = "Imposto";
            // 
            // cboIsentoIptu
            // 
            this.cboIsentoIptu.EnterMoveNextControl = true;
            this.cboIsentoIptu.Location = new System.Drawing.Point(159, 55);
            this.cboIsentoIptu.Name = "cboIsentoIptu";
            this.cboIsentoIptu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIsentoIptu.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboIsentoIptu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIsentoIptu.Size = new System.Drawing.Size(141, 28);
            this.cboIsentoIptu.TabIndex = 3;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(159, 36);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(72, 13);
            this.labelControl42.TabIndex = 2;
            this.labelControl42.Text = "Isento de IPTU";
            // 
            // cboRecebeNotificacaoIptu
            // 
            this.cboRecebeNotificacaoIptu.EnterMoveNextControl = true;
            this.cboRecebeNotificacaoIptu.Location = new System.Drawing.Point(12, 55);
            this.cboRecebeNotificacaoIptu.Name = "cboRecebeNotificacaoIptu";
            this.cboRecebeNotificacaoIptu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRecebeNotificacaoIptu.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboRecebeNotificacaoIptu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRecebeNotificacaoIptu.Size = new System.Drawing.Size(141, 28);
            this.cboRecebeNotificacaoIptu.TabIndex = 1;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(12, 36);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(94, 13);
            this.labelControl41.TabIndex = 0;
            this.labelControl41.Text = "Notificação de IPTU";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.txtObservacoes);
            this.groupControl8.Location = new System.Drawing.Point(16, 217);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(844, 211);
            this.groupControl8.TabIndex = 2;
            this.groupControl8.Text = "Observações";
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacoes.EditValue = "";
            this.txtObservacoes.EnterMoveNextControl = true;
            this.txtObservacoes.Location = new System.Drawing.Point(12, 32);
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Properties.MaxLength = 1000;
            this.txtObservacoes.Size = new System.Drawing.Size(815, 166);
            this.txtObservacoes.TabIndex = 0;
            this.txtObservacoes.Tag = "Observacao|TwoWay|None";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.cboAverbado);
            this.groupControl7.Controls.Add(this.labelControl45);
            this.groupControl7.Controls.Add(this.cboSituacao);
            this.groupControl7.Controls.Add(this.labelControl44);
            this.groupControl7.Controls.Add(this.cboTipoOcupacao);
            this.groupControl7.Controls.Add(this.labelControl15);
            this.groupControl7.Location = new System.Drawing.Point(16, 16);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(844, 95);
            this.groupControl7.TabIndex = 0;
            this.groupControl7.Text = "Situação e tipo de ocupação";
            // 
            // cboAverbado
            // 
            this.cboAverbado.EnterMoveNextControl = true;
            this.cboAverbado.Location = new System.Drawing.Point(159, 56);
            this.cboAverbado.Name = "cboAverbado";
            this.cboAverbado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAverbado.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboAverbado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAverbado.Size = new System.Drawing.Size(141, 28);
            this.cboAverbado.TabIndex = 3;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(159, 37);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(52, 13);
            this.labelControl45.TabIndex = 2;
            this.labelControl45.Text = "Averbado?";
            // 
            // cboSituacao
            // 
            this.cboSituacao.EnterMoveNextControl = true;
            this.cboSituacao.Location = new System.Drawing.Point(12, 56);
            this.cboSituacao.Name = "cboSituacao";
            this.cboSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSituacao.Properties.Items.AddRange(new object[] {
            "Alienado",
            "Demanda judicial",
            "Hipotecado",
            "Em pagamento",
            "Penhorado",
            "Quitado",
            "Outros"});
            this.cboSituacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSituacao.Size = new System.Drawing.Size(141, 28);
            this.cboSituacao.TabIndex = 1;
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl44.Appearance.Options.UseFont = true;
            this.labelControl44.Location = new System.Drawing.Point(306, 37);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(103, 13);
            this.labelControl44.TabIndex = 4;
            this.labelControl44.Text = "Tipo de ocupação";
            // 
            // cboTipoOcupacao
            // 
            this.cboTipoOcupacao.EnterMoveNextControl = true;
            this.cboTipoOcupacao.Location = new System.Drawing.Point(306, 56);
            this.cboTipoOcupacao.Name = "cboTipoOcupacao";
            this.cboTipoOcupacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoOcupacao.Properties.Items.AddRange(new object[] {
            "Alugada para terceiros",
            "Casa de recuperação",
            "Comodato para terceiros",
            "Cultos",
            "Empregado para terceiros",
            "Escritório",
            "Garagem",
            "Invadido por terceiros",
            "Lazer",
            "Quitado",
            "Residência",
            "Reuniões",
            "Salão cultural",
            "Outros"});
            this.cboTipoOcupacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoOcupacao.Size = new System.Drawing.Size(521, 28);
            this.cboTipoOcupacao.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(12, 37);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(50, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Situação";
            // 
            // groupControl16
            // 
            this.groupControl16.Controls.Add(this.label29);
            this.groupControl16.Controls.Add(this.txtAuditoriaDataAlteracao);
            this.groupControl16.Controls.Add(this.txtAuditoriaUsuarioAlteracao);
            this.groupControl16.Controls.Add(this.txtAuditoriaDataInclusao);
            this.groupControl16.Controls.Add(this.txtAuditoriaUsuarioInclusao);
            this.groupControl16.Controls.Add(this.label28);
            this.groupControl16.Controls.Add(this.label27);
            this.groupControl16.Controls.Add(this.label26);
            this.groupControl16.Location = new System.Drawing.Point(16, 434);
            this.groupControl16.Name = "groupControl16";
            this.groupControl16.Size = new System.Drawing.Size(844, 118);
            this.groupControl16.TabIndex = 3;
            this.groupControl16.Text = "Auditoria";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(462, 76);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(93, 13);
            this.label29.TabIndex = 6;
            this.label29.Tag = "";
            this.label29.Text = "Data da alteração";
            // 
            // txtAuditoriaDataAlteracao
            // 
            this.txtAuditoriaDataAlteracao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuditoriaDataAlteracao.EditValue = "";
            this.txtAuditoriaDataAlteracao.EnterMoveNextControl = true;
            this.txtAuditoriaDataAlteracao.Location = new System.Drawing.Point(555, 69);
            this.txtAuditoriaDataAlteracao.Name = "txtAuditoriaDataAlteracao";
            this.txtAuditoriaDataAlteracao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAuditoriaDataAlteracao.Properties.ReadOnly = true;
            this.txtAuditoriaDataAlteracao.Size = new System.Drawing.Size(272, 28);
            this.txtAuditoriaDataAlteracao.TabIndex = 7;
            this.txtAuditoriaDataAlteracao.TabStop = false;
            this.txtAuditoriaDataAlteracao.Tag = "Auditoria.DataAlteracao|OneWay|None||DateTime";
            // 
            // txtAuditoriaUsuarioAlteracao
            // 
            this.txtAuditoriaUsuarioAlteracao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuditoriaUsuarioAlteracao.EnterMoveNextControl = true;
            this.txtAuditoriaUsuarioAlteracao.Location = new System.Drawing.Point(109, 69);
            this.txtAuditoriaUsuarioAlteracao.Name = "txtAuditoriaUsuarioAlteracao";
            this.txtAuditoriaUsuarioAlteracao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAuditoriaUsuarioAlteracao.Properties.ReadOnly = true;
            this.txtAuditoriaUsuarioAlteracao.Size = new System.Drawing.Size(347, 28);
            this.txtAuditoriaUsuarioAlteracao.TabIndex = 5;
            this.txtAuditoriaUsuarioAlteracao.TabStop = false;
            this.txtAuditoriaUsuarioAlteracao.Tag = "Auditoria.UsuarioAlteracao|OneWay|None";
            // 
            // txtAuditoriaDataInclusao
            // 
            this.txtAuditoriaDataInclusao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuditoriaDataInclusao.EnterMoveNextControl = true;
            this.txtAuditoriaDataInclusao.Location = new System.Drawing.Point(555, 35);
            this.txtAuditoriaDataInclusao.Name = "txtAuditoriaDataInclusao";
            this.txtAuditoriaDataInclusao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAuditoriaDataInclusao.Properties.ReadOnly = true;
            this.txtAuditoriaDataInclusao.Size = new System.Drawing.Size(272, 28);
            this.txtAuditoriaDataInclusao.TabIndex = 3;
            this.txtAuditoriaDataInclusao.TabStop = false;
            this.txtAuditoriaDataInclusao.Tag = "Auditoria.DataInclusao|OneWay|None||DateTime";
            // 
            // txtAuditoriaUsuarioInclusao
            // 
            this.txtAuditoriaUsuarioInclusao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuditoriaUsuarioInclusao.EnterMoveNextControl = true;
            this.txtAuditoriaUsuarioInclusao.Location = new System.Drawing.Point(109, 35);
            this.txtAuditoriaUsuarioInclusao.Name = "txtAuditoriaUsuarioInclusao";
            this.txtAuditoriaUsuarioInclusao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAuditoriaUsuarioInclusao.Properties.ReadOnly = true;
            this.txtAuditoriaUsuarioInclusao.Size = new System.Drawing.Size(347, 28);
            this.txtAuditoriaUsuarioInclusao.TabIndex = 1;
            this.txtAuditoriaUsuarioInclusao.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(462, 42);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(86, 13);
            this.label28.TabIndex = 2;
            this.label28.Tag = "";
            this.label28.Text = "Data da inclusão";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 76);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(91, 13);
            this.label27.TabIndex = 4;
            this.label27.Tag = "";
            this.label27.Text = "Usuário alteração";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 42);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 13);
            this.label26.TabIndex = 0;
            this.label26.Tag = "";
            this.label26.Text = "Usuário inclusão";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(815, 622);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(734, 622);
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
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(901, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormPatrimonioImovelNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 653);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormPatrimonioImovelNovo.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPatrimonioImovelNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Imóvel";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoImovel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPropriedadeAluguelResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPropriedadeAquisicaoForma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeAquisicaoData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPropriedade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoMunicipioNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLocalizacaoMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalizacaoEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeIgreja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlIgreja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.igrejaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatrimonioId.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroMunicipioNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPropriedadeTerceiroMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropriedadeTerceiroNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPropriedadeDeTerceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocumentoEnergiaEmNomeIEAD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocumentoAguaEmNomeIEAD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTituloPublicoEmissor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloPublicoNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEscrituraFolhas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEscrituraLivro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEscrituraCartorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEscrituraNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPossuiAtoDeclaratorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoBenfeitoriaDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorVenal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoBenfeitoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoto2)).EndInit();
            this.panelFoto2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaLateralEsquerda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaAreaTotalHA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaFundo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaAreaTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaLateralDireita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedidaFrente.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIsentoIptu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecebeNotificacaoIptu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAverbado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOcupacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).EndInit();
            this.groupControl16.ResumeLayout(false);
            this.groupControl16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditoriaDataAlteracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditoriaUsuarioAlteracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditoriaDataInclusao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditoriaUsuarioInclusao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit txtValorVenal;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoBenfeitoria;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtMedidaLateralEsquerda;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtMedidaAreaTotalHA;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtMedidaFundo;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtMedidaAreaTotal;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtMedidaLateralDireita;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtMedidaFrente;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit txtEscrituraNumero;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit cboPossuiAtoDeclaratorio;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cboIsentoIptu;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.ComboBoxEdit cboRecebeNotificacaoIptu;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.MemoEdit txtObservacoes;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cboAverbado;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.ComboBoxEdit cboSituacao;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoOcupacao;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.GroupControl groupControl16;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.TextEdit txtAuditoriaDataAlteracao;
        private DevExpress.XtraEditors.TextEdit txtAuditoriaUsuarioAlteracao;
        private DevExpress.XtraEditors.TextEdit txtAuditoriaDataInclusao;
        private DevExpress.XtraEditors.TextEdit txtAuditoriaUsuarioInclusao;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.TextEdit txtEscrituraCartorio;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txtTipoBenfeitoriaDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtEscrituraFolhas;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txtEscrituraLivro;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtTituloPublicoNumero;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit cboTituloPublicoEmissor;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocumentoAguaEmNomeIEAD;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocumentoEnergiaEmNomeIEAD;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroRG;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroNome;
        private DevExpress.XtraEditors.ComboBoxEdit cboPropriedadeDeTerceiro;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroCpf;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlPropriedadeTerceiroMunicipio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroMunicipioNome;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboPropriedadeAquisicaoForma;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeAquisicaoData;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cboPropriedade;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoCep;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoNumero;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoComplemento;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoMunicipioNome;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLocalizacaoMunicipio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colNome1;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCep;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoBairro;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNomeIgreja;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlIgreja;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colIgrejaId;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPatrimonioId;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.ComboBoxEdit cboPropriedadeAluguelResponsavel;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoImovel;
        private DevExpress.XtraEditors.SimpleButton btnCarregarFoto;
        private DevExpress.XtraEditors.SimpleButton btnLimparFoto;
        private DevExpress.XtraEditors.PanelControl panelFoto2;
        private System.Windows.Forms.PictureBox ctlFoto;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroFone;
        private System.Windows.Forms.BindingSource bindingSourceCidade;
        private System.Windows.Forms.BindingSource igrejaBindingSource;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
