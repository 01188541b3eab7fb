namespace ELLEVIO.UI.Contabilidade
{
    partial class FormLancamentoContabilNovo
    {
        private System.ComponentModel.Container components = null;

        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtData;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlConta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraEditors.TextEdit txtTituloConta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtValorCredito;
        private DevExpress.XtraEditors.TextEdit txtValorDebito;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlHistorico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.ComboBoxEdit cboFechamento;
        private DevExpress.XtraEditors.MemoEdit txtHistorico;
        public DevExpress.XtraEditors.TextEdit txtDescricaoHistorico;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoricoId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.GroupControl groupLCDPR;
        public DevExpress.XtraEditors.TextEdit txtImovel;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlImovel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colImovelId;
        private DevExpress.XtraGrid.Columns.GridColumn colMunicipio;
        private DevExpress.XtraGrid.Columns.GridColumn colCAFIR;
        private DevExpress.XtraGrid.Columns.GridColumn colCAEPF;
        private DevExpress.XtraGrid.Columns.GridColumn colInscricaoEstadual;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoExploracao;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentualParticipacao;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.TextEdit txtAgencia;
        public DevExpress.XtraEditors.TextEdit txtBanco;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cboForma;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlContaBancaria;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaFone;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaGerente;
        private DevExpress.XtraGrid.Columns.GridColumn colLimiteCredito;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoLancamento;
        private DevExpress.XtraEditors.SimpleButton btnLimparDadosLCDPR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtNumeroDocumento;
        public DevExpress.XtraEditors.TextEdit txtPessoa;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlPessoa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarPessoa;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLancamentoContabilNovo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.ctlPessoa = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroDocumento = new DevExpress.XtraEditors.TextEdit();
            this.cboTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupLCDPR = new DevExpress.XtraEditors.GroupControl();
            this.cboTipoLancamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtImovel = new DevExpress.XtraEditors.TextEdit();
            this.ctlImovel = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImovelId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMunicipio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAFIR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAEPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInscricaoEstadual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoExploracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentualParticipacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtAgencia = new DevExpress.XtraEditors.TextEdit();
            this.txtBanco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cboForma = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctlContaBancaria = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaFone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaGerente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimiteCredito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtHistorico = new DevExpress.XtraEditors.MemoEdit();
            this.txtDescricaoHistorico = new DevExpress.XtraEditors.TextEdit();
            this.cboFechamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctlHistorico = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistoricoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtValorCredito = new DevExpress.XtraEditors.TextEdit();
            this.txtValorDebito = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctlConta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTituloConta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtData = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnLimparDadosLCDPR = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.btnCadastrarPessoa = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLCDPR)).BeginInit();
            this.groupLCDPR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoLancamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImovel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlImovel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboForma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFechamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDebito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(725, 1);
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
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(699, 553);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtPessoa);
            this.xtraTabPage1.Controls.Add(this.ctlPessoa);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.txtNumeroDocumento);
            this.xtraTabPage1.Controls.Add(this.cboTipoDocumento);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.groupLCDPR);
            this.xtraTabPage1.Controls.Add(this.txtHistorico);
            this.xtraTabPage1.Controls.Add(this.txtDescricaoHistorico);
            this.xtraTabPage1.Controls.Add(this.cboFechamento);
            this.xtraTabPage1.Controls.Add(this.ctlHistorico);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.txtValorCredito);
            this.xtraTabPage1.Controls.Add(this.txtValorDebito);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.ctlConta);
            this.xtraTabPage1.Controls.Add(this.txtTituloConta);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.txtData);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(697, 551);
            this.xtraTabPage1.Text = "Lançamento";
            // 
            // txtPessoa
            // 
            this.txtPessoa.EnterMoveNextControl = true;
            this.txtPessoa.Location = new System.Drawing.Point(121, 194);
            this.txtPessoa.Name = "txtPessoa";
            this.txtPessoa.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPessoa.Properties.MaxLength = 60;
            this.txtPessoa.Properties.ReadOnly = true;
            this.txtPessoa.Size = new System.Drawing.Size(562, 28);
            this.txtPessoa.TabIndex = 17;
            this.txtPessoa.TabStop = false;
            // 
            // ctlPessoa
            // 
            this.ctlPessoa.EditValue = "";
            this.ctlPessoa.EnterMoveNextControl = true;
            this.ctlPessoa.Location = new System.Drawing.Point(16, 194);
            this.ctlPessoa.Name = "ctlPessoa";
            this.ctlPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlPessoa.Properties.DisplayMember = "PessoaId";
            this.ctlPessoa.Properties.NullText = "";
            this.ctlPessoa.Properties.PopupView = this.gridView3;
            this.ctlPessoa.Properties.ValueMember = "PessoaId";
            this.ctlPessoa.Size = new System.Drawing.Size(99, 28);
            this.ctlPessoa.TabIndex = 16;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.DisplayFormat.FormatString = "00000";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "PessoaId";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Razão social";
            this.gridColumn7.FieldName = "RazaoSocial";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 300;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "CPF / CNPJ";
            this.gridColumn8.FieldName = "CpfCnpj";
            this.gridColumn8.MinWidth = 130;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 130;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Nome fantasia";
            this.gridColumn9.FieldName = "NomeFantasia";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 300;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 175);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(57, 13);
            this.labelControl13.TabIndex = 15;
            this.labelControl13.Text = "Participante";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(412, 122);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(68, 13);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "Nº documento";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.EnterMoveNextControl = true;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(412, 141);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Properties.MaxLength = 20;
            this.txtNumeroDocumento.Size = new System.Drawing.Size(271, 28);
            this.txtNumeroDocumento.TabIndex = 14;
            // 
            // cboTipoDocumento
            // 
            this.cboTipoDocumento.EditValue = "";
            this.cboTipoDocumento.EnterMoveNextControl = true;
            this.cboTipoDocumento.Location = new System.Drawing.Point(248, 141);
            this.cboTipoDocumento.Name = "cboTipoDocumento";
            this.cboTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoDocumento.Properties.Items.AddRange(new object[] {
            "1 - Nota fiscal",
            "2 - Fatura",
            "3 - Recibo",
            "4 - Contrato",
            "5 - Folha de pagamento",
            "6 - Outros"});
            this.cboTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoDocumento.Size = new System.Drawing.Size(158, 28);
            this.cboTipoDocumento.TabIndex = 12;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(248, 122);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(91, 13);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Text = "Tipo de documento";
            // 
            // groupLCDPR
            // 
            this.groupLCDPR.Controls.Add(this.cboTipoLancamento);
            this.groupLCDPR.Controls.Add(this.labelControl8);
            this.groupLCDPR.Controls.Add(this.txtImovel);
            this.groupLCDPR.Controls.Add(this.ctlImovel);
            this.groupLCDPR.Controls.Add(this.labelControl15);
            this.groupLCDPR.Controls.Add(this.labelControl10);
            this.groupLCDPR.Controls.Add(this.txtAgencia);
            this.groupLCDPR.Controls.Add(this.txtBanco);
            this.groupLCDPR.Controls.Add(this.labelControl7);
            this.groupLCDPR.Controls.Add(this.labelControl9);
            this.groupLCDPR.Controls.Add(this.cboForma);
            this.groupLCDPR.Controls.Add(this.ctlContaBancaria);
            this.groupLCDPR.Controls.Add(this.labelControl14);
            this.groupLCDPR.Enabled = false;
            this.groupLCDPR.Location = new System.Drawing.Point(16, 320);
            this.groupLCDPR.Name = "groupLCDPR";
            this.groupLCDPR.Size = new System.Drawing.Size(667, 219);
            this.groupLCDPR.TabIndex = 21;
            this.groupLCDPR.Text = "Livro Digital (LCDPR)";
            // 
            // cboTipoLancamento
            // 
            this.cboTipoLancamento.EnterMoveNextControl = true;
            this.cboTipoLancamento.Location = new System.Drawing.Point(15, 166);
            this.cboTipoLancamento.Name = "cboTipoLancamento";
            this.cboTipoLancamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoLancamento.Properties.Items.AddRange(new object[] {
            "1 - Receita da atividade rural",
            "2 - Despesas de custeio e investimentos",
            "3 - Receita de produtos entregues no ano referente a adiantamentos de recursos financeiros"});
            this.cboTipoLancamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoLancamento.Size = new System.Drawing.Size(634, 28);
            this.cboTipoLancamento.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 147);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(93, 13);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "Tipo do lançamento";
            // 
            // txtImovel
            // 
            this.txtImovel.EnterMoveNextControl = true;
            this.txtImovel.Location = new System.Drawing.Point(105, 60);
            this.txtImovel.Name = "txtImovel";
            this.txtImovel.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImovel.Properties.MaxLength = 60;
            this.txtImovel.Properties.ReadOnly = true;
            this.txtImovel.Size = new System.Drawing.Size(344, 28);
            this.txtImovel.TabIndex = 2;
            this.txtImovel.TabStop = false;
            // 
            // ctlImovel
            // 
            this.ctlImovel.EditValue = "";
            this.ctlImovel.EnterMoveNextControl = true;
            this.ctlImovel.Location = new System.Drawing.Point(15, 60);
            this.ctlImovel.Name = "ctlImovel";
            this.ctlImovel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlImovel.Properties.DisplayMember = "ImovelId";
            this.ctlImovel.Properties.NullText = "";
            this.ctlImovel.Properties.PopupView = this.gridView2;
            this.ctlImovel.Properties.ValueMember = "ImovelId";
            this.ctlImovel.Size = new System.Drawing.Size(84, 28);
            this.ctlImovel.TabIndex = 1;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImovelId,
            this.colMunicipio,
            this.gridColumn11,
            this.colCAFIR,
            this.colCAEPF,
            this.colInscricaoEstadual,
            this.colNome,
            this.colTipoExploracao,
            this.colPercentualParticipacao});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colImovelId
            // 
            this.colImovelId.AppearanceCell.Options.UseTextOptions = true;
            this.colImovelId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colImovelId.Caption = "Nº imóvel";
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
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Estado";
            this.gridColumn11.FieldName = "Municipio.Estado";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 58;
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
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(15, 41);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(32, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Imóvel";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(15, 94);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(73, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "Conta bancária";
            // 
            // txtAgencia
            // 
            this.txtAgencia.EnterMoveNextControl = true;
            this.txtAgencia.Location = new System.Drawing.Point(163, 113);
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAgencia.Properties.MaxLength = 60;
            this.txtAgencia.Properties.ReadOnly = true;
            this.txtAgencia.Size = new System.Drawing.Size(85, 28);
            this.txtAgencia.TabIndex = 8;
            this.txtAgencia.TabStop = false;
            // 
            // txtBanco
            // 
            this.txtBanco.EnterMoveNextControl = true;
            this.txtBanco.Location = new System.Drawing.Point(254, 113);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBanco.Properties.MaxLength = 60;
            this.txtBanco.Properties.ReadOnly = true;
            this.txtBanco.Size = new System.Drawing.Size(395, 28);
            this.txtBanco.TabIndex = 10;
            this.txtBanco.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(256, 94);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(29, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Banco";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(163, 94);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(38, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "Agência";
            // 
            // cboForma
            // 
            this.cboForma.EnterMoveNextControl = true;
            this.cboForma.Location = new System.Drawing.Point(455, 60);
            this.cboForma.Name = "cboForma";
            this.cboForma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboForma.Properties.Items.AddRange(new object[] {
            "Em espécie (000)",
            "Conta bancária",
            "Numerário em trânsito (999)"});
            this.cboForma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboForma.Size = new System.Drawing.Size(194, 28);
            this.cboForma.TabIndex = 4;
            this.cboForma.SelectedIndexChanged += new System.EventHandler(this.cboForma_SelectedIndexChanged);
            // 
            // ctlContaBancaria
            // 
            this.ctlContaBancaria.EditValue = "";
            this.ctlContaBancaria.EnterMoveNextControl = true;
            this.ctlContaBancaria.Location = new System.Drawing.Point(15, 113);
            this.ctlContaBancaria.Name = "ctlContaBancaria";
            this.ctlContaBancaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContaBancaria.Properties.DisplayMember = "Numero";
            this.ctlContaBancaria.Properties.NullText = "";
            this.ctlContaBancaria.Properties.PopupView = this.searchLookUpEdit1View;
            this.ctlContaBancaria.Properties.ValueMember = "Numero";
            this.ctlContaBancaria.Size = new System.Drawing.Size(142, 28);
            this.ctlContaBancaria.TabIndex = 6;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumero,
            this.colBancoId,
            this.gridColumn5,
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
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nome";
            this.gridColumn5.FieldName = "Nome";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 79;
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
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(455, 41);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(165, 13);
            this.labelControl14.TabIndex = 3;
            this.labelControl14.Text = "Forma de pagamento/recebimento";
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(121, 246);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistorico.Properties.MaxLength = 1000;
            this.txtHistorico.Size = new System.Drawing.Size(562, 68);
            this.txtHistorico.TabIndex = 20;
            this.txtHistorico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHistorico_KeyDown);
            // 
            // txtDescricaoHistorico
            // 
            this.txtDescricaoHistorico.EnterMoveNextControl = true;
            this.txtDescricaoHistorico.Location = new System.Drawing.Point(105, 281);
            this.txtDescricaoHistorico.Name = "txtDescricaoHistorico";
            this.txtDescricaoHistorico.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoHistorico.Properties.MaxLength = 60;
            this.txtDescricaoHistorico.Properties.ReadOnly = true;
            this.txtDescricaoHistorico.Size = new System.Drawing.Size(10, 28);
            this.txtDescricaoHistorico.TabIndex = 14;
            this.txtDescricaoHistorico.TabStop = false;
            this.txtDescricaoHistorico.Visible = false;
            // 
            // cboFechamento
            // 
            this.cboFechamento.EnterMoveNextControl = true;
            this.cboFechamento.Location = new System.Drawing.Point(121, 35);
            this.cboFechamento.Name = "cboFechamento";
            this.cboFechamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFechamento.Properties.Items.AddRange(new object[] {
            "Não",
            "Sim"});
            this.cboFechamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFechamento.Size = new System.Drawing.Size(121, 28);
            this.cboFechamento.TabIndex = 3;
            // 
            // ctlHistorico
            // 
            this.ctlHistorico.EditValue = "";
            this.ctlHistorico.EnterMoveNextControl = true;
            this.ctlHistorico.Location = new System.Drawing.Point(16, 247);
            this.ctlHistorico.Name = "ctlHistorico";
            this.ctlHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlHistorico.Properties.DisplayMember = "CodigoReduzidoFormatado";
            this.ctlHistorico.Properties.NullText = "";
            this.ctlHistorico.Properties.PopupView = this.gridView4;
            this.ctlHistorico.Properties.ValueMember = "ContaContabilId";
            this.ctlHistorico.Size = new System.Drawing.Size(99, 28);
            this.ctlHistorico.TabIndex = 19;
            this.ctlHistorico.Leave += new System.EventHandler(this.ctlHistorico_Leave);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHistoricoId,
            this.colDescricao});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView4.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsNavigation.UseTabKey = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colHistoricoId
            // 
            this.colHistoricoId.AppearanceCell.Options.UseTextOptions = true;
            this.colHistoricoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHistoricoId.Caption = "Código";
            this.colHistoricoId.DisplayFormat.FormatString = "000";
            this.colHistoricoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistoricoId.FieldName = "Numero";
            this.colHistoricoId.Name = "colHistoricoId";
            this.colHistoricoId.OptionsColumn.FixedWidth = true;
            this.colHistoricoId.Visible = true;
            this.colHistoricoId.VisibleIndex = 0;
            this.colHistoricoId.Width = 90;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 560;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(16, 228);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Histórico";
            // 
            // txtValorCredito
            // 
            this.txtValorCredito.EditValue = "0";
            this.txtValorCredito.EnterMoveNextControl = true;
            this.txtValorCredito.Location = new System.Drawing.Point(121, 141);
            this.txtValorCredito.Name = "txtValorCredito";
            this.txtValorCredito.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorCredito.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorCredito.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorCredito.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorCredito.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorCredito.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtValorCredito.Properties.MaskSettings.Set("mask", "n2");
            this.txtValorCredito.Size = new System.Drawing.Size(121, 28);
            this.txtValorCredito.TabIndex = 10;
            // 
            // txtValorDebito
            // 
            this.txtValorDebito.EditValue = "0";
            this.txtValorDebito.EnterMoveNextControl = true;
            this.txtValorDebito.Location = new System.Drawing.Point(16, 141);
            this.txtValorDebito.Name = "txtValorDebito";
            this.txtValorDebito.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorDebito.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorDebito.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorDebito.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorDebito.Properties.Mask.EditMask = "n2";
            this.txtValorDebito.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorDebito.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorDebito.Size = new System.Drawing.Size(99, 28);
            this.txtValorDebito.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(121, 122);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Valor a crédito";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(66, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Valor a débito";
            // 
            // ctlConta
            // 
            this.ctlConta.EditValue = "";
            this.ctlConta.EnterMoveNextControl = true;
            this.ctlConta.Location = new System.Drawing.Point(16, 88);
            this.ctlConta.Name = "ctlConta";
            this.ctlConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlConta.Properties.DisplayMember = "CodigoReduzidoFormatado";
            this.ctlConta.Properties.NullText = "";
            this.ctlConta.Properties.PopupView = this.gridView1;
            this.ctlConta.Properties.ValueMember = "ContaContabilId";
            this.ctlConta.Size = new System.Drawing.Size(99, 28);
            this.ctlConta.TabIndex = 5;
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
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "CodigoContaFormatado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 130;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Cód. reduzido";
            this.gridColumn2.FieldName = "CodigoReduzidoFormatado";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Título";
            this.gridColumn3.FieldName = "Titulo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 340;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Sinal";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 80;
            // 
            // txtTituloConta
            // 
            this.txtTituloConta.EnterMoveNextControl = true;
            this.txtTituloConta.Location = new System.Drawing.Point(121, 88);
            this.txtTituloConta.Name = "txtTituloConta";
            this.txtTituloConta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTituloConta.Properties.MaxLength = 60;
            this.txtTituloConta.Properties.ReadOnly = true;
            this.txtTituloConta.Size = new System.Drawing.Size(562, 28);
            this.txtTituloConta.TabIndex = 6;
            this.txtTituloConta.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(16, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Conta";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(121, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(121, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Lançto. fechamento?";
            // 
            // txtData
            // 
            this.txtData.EditValue = "";
            this.txtData.EnterMoveNextControl = true;
            this.txtData.Location = new System.Drawing.Point(16, 35);
            this.txtData.Name = "txtData";
            this.txtData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtData.Properties.Mask.EditMask = "00/00/0000";
            this.txtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtData.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtData.Size = new System.Drawing.Size(99, 28);
            this.txtData.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(16, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Data";
            // 
            // btnLimparDadosLCDPR
            // 
            this.btnLimparDadosLCDPR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLimparDadosLCDPR.Location = new System.Drawing.Point(13, 574);
            this.btnLimparDadosLCDPR.Name = "btnLimparDadosLCDPR";
            this.btnLimparDadosLCDPR.Size = new System.Drawing.Size(140, 27);
            this.btnLimparDadosLCDPR.TabIndex = 2;
            this.btnLimparDadosLCDPR.TabStop = false;
            this.btnLimparDadosLCDPR.Text = "&Limpar dados LCDPR - F3";
            this.btnLimparDadosLCDPR.Click += new System.EventHandler(this.btnLimparDadosLCDPR_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(639, 574);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(558, 574);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 26);
            this.btnSalvar.TabIndex = 5;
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
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(725, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // btnCadastrarPessoa
            // 
            this.btnCadastrarPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCadastrarPessoa.Location = new System.Drawing.Point(159, 574);
            this.btnCadastrarPessoa.Name = "btnCadastrarPessoa";
            this.btnCadastrarPessoa.Size = new System.Drawing.Size(124, 26);
            this.btnCadastrarPessoa.TabIndex = 3;
            this.btnCadastrarPessoa.TabStop = false;
            this.btnCadastrarPessoa.Text = "Cadastrar &pessoa - F2";
            this.btnCadastrarPessoa.Click += new System.EventHandler(this.btnCadastrarPessoa_Click);
            // 
            // FormLancamentoContabilNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 608);
            this.Controls.Add(this.btnCadastrarPessoa);
            this.Controls.Add(this.btnLimparDadosLCDPR);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormLancamentoContabilNovo.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLancamentoContabilNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lançamento contábil";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormLancamentoContabilNovo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLCDPR)).EndInit();
            this.groupLCDPR.ResumeLayout(false);
            this.groupLCDPR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoLancamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImovel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlImovel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboForma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFechamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDebito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
