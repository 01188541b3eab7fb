namespace ELLEVIO.UI.Financeiro
{
    partial class FormReportContaPagarQuitado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportContaPagarQuitado));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cboFiliais = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cboFiltroContaBancaria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctlContaBancaria = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaFone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaGerente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimiteCredito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cboTipoRelatorio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cboAgrupamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupSafra = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewSafra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupSafra = new DevExpress.XtraEditors.TextEdit();
            this.txtDataPagamentoFinal = new DevExpress.XtraEditors.TextEdit();
            this.txtDataPagamentoInicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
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
            this.txtConta = new DevExpress.XtraEditors.TextEdit();
            this.ctlDestinatario = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceDestinatarios = new System.Windows.Forms.BindingSource(this.components);
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlPessoa = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourcePessoas = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDestinatario = new DevExpress.XtraEditors.TextEdit();
            this.txtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataVencimentoFinal = new DevExpress.XtraEditors.TextEdit();
            this.txtDataVencimentoInicio = new DevExpress.XtraEditors.TextEdit();
            this.txtDataEmissaoFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataEmissaoInicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFiliais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFiltroContaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoRelatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupSafra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSafra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupSafra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPagamentoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPagamentoInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDestinatarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimentoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimentoInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissaoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissaoInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(568, 475);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.Location = new System.Drawing.Point(487, 475);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(75, 26);
            this.btnVisualizar.TabIndex = 1;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(631, 455);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cboFiliais);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.cboFiltroContaBancaria);
            this.xtraTabPage1.Controls.Add(this.txtNome);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.ctlContaBancaria);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.cboTipoRelatorio);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.cboAgrupamento);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.ctlLookupSafra);
            this.xtraTabPage1.Controls.Add(this.txtLookupSafra);
            this.xtraTabPage1.Controls.Add(this.txtDataPagamentoFinal);
            this.xtraTabPage1.Controls.Add(this.txtDataPagamentoInicio);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.ctlConta);
            this.xtraTabPage1.Controls.Add(this.txtConta);
            this.xtraTabPage1.Controls.Add(this.ctlDestinatario);
            this.xtraTabPage1.Controls.Add(this.ctlPessoa);
            this.xtraTabPage1.Controls.Add(this.txtDestinatario);
            this.xtraTabPage1.Controls.Add(this.txtPessoa);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.txtDataVencimentoFinal);
            this.xtraTabPage1.Controls.Add(this.txtDataVencimentoInicio);
            this.xtraTabPage1.Controls.Add(this.txtDataEmissaoFinal);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.txtDataEmissaoInicio);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(629, 453);
            this.xtraTabPage1.Text = "Configuração do relatório";
            // 
            // cboFiliais
            // 
            this.cboFiliais.EditValue = "";
            this.cboFiliais.EnterMoveNextControl = true;
            this.cboFiliais.Location = new System.Drawing.Point(16, 353);
            this.cboFiliais.Name = "cboFiliais";
            this.cboFiliais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFiliais.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFiliais.Size = new System.Drawing.Size(599, 28);
            this.cboFiliais.TabIndex = 28;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 334);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(20, 13);
            this.labelControl11.TabIndex = 27;
            this.labelControl11.Text = "Filial";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(16, 175);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(61, 13);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "Conta banco";
            // 
            // cboFiltroContaBancaria
            // 
            this.cboFiltroContaBancaria.EnterMoveNextControl = true;
            this.cboFiltroContaBancaria.Location = new System.Drawing.Point(16, 194);
            this.cboFiltroContaBancaria.Name = "cboFiltroContaBancaria";
            this.cboFiltroContaBancaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFiltroContaBancaria.Properties.Items.AddRange(new object[] {
            "Todas",
            "Sem vínculo",
            "Específica"});
            this.cboFiltroContaBancaria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFiltroContaBancaria.Size = new System.Drawing.Size(95, 28);
            this.cboFiltroContaBancaria.TabIndex = 16;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNome.EnterMoveNextControl = true;
            this.txtNome.Location = new System.Drawing.Point(211, 194);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Properties.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(404, 28);
            this.txtNome.TabIndex = 20;
            this.txtNome.TabStop = false;
            this.txtNome.Tag = "|";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl13.Location = new System.Drawing.Point(211, 175);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(112, 13);
            this.labelControl13.TabIndex = 19;
            this.labelControl13.Text = "Banco / agência / nome";
            // 
            // ctlContaBancaria
            // 
            this.ctlContaBancaria.EditValue = "";
            this.ctlContaBancaria.EnterMoveNextControl = true;
            this.ctlContaBancaria.Location = new System.Drawing.Point(117, 194);
            this.ctlContaBancaria.Name = "ctlContaBancaria";
            this.ctlContaBancaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContaBancaria.Properties.DisplayMember = "Numero";
            this.ctlContaBancaria.Properties.NullText = "";
            this.ctlContaBancaria.Properties.PopupView = this.searchLookUpEdit1View;
            this.ctlContaBancaria.Properties.ValueMember = "Numero";
            this.ctlContaBancaria.Size = new System.Drawing.Size(88, 28);
            this.ctlContaBancaria.TabIndex = 18;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumero,
            this.colBancoId,
            this.colDescricao,
            this.colAgencia,
            this.colAgenciaFone,
            this.colAgenciaGerente,
            this.colLimiteCredito});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.AllowIncrementalSearch = true;
            this.searchLookUpEdit1View.OptionsBehavior.AutoPopulateColumns = false;
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsCustomization.AllowGroup = false;
            this.searchLookUpEdit1View.OptionsNavigation.UseTabKey = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Número";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.OptionsColumn.FixedWidth = true;
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 100;
            // 
            // colBancoId
            // 
            this.colBancoId.AppearanceCell.Options.UseTextOptions = true;
            this.colBancoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBancoId.Caption = "Nº banco";
            this.colBancoId.DisplayFormat.FormatString = "000";
            this.colBancoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBancoId.FieldName = "BancoId";
            this.colBancoId.Name = "colBancoId";
            this.colBancoId.OptionsColumn.FixedWidth = true;
            this.colBancoId.Visible = true;
            this.colBancoId.VisibleIndex = 0;
            this.colBancoId.Width = 70;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Nome";
            this.colDescricao.FieldName = "Nome";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 3;
            this.colDescricao.Width = 79;
            // 
            // colAgencia
            // 
            this.colAgencia.Caption = "Agência";
            this.colAgencia.FieldName = "Agencia";
            this.colAgencia.Name = "colAgencia";
            this.colAgencia.OptionsColumn.FixedWidth = true;
            this.colAgencia.Visible = true;
            this.colAgencia.VisibleIndex = 1;
            this.colAgencia.Width = 70;
            // 
            // colAgenciaFone
            // 
            this.colAgenciaFone.Caption = "Telefone";
            this.colAgenciaFone.FieldName = "AgenciaFone";
            this.colAgenciaFone.Name = "colAgenciaFone";
            this.colAgenciaFone.OptionsColumn.FixedWidth = true;
            this.colAgenciaFone.Visible = true;
            this.colAgenciaFone.VisibleIndex = 4;
            this.colAgenciaFone.Width = 100;
            // 
            // colAgenciaGerente
            // 
            this.colAgenciaGerente.Caption = "Gerente";
            this.colAgenciaGerente.FieldName = "AgenciaGerente";
            this.colAgenciaGerente.Name = "colAgenciaGerente";
            this.colAgenciaGerente.Visible = true;
            this.colAgenciaGerente.VisibleIndex = 5;
            this.colAgenciaGerente.Width = 93;
            // 
            // colLimiteCredito
            // 
            this.colLimiteCredito.AppearanceHeader.Options.UseTextOptions = true;
            this.colLimiteCredito.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLimiteCredito.Caption = "Limite";
            this.colLimiteCredito.DisplayFormat.FormatString = "n2";
            this.colLimiteCredito.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLimiteCredito.FieldName = "LimiteCredito";
            this.colLimiteCredito.Name = "colLimiteCredito";
            this.colLimiteCredito.OptionsColumn.FixedWidth = true;
            this.colLimiteCredito.Visible = true;
            this.colLimiteCredito.VisibleIndex = 6;
            this.colLimiteCredito.Width = 93;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(117, 175);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(67, 13);
            this.labelControl10.TabIndex = 17;
            this.labelControl10.Text = "Número conta";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(117, 387);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(78, 13);
            this.labelControl9.TabIndex = 31;
            this.labelControl9.Text = "Tipo de relatório";
            // 
            // cboTipoRelatorio
            // 
            this.cboTipoRelatorio.EnterMoveNextControl = true;
            this.cboTipoRelatorio.Location = new System.Drawing.Point(117, 406);
            this.cboTipoRelatorio.Name = "cboTipoRelatorio";
            this.cboTipoRelatorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoRelatorio.Properties.Items.AddRange(new object[] {
            "Analítico",
            "Sintético"});
            this.cboTipoRelatorio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoRelatorio.Size = new System.Drawing.Size(171, 28);
            this.cboTipoRelatorio.TabIndex = 32;
            this.cboTipoRelatorio.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 387);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 13);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "Agrupar por";
            // 
            // cboAgrupamento
            // 
            this.cboAgrupamento.EditValue = "";
            this.cboAgrupamento.EnterMoveNextControl = true;
            this.cboAgrupamento.Location = new System.Drawing.Point(16, 406);
            this.cboAgrupamento.Name = "cboAgrupamento";
            this.cboAgrupamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAgrupamento.Properties.Items.AddRange(new object[] {
            "Data",
            "Pessoa"});
            this.cboAgrupamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAgrupamento.Size = new System.Drawing.Size(95, 28);
            this.cboAgrupamento.TabIndex = 30;
            this.cboAgrupamento.SelectedIndexChanged += new System.EventHandler(this.cboAgrupamento_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 281);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(26, 13);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "Safra";
            // 
            // ctlLookupSafra
            // 
            this.ctlLookupSafra.EditValue = "";
            this.ctlLookupSafra.EnterMoveNextControl = true;
            this.ctlLookupSafra.Location = new System.Drawing.Point(16, 300);
            this.ctlLookupSafra.Name = "ctlLookupSafra";
            this.ctlLookupSafra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupSafra.Properties.NullText = "";
            this.ctlLookupSafra.Properties.PopupView = this.gridViewSafra;
            this.ctlLookupSafra.Size = new System.Drawing.Size(95, 28);
            this.ctlLookupSafra.TabIndex = 25;
            // 
            // gridViewSafra
            // 
            this.gridViewSafra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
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
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn21.Caption = "Código";
            this.gridColumn21.DisplayFormat.FormatString = "000";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "SafraId";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            // 
            // gridColumn22
            // 
            this.gridColumn22.FieldName = "Nome";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 400;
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
            this.txtLookupSafra.Location = new System.Drawing.Point(117, 300);
            this.txtLookupSafra.Name = "txtLookupSafra";
            this.txtLookupSafra.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupSafra.Properties.ReadOnly = true;
            this.txtLookupSafra.Size = new System.Drawing.Size(498, 28);
            this.txtLookupSafra.TabIndex = 26;
            this.txtLookupSafra.TabStop = false;
            // 
            // txtDataPagamentoFinal
            // 
            this.txtDataPagamentoFinal.EditValue = "";
            this.txtDataPagamentoFinal.EnterMoveNextControl = true;
            this.txtDataPagamentoFinal.Location = new System.Drawing.Point(117, 35);
            this.txtDataPagamentoFinal.Name = "txtDataPagamentoFinal";
            this.txtDataPagamentoFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPagamentoFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPagamentoFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataPagamentoFinal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataPagamentoFinal.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataPagamentoFinal.Size = new System.Drawing.Size(88, 28);
            this.txtDataPagamentoFinal.TabIndex = 2;
            // 
            // txtDataPagamentoInicio
            // 
            this.txtDataPagamentoInicio.EditValue = "";
            this.txtDataPagamentoInicio.EnterMoveNextControl = true;
            this.txtDataPagamentoInicio.Location = new System.Drawing.Point(16, 35);
            this.txtDataPagamentoInicio.Name = "txtDataPagamentoInicio";
            this.txtDataPagamentoInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPagamentoInicio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPagamentoInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataPagamentoInicio.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataPagamentoInicio.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataPagamentoInicio.Size = new System.Drawing.Size(95, 28);
            this.txtDataPagamentoInicio.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Dt. pagamento";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 228);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Conta de custo";
            // 
            // ctlConta
            // 
            this.ctlConta.EditValue = "";
            this.ctlConta.EnterMoveNextControl = true;
            this.ctlConta.Location = new System.Drawing.Point(16, 247);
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
            this.ctlConta.Size = new System.Drawing.Size(95, 28);
            this.ctlConta.TabIndex = 22;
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
            this.gridColumn15.Width = 185;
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
            // txtConta
            // 
            this.txtConta.EnterMoveNextControl = true;
            this.txtConta.Location = new System.Drawing.Point(117, 247);
            this.txtConta.Name = "txtConta";
            this.txtConta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConta.Properties.MaxLength = 60;
            this.txtConta.Properties.ReadOnly = true;
            this.txtConta.Size = new System.Drawing.Size(498, 28);
            this.txtConta.TabIndex = 23;
            this.txtConta.TabStop = false;
            // 
            // ctlDestinatario
            // 
            this.ctlDestinatario.EditValue = "";
            this.ctlDestinatario.EnterMoveNextControl = true;
            this.ctlDestinatario.Location = new System.Drawing.Point(16, 141);
            this.ctlDestinatario.Name = "ctlDestinatario";
            this.ctlDestinatario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlDestinatario.Properties.DataSource = this.bindingSourceDestinatarios;
            this.ctlDestinatario.Properties.DisplayMember = "PessoaId";
            this.ctlDestinatario.Properties.NullText = "";
            this.ctlDestinatario.Properties.PopupView = this.gridView6;
            this.ctlDestinatario.Properties.ValueMember = "PessoaId";
            this.ctlDestinatario.Size = new System.Drawing.Size(95, 28);
            this.ctlDestinatario.TabIndex = 13;
            // 
            // bindingSourceDestinatarios
            // 
            this.bindingSourceDestinatarios.DataSource = typeof(ELLEVIO.Model.Cadastros.Pessoa);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.DisplayFormat.FormatString = "00000";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "PessoaId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Razão social";
            this.gridColumn6.FieldName = "RazaoSocial";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 300;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "CPF / CNPJ";
            this.gridColumn7.FieldName = "CpfCnpj";
            this.gridColumn7.MinWidth = 130;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 130;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Nome fantasia";
            this.gridColumn8.FieldName = "NomeFantasia";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 300;
            // 
            // ctlPessoa
            // 
            this.ctlPessoa.EditValue = "";
            this.ctlPessoa.EnterMoveNextControl = true;
            this.ctlPessoa.Location = new System.Drawing.Point(16, 88);
            this.ctlPessoa.Name = "ctlPessoa";
            this.ctlPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlPessoa.Properties.DataSource = this.bindingSourcePessoas;
            this.ctlPessoa.Properties.DisplayMember = "PessoaId";
            this.ctlPessoa.Properties.NullText = "";
            this.ctlPessoa.Properties.PopupView = this.gridView3;
            this.ctlPessoa.Properties.ValueMember = "PessoaId";
            this.ctlPessoa.Size = new System.Drawing.Size(95, 28);
            this.ctlPessoa.TabIndex = 10;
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
            this.gridColumn2,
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "CPF / CNPJ";
            this.gridColumn2.FieldName = "CpfCnpj";
            this.gridColumn2.MinWidth = 130;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 130;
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
            // txtDestinatario
            // 
            this.txtDestinatario.EnterMoveNextControl = true;
            this.txtDestinatario.Location = new System.Drawing.Point(117, 141);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDestinatario.Properties.MaxLength = 60;
            this.txtDestinatario.Properties.ReadOnly = true;
            this.txtDestinatario.Size = new System.Drawing.Size(498, 28);
            this.txtDestinatario.TabIndex = 14;
            this.txtDestinatario.TabStop = false;
            // 
            // txtPessoa
            // 
            this.txtPessoa.EnterMoveNextControl = true;
            this.txtPessoa.Location = new System.Drawing.Point(117, 88);
            this.txtPessoa.Name = "txtPessoa";
            this.txtPessoa.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPessoa.Properties.MaxLength = 60;
            this.txtPessoa.Properties.ReadOnly = true;
            this.txtPessoa.Size = new System.Drawing.Size(498, 28);
            this.txtPessoa.TabIndex = 11;
            this.txtPessoa.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Destinatário";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Pessoa";
            // 
            // txtDataVencimentoFinal
            // 
            this.txtDataVencimentoFinal.EditValue = "";
            this.txtDataVencimentoFinal.EnterMoveNextControl = true;
            this.txtDataVencimentoFinal.Location = new System.Drawing.Point(469, 35);
            this.txtDataVencimentoFinal.Name = "txtDataVencimentoFinal";
            this.txtDataVencimentoFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimentoFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimentoFinal.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataVencimentoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataVencimentoFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataVencimentoFinal.Size = new System.Drawing.Size(86, 28);
            this.txtDataVencimentoFinal.TabIndex = 8;
            // 
            // txtDataVencimentoInicio
            // 
            this.txtDataVencimentoInicio.EditValue = "";
            this.txtDataVencimentoInicio.EnterMoveNextControl = true;
            this.txtDataVencimentoInicio.Location = new System.Drawing.Point(377, 35);
            this.txtDataVencimentoInicio.Name = "txtDataVencimentoInicio";
            this.txtDataVencimentoInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimentoInicio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimentoInicio.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataVencimentoInicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataVencimentoInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataVencimentoInicio.Size = new System.Drawing.Size(86, 28);
            this.txtDataVencimentoInicio.TabIndex = 7;
            // 
            // txtDataEmissaoFinal
            // 
            this.txtDataEmissaoFinal.EditValue = "";
            this.txtDataEmissaoFinal.EnterMoveNextControl = true;
            this.txtDataEmissaoFinal.Location = new System.Drawing.Point(294, 35);
            this.txtDataEmissaoFinal.Name = "txtDataEmissaoFinal";
            this.txtDataEmissaoFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissaoFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissaoFinal.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataEmissaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataEmissaoFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataEmissaoFinal.Size = new System.Drawing.Size(77, 28);
            this.txtDataEmissaoFinal.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(377, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Data vencimento";
            // 
            // txtDataEmissaoInicio
            // 
            this.txtDataEmissaoInicio.EditValue = "";
            this.txtDataEmissaoInicio.EnterMoveNextControl = true;
            this.txtDataEmissaoInicio.Location = new System.Drawing.Point(211, 35);
            this.txtDataEmissaoInicio.Name = "txtDataEmissaoInicio";
            this.txtDataEmissaoInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissaoInicio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissaoInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataEmissaoInicio.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataEmissaoInicio.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataEmissaoInicio.Size = new System.Drawing.Size(77, 28);
            this.txtDataEmissaoInicio.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(211, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Data emissão";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(654, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormReportContaPagarQuitado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 509);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormReportContaPagarQuitado.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportContaPagarQuitado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório de contas pagas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFiliais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFiltroContaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoRelatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupSafra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSafra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupSafra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPagamentoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPagamentoInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDestinatarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimentoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimentoInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissaoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissaoInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDataVencimentoFinal;
        private DevExpress.XtraEditors.TextEdit txtDataVencimentoInicio;
        private DevExpress.XtraEditors.TextEdit txtDataEmissaoFinal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDataEmissaoInicio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource bindingSourcePessoas;
        private System.Windows.Forms.BindingSource bindingSourceDestinatarios;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlDestinatario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlPessoa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        public DevExpress.XtraEditors.TextEdit txtDestinatario;
        public DevExpress.XtraEditors.TextEdit txtPessoa;
        private System.Windows.Forms.BindingSource bindingSourceContas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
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
        public DevExpress.XtraEditors.TextEdit txtConta;
        private DevExpress.XtraEditors.TextEdit txtDataPagamentoFinal;
        private DevExpress.XtraEditors.TextEdit txtDataPagamentoInicio;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoRelatorio;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cboAgrupamento;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupSafra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSafra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn colDataInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFinal;
        private DevExpress.XtraEditors.TextEdit txtLookupSafra;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContaBancaria;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaFone;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaGerente;
        private DevExpress.XtraGrid.Columns.GridColumn colLimiteCredito;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cboFiltroContaBancaria;
        private DevExpress.XtraEditors.ComboBoxEdit cboFiliais;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
