namespace ELLEVIO.UI.Financeiro
{
    partial class FormReciboNovo
    {
        private System.ComponentModel.Container components = null;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReciboNovo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelNumero = new DevExpress.XtraEditors.LabelControl();
            this.btnPagadorFilial = new DevExpress.XtraEditors.SimpleButton();
            this.btnPagadorPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnBeneficiarioFilial = new DevExpress.XtraEditors.SimpleButton();
            this.btnBeneficiarioPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.txtHistorico = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPagadorCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.cboPagadorTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPagadorCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtPagadorEndereco = new DevExpress.XtraEditors.TextEdit();
            this.txtPagadorNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtBeneficiarioCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.cboBeneficiarioTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelBeneficiarioCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBeneficiarioEndereco = new DevExpress.XtraEditors.TextEdit();
            this.txtBeneficiarioNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtData = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelFilial = new DevExpress.XtraEditors.LabelControl();
            this.txtFilial = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagadorCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPagadorTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagadorEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagadorNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiarioCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBeneficiarioTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiarioEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiarioNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilial.Properties)).BeginInit();
            this.SuspendLayout();

            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(759, 1);
            this.Panel2.TabIndex = 77;

            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(736, 450);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});

            this.xtraTabPage1.Controls.Add(this.txtFilial);
            this.xtraTabPage1.Controls.Add(this.labelFilial);
            this.xtraTabPage1.Controls.Add(this.txtNumero);
            this.xtraTabPage1.Controls.Add(this.labelNumero);
            this.xtraTabPage1.Controls.Add(this.btnPagadorFilial);
            this.xtraTabPage1.Controls.Add(this.btnPagadorPessoa);
            this.xtraTabPage1.Controls.Add(this.btnBeneficiarioFilial);
            this.xtraTabPage1.Controls.Add(this.btnBeneficiarioPessoa);
            this.xtraTabPage1.Controls.Add(this.txtHistorico);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.txtPagadorCnpjCpf);
            this.xtraTabPage1.Controls.Add(this.cboPagadorTipoDocumento);
            this.xtraTabPage1.Controls.Add(this.labelPagadorCnpjCpf);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.txtPagadorEndereco);
            this.xtraTabPage1.Controls.Add(this.txtPagadorNome);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.txtBeneficiarioCnpjCpf);
            this.xtraTabPage1.Controls.Add(this.cboBeneficiarioTipoDocumento);
            this.xtraTabPage1.Controls.Add(this.labelBeneficiarioCnpjCpf);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.txtBeneficiarioEndereco);
            this.xtraTabPage1.Controls.Add(this.txtBeneficiarioNome);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.txtValor);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.txtData);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(734, 448);
            this.xtraTabPage1.Text = "Geral";

            this.txtNumero.EnterMoveNextControl = true;
            this.txtNumero.Location = new System.Drawing.Point(243, 35);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.MaxLength = 60;
            this.txtNumero.Properties.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(84, 28);
            this.txtNumero.TabIndex = 5;

            this.labelNumero.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelNumero.Appearance.Options.UseFont = true;
            this.labelNumero.Location = new System.Drawing.Point(243, 16);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(44, 13);
            this.labelNumero.TabIndex = 4;
            this.labelNumero.Text = "Número";

            this.btnPagadorFilial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPagadorFilial.ImageOptions.Image")));
            this.btnPagadorFilial.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPagadorFilial.Location = new System.Drawing.Point(660, 222);
            this.btnPagadorFilial.Name = "btnPagadorFilial";
            this.btnPagadorFilial.Size = new System.Drawing.Size(55, 46);
            this.btnPagadorFilial.TabIndex = 29;
            this.btnPagadorFilial.TabStop = false;
            this.btnPagadorFilial.ToolTip = "Capturar dados da filial";
            this.btnPagadorFilial.Click += new System.EventHandler(this.btnPagadorFilial_Click);

            this.btnPagadorPessoa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPagadorPessoa.ImageOptions.Image")));
            this.btnPagadorPessoa.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPagadorPessoa.Location = new System.Drawing.Point(599, 222);
            this.btnPagadorPessoa.Name = "btnPagadorPessoa";
            this.btnPagadorPessoa.Size = new System.Drawing.Size(55, 46);
            this.btnPagadorPessoa.TabIndex = 28;
            this.btnPagadorPessoa.TabStop = false;
            this.btnPagadorPessoa.ToolTip = "Pesquisar tabela de pessoas";
            this.btnPagadorPessoa.Click += new System.EventHandler(this.btnPagadorPessoa_Click);

            this.btnBeneficiarioFilial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBeneficiarioFilial.ImageOptions.Image")));
            this.btnBeneficiarioFilial.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnBeneficiarioFilial.Location = new System.Drawing.Point(660, 86);
            this.btnBeneficiarioFilial.Name = "btnBeneficiarioFilial";
            this.btnBeneficiarioFilial.Size = new System.Drawing.Size(55, 46);
            this.btnBeneficiarioFilial.TabIndex = 18;
            this.btnBeneficiarioFilial.TabStop = false;
            this.btnBeneficiarioFilial.ToolTip = "Capturar dados da filial";
            this.btnBeneficiarioFilial.Click += new System.EventHandler(this.btnBeneficiarioFilial_Click);

            this.btnBeneficiarioPessoa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBeneficiarioPessoa.ImageOptions.Image")));
            this.btnBeneficiarioPessoa.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnBeneficiarioPessoa.Location = new System.Drawing.Point(599, 86);
            this.btnBeneficiarioPessoa.Name = "btnBeneficiarioPessoa";
            this.btnBeneficiarioPessoa.Size = new System.Drawing.Size(55, 46);
            this.btnBeneficiarioPessoa.TabIndex = 17;
            this.btnBeneficiarioPessoa.TabStop = false;
            this.btnBeneficiarioPessoa.ToolTip = "Pesquisar tabela de pessoas";
            this.btnBeneficiarioPessoa.Click += new System.EventHandler(this.btnBeneficiarioPessoa_Click);

            this.txtHistorico.EnterMoveNextControl = true;
            this.txtHistorico.Location = new System.Drawing.Point(37, 363);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistorico.Size = new System.Drawing.Size(678, 69);
            this.txtHistorico.TabIndex = 31;

            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(16, 338);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "Histórico";

            this.labelControl7.Location = new System.Drawing.Point(441, 282);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "Tipo";

            this.txtPagadorCnpjCpf.EditValue = "";
            this.txtPagadorCnpjCpf.EnterMoveNextControl = true;
            this.txtPagadorCnpjCpf.Location = new System.Drawing.Point(599, 301);
            this.txtPagadorCnpjCpf.Name = "txtPagadorCnpjCpf";
            this.txtPagadorCnpjCpf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPagadorCnpjCpf.Properties.Mask.EditMask = "00.000.000/0000-00";
            this.txtPagadorCnpjCpf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPagadorCnpjCpf.Properties.Mask.SaveLiteral = false;
            this.txtPagadorCnpjCpf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPagadorCnpjCpf.Properties.MaxLength = 30;
            this.txtPagadorCnpjCpf.Size = new System.Drawing.Size(116, 28);
            this.txtPagadorCnpjCpf.TabIndex = 27;
            this.txtPagadorCnpjCpf.Tag = "CPF|TwoWay|None";

            this.cboPagadorTipoDocumento.EnterMoveNextControl = true;
            this.cboPagadorTipoDocumento.Location = new System.Drawing.Point(441, 301);
            this.cboPagadorTipoDocumento.Name = "cboPagadorTipoDocumento";
            this.cboPagadorTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPagadorTipoDocumento.Properties.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.cboPagadorTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboPagadorTipoDocumento.Size = new System.Drawing.Size(152, 28);
            this.cboPagadorTipoDocumento.TabIndex = 25;
            this.cboPagadorTipoDocumento.SelectedIndexChanged += new System.EventHandler(this.cboPagadorTipoDocumento_SelectedIndexChanged);

            this.labelPagadorCnpjCpf.Location = new System.Drawing.Point(599, 282);
            this.labelPagadorCnpjCpf.Name = "labelPagadorCnpjCpf";
            this.labelPagadorCnpjCpf.Size = new System.Drawing.Size(25, 13);
            this.labelPagadorCnpjCpf.TabIndex = 26;
            this.labelPagadorCnpjCpf.Text = "CNPJ";

            this.labelControl9.Location = new System.Drawing.Point(37, 282);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 13);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Text = "Endereço";

            this.txtPagadorEndereco.EnterMoveNextControl = true;
            this.txtPagadorEndereco.Location = new System.Drawing.Point(37, 301);
            this.txtPagadorEndereco.Name = "txtPagadorEndereco";
            this.txtPagadorEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPagadorEndereco.Properties.MaxLength = 60;
            this.txtPagadorEndereco.Size = new System.Drawing.Size(398, 28);
            this.txtPagadorEndereco.TabIndex = 23;

            this.txtPagadorNome.EnterMoveNextControl = true;
            this.txtPagadorNome.Location = new System.Drawing.Point(37, 248);
            this.txtPagadorNome.Name = "txtPagadorNome";
            this.txtPagadorNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPagadorNome.Properties.MaxLength = 60;
            this.txtPagadorNome.Size = new System.Drawing.Size(556, 28);
            this.txtPagadorNome.TabIndex = 21;

            this.labelControl10.Location = new System.Drawing.Point(37, 229);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(27, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Nome";

            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(16, 206);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(47, 13);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "Pagador";

            this.labelControl6.Location = new System.Drawing.Point(441, 146);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(20, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Tipo";

            this.txtBeneficiarioCnpjCpf.EditValue = "";
            this.txtBeneficiarioCnpjCpf.EnterMoveNextControl = true;
            this.txtBeneficiarioCnpjCpf.Location = new System.Drawing.Point(599, 165);
            this.txtBeneficiarioCnpjCpf.Name = "txtBeneficiarioCnpjCpf";
            this.txtBeneficiarioCnpjCpf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBeneficiarioCnpjCpf.Properties.Mask.EditMask = "00.000.000/0000-00";
            this.txtBeneficiarioCnpjCpf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtBeneficiarioCnpjCpf.Properties.Mask.SaveLiteral = false;
            this.txtBeneficiarioCnpjCpf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBeneficiarioCnpjCpf.Properties.MaxLength = 30;
            this.txtBeneficiarioCnpjCpf.Size = new System.Drawing.Size(116, 28);
            this.txtBeneficiarioCnpjCpf.TabIndex = 16;
            this.txtBeneficiarioCnpjCpf.Tag = "CPF|TwoWay|None";

            this.cboBeneficiarioTipoDocumento.EnterMoveNextControl = true;
            this.cboBeneficiarioTipoDocumento.Location = new System.Drawing.Point(441, 165);
            this.cboBeneficiarioTipoDocumento.Name = "cboBeneficiarioTipoDocumento";
            this.cboBeneficiarioTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBeneficiarioTipoDocumento.Properties.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.cboBeneficiarioTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboBeneficiarioTipoDocumento.Size = new System.Drawing.Size(152, 28);
            this.cboBeneficiarioTipoDocumento.TabIndex = 14;
            this.cboBeneficiarioTipoDocumento.SelectedIndexChanged += new System.EventHandler(this.cboBeneficiarioTipoDocumento_SelectedIndexChanged);

            this.labelBeneficiarioCnpjCpf.Location = new System.Drawing.Point(599, 146);
            this.labelBeneficiarioCnpjCpf.Name = "labelBeneficiarioCnpjCpf";
            this.labelBeneficiarioCnpjCpf.Size = new System.Drawing.Size(25, 13);
            this.labelBeneficiarioCnpjCpf.TabIndex = 15;
            this.labelBeneficiarioCnpjCpf.Text = "CNPJ";

            this.labelControl5.Location = new System.Drawing.Point(37, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Endereço";

            this.txtBeneficiarioEndereco.EnterMoveNextControl = true;
            this.txtBeneficiarioEndereco.Location = new System.Drawing.Point(37, 165);
            this.txtBeneficiarioEndereco.Name = "txtBeneficiarioEndereco";
            this.txtBeneficiarioEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBeneficiarioEndereco.Properties.MaxLength = 60;
            this.txtBeneficiarioEndereco.Size = new System.Drawing.Size(398, 28);
            this.txtBeneficiarioEndereco.TabIndex = 12;

            this.txtBeneficiarioNome.EnterMoveNextControl = true;
            this.txtBeneficiarioNome.Location = new System.Drawing.Point(37, 112);
            this.txtBeneficiarioNome.Name = "txtBeneficiarioNome";
            this.txtBeneficiarioNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBeneficiarioNome.Properties.MaxLength = 60;
            this.txtBeneficiarioNome.Size = new System.Drawing.Size(556, 28);
            this.txtBeneficiarioNome.TabIndex = 10;

            this.labelControl4.Location = new System.Drawing.Point(37, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Nome";

            this.txtValor.EditValue = "0";
            this.txtValor.EnterMoveNextControl = true;
            this.txtValor.Location = new System.Drawing.Point(111, 35);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValor.Properties.Mask.EditMask = "n2";
            this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValor.Size = new System.Drawing.Size(126, 28);
            this.txtValor.TabIndex = 3;

            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(111, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Valor";

            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Beneficiário";

            this.txtData.EditValue = "";
            this.txtData.EnterMoveNextControl = true;
            this.txtData.Location = new System.Drawing.Point(16, 35);
            this.txtData.Name = "txtData";
            this.txtData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtData.Properties.Mask.EditMask = "00/00/0000";
            this.txtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtData.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtData.Size = new System.Drawing.Size(89, 28);
            this.txtData.TabIndex = 1;

            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(16, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Data";

            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(673, 470);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);

            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(592, 470);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 26);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);

            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(759, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;

            this.labelFilial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFilial.Appearance.Options.UseFont = true;
            this.labelFilial.Location = new System.Drawing.Point(333, 16);
            this.labelFilial.Name = "labelFilial";
            this.labelFilial.Size = new System.Drawing.Size(25, 13);
            this.labelFilial.TabIndex = 6;
            this.labelFilial.Text = "Filial";
            this.labelFilial.Visible = false;

            this.txtFilial.EnterMoveNextControl = true;
            this.txtFilial.Location = new System.Drawing.Point(333, 35);
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Properties.MaxLength = 60;
            this.txtFilial.Properties.ReadOnly = true;
            this.txtFilial.Size = new System.Drawing.Size(382, 28);
            this.txtFilial.TabIndex = 7;
            this.txtFilial.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 504);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormReciboNovo.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormReciboNovo.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReciboNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recibo";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagadorCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPagadorTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagadorEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagadorNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiarioCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBeneficiarioTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiarioEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiarioNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilial.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraEditors.TextEdit txtBeneficiarioNome;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelBeneficiarioCnpjCpf;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtBeneficiarioEndereco;
        private DevExpress.XtraEditors.ComboBoxEdit cboBeneficiarioTipoDocumento;
        public DevExpress.XtraEditors.TextEdit txtBeneficiarioCnpjCpf;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.TextEdit txtPagadorCnpjCpf;
        private DevExpress.XtraEditors.ComboBoxEdit cboPagadorTipoDocumento;
        private DevExpress.XtraEditors.LabelControl labelPagadorCnpjCpf;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtPagadorEndereco;
        private DevExpress.XtraEditors.TextEdit txtPagadorNome;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit txtHistorico;
        private DevExpress.XtraEditors.SimpleButton btnBeneficiarioFilial;
        private DevExpress.XtraEditors.SimpleButton btnBeneficiarioPessoa;
        private DevExpress.XtraEditors.SimpleButton btnPagadorFilial;
        private DevExpress.XtraEditors.SimpleButton btnPagadorPessoa;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl labelNumero;
        private DevExpress.XtraEditors.TextEdit txtFilial;
        private DevExpress.XtraEditors.LabelControl labelFilial;
    }
}
