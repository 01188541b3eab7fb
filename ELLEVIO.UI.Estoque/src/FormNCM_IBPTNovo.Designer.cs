namespace ELLEVIO.UI.Estoque
{
    partial class FormNCM_IBPTNovo
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNCM_IBPTNovo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cboTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCodigoNCM = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigoNCM = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblExNCMTIPI = new DevExpress.XtraEditors.LabelControl();
            this.txtExNCMTIPI = new DevExpress.XtraEditors.TextEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblAliquotaNacional = new DevExpress.XtraEditors.LabelControl();
            this.txtAliquotaNacional = new DevExpress.XtraEditors.TextEdit();
            this.lblAliquotaImportacao = new DevExpress.XtraEditors.LabelControl();
            this.txtAliquotaImportacao = new DevExpress.XtraEditors.TextEdit();
            this.lblAliquotaEstadual = new DevExpress.XtraEditors.LabelControl();
            this.txtAliquotaEstadual = new DevExpress.XtraEditors.TextEdit();
            this.lblAliquotaMunicipal = new DevExpress.XtraEditors.LabelControl();
            this.txtAliquotaMunicipal = new DevExpress.XtraEditors.TextEdit();
            this.lblUF = new DevExpress.XtraEditors.LabelControl();
            this.txtUF = new DevExpress.XtraEditors.TextEdit();
            this.lblVigenciaInicio = new DevExpress.XtraEditors.LabelControl();
            this.txtVigenciaInicio = new DevExpress.XtraEditors.TextEdit();
            this.lblVigenciaFinal = new DevExpress.XtraEditors.LabelControl();
            this.txtVigenciaFinal = new DevExpress.XtraEditors.TextEdit();
            this.lblChave = new DevExpress.XtraEditors.LabelControl();
            this.txtChave = new DevExpress.XtraEditors.TextEdit();
            this.lblVersao = new DevExpress.XtraEditors.LabelControl();
            this.txtVersao = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoNCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExNCMTIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaNacional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaImportacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaEstadual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaMunicipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigenciaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigenciaFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(658, 1);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(635, 248);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cboTipo);
            this.xtraTabPage1.Controls.Add(this.lblCodigoNCM);
            this.xtraTabPage1.Controls.Add(this.txtCodigoNCM);
            this.xtraTabPage1.Controls.Add(this.lblDescricao);
            this.xtraTabPage1.Controls.Add(this.txtDescricao);
            this.xtraTabPage1.Controls.Add(this.lblExNCMTIPI);
            this.xtraTabPage1.Controls.Add(this.txtExNCMTIPI);
            this.xtraTabPage1.Controls.Add(this.lblTipo);
            this.xtraTabPage1.Controls.Add(this.lblAliquotaNacional);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaNacional);
            this.xtraTabPage1.Controls.Add(this.lblAliquotaImportacao);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaImportacao);
            this.xtraTabPage1.Controls.Add(this.lblAliquotaEstadual);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaEstadual);
            this.xtraTabPage1.Controls.Add(this.lblAliquotaMunicipal);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaMunicipal);
            this.xtraTabPage1.Controls.Add(this.lblUF);
            this.xtraTabPage1.Controls.Add(this.txtUF);
            this.xtraTabPage1.Controls.Add(this.lblVigenciaInicio);
            this.xtraTabPage1.Controls.Add(this.txtVigenciaInicio);
            this.xtraTabPage1.Controls.Add(this.lblVigenciaFinal);
            this.xtraTabPage1.Controls.Add(this.txtVigenciaFinal);
            this.xtraTabPage1.Controls.Add(this.lblChave);
            this.xtraTabPage1.Controls.Add(this.txtChave);
            this.xtraTabPage1.Controls.Add(this.lblVersao);
            this.xtraTabPage1.Controls.Add(this.txtVersao);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(633, 246);
            this.xtraTabPage1.Text = "Geral";
            // 
            // cboTipo
            // 
            this.cboTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipo.Properties.Items.AddRange(new object[] {
            "0 - NCM",
            "1 - NBS",
            "2 - LC116"});
            this.cboTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboTipo.EnterMoveNextControl = true;
            this.cboTipo.Location = new System.Drawing.Point(16, 141);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(105, 28);
            this.cboTipo.TabIndex = 7;
            // 
            // lblCodigoNCM
            // 
            this.lblCodigoNCM.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblCodigoNCM.Appearance.Options.UseFont = true;
            this.lblCodigoNCM.Location = new System.Drawing.Point(16, 16);
            this.lblCodigoNCM.Name = "lblCodigoNCM";
            this.lblCodigoNCM.Size = new System.Drawing.Size(70, 13);
            this.lblCodigoNCM.TabIndex = 0;
            this.lblCodigoNCM.Text = "Código NCM";
            // 
            // txtCodigoNCM
            // 
            this.txtCodigoNCM.EditValue = "0";
            this.txtCodigoNCM.EnterMoveNextControl = true;
            this.txtCodigoNCM.Location = new System.Drawing.Point(16, 35);
            this.txtCodigoNCM.Name = "txtCodigoNCM";
            this.txtCodigoNCM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCodigoNCM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCodigoNCM.Properties.Mask.EditMask = "00000000";
            this.txtCodigoNCM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodigoNCM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCodigoNCM.Properties.MaxLength = 8;
            this.txtCodigoNCM.Size = new System.Drawing.Size(105, 28);
            this.txtCodigoNCM.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblDescricao.Appearance.Options.UseFont = true;
            this.lblDescricao.Location = new System.Drawing.Point(16, 69);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(57, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(16, 88);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 500;
            this.txtDescricao.Size = new System.Drawing.Size(460, 28);
            this.txtDescricao.TabIndex = 3;
            // 
            // lblExNCMTIPI
            // 
            this.lblExNCMTIPI.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblExNCMTIPI.Appearance.Options.UseFont = true;
            this.lblExNCMTIPI.Location = new System.Drawing.Point(482, 69);
            this.lblExNCMTIPI.Name = "lblExNCMTIPI";
            this.lblExNCMTIPI.Size = new System.Drawing.Size(62, 13);
            this.lblExNCMTIPI.TabIndex = 4;
            this.lblExNCMTIPI.Text = "EXT / TIPI";
            // 
            // txtExNCMTIPI
            // 
            this.txtExNCMTIPI.EditValue = "0";
            this.txtExNCMTIPI.EnterMoveNextControl = true;
            this.txtExNCMTIPI.Location = new System.Drawing.Point(482, 88);
            this.txtExNCMTIPI.Name = "txtExNCMTIPI";
            this.txtExNCMTIPI.Properties.Appearance.Options.UseTextOptions = true;
            this.txtExNCMTIPI.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtExNCMTIPI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExNCMTIPI.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExNCMTIPI.Properties.Mask.EditMask = "n0";
            this.txtExNCMTIPI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExNCMTIPI.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtExNCMTIPI.Properties.MaxLength = 2;
            this.txtExNCMTIPI.Size = new System.Drawing.Size(132, 28);
            this.txtExNCMTIPI.TabIndex = 5;
            // 
            // lblTipo
            // 
            this.lblTipo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTipo.Appearance.Options.UseFont = true;
            this.lblTipo.Location = new System.Drawing.Point(16, 122);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(25, 13);
            this.lblTipo.TabIndex = 6;
            this.lblTipo.Text = "Tipo";
            // 
            // lblAliquotaNacional
            // 
            this.lblAliquotaNacional.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAliquotaNacional.Appearance.Options.UseFont = true;
            this.lblAliquotaNacional.Location = new System.Drawing.Point(127, 122);
            this.lblAliquotaNacional.Name = "lblAliquotaNacional";
            this.lblAliquotaNacional.Size = new System.Drawing.Size(100, 13);
            this.lblAliquotaNacional.TabIndex = 8;
            this.lblAliquotaNacional.Text = "Alíquota nacional";
            // 
            // txtAliquotaNacional
            // 
            this.txtAliquotaNacional.EditValue = "0,000";
            this.txtAliquotaNacional.EnterMoveNextControl = true;
            this.txtAliquotaNacional.Location = new System.Drawing.Point(127, 141);
            this.txtAliquotaNacional.Name = "txtAliquotaNacional";
            this.txtAliquotaNacional.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaNacional.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaNacional.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliquotaNacional.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliquotaNacional.Properties.Mask.EditMask = "n2";
            this.txtAliquotaNacional.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAliquotaNacional.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaNacional.Properties.MaxLength = 5;
            this.txtAliquotaNacional.Size = new System.Drawing.Size(109, 28);
            this.txtAliquotaNacional.TabIndex = 9;
            // 
            // lblAliquotaImportacao
            // 
            this.lblAliquotaImportacao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAliquotaImportacao.Appearance.Options.UseFont = true;
            this.lblAliquotaImportacao.Location = new System.Drawing.Point(242, 122);
            this.lblAliquotaImportacao.Name = "lblAliquotaImportacao";
            this.lblAliquotaImportacao.Size = new System.Drawing.Size(114, 13);
            this.lblAliquotaImportacao.TabIndex = 10;
            this.lblAliquotaImportacao.Text = "Alíquota importação";
            // 
            // txtAliquotaImportacao
            // 
            this.txtAliquotaImportacao.EditValue = "0,000";
            this.txtAliquotaImportacao.EnterMoveNextControl = true;
            this.txtAliquotaImportacao.Location = new System.Drawing.Point(242, 141);
            this.txtAliquotaImportacao.Name = "txtAliquotaImportacao";
            this.txtAliquotaImportacao.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaImportacao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaImportacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliquotaImportacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliquotaImportacao.Properties.Mask.EditMask = "n2";
            this.txtAliquotaImportacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAliquotaImportacao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaImportacao.Properties.MaxLength = 5;
            this.txtAliquotaImportacao.Size = new System.Drawing.Size(114, 28);
            this.txtAliquotaImportacao.TabIndex = 11;
            // 
            // lblAliquotaEstadual
            // 
            this.lblAliquotaEstadual.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAliquotaEstadual.Appearance.Options.UseFont = true;
            this.lblAliquotaEstadual.Location = new System.Drawing.Point(362, 122);
            this.lblAliquotaEstadual.Name = "lblAliquotaEstadual";
            this.lblAliquotaEstadual.Size = new System.Drawing.Size(100, 13);
            this.lblAliquotaEstadual.TabIndex = 12;
            this.lblAliquotaEstadual.Text = "Alíquota estadual";
            // 
            // txtAliquotaEstadual
            // 
            this.txtAliquotaEstadual.EditValue = "0,000";
            this.txtAliquotaEstadual.EnterMoveNextControl = true;
            this.txtAliquotaEstadual.Location = new System.Drawing.Point(362, 141);
            this.txtAliquotaEstadual.Name = "txtAliquotaEstadual";
            this.txtAliquotaEstadual.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaEstadual.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaEstadual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliquotaEstadual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliquotaEstadual.Properties.Mask.EditMask = "n2";
            this.txtAliquotaEstadual.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAliquotaEstadual.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaEstadual.Properties.MaxLength = 5;
            this.txtAliquotaEstadual.Size = new System.Drawing.Size(114, 28);
            this.txtAliquotaEstadual.TabIndex = 13;
            // 
            // lblAliquotaMunicipal
            // 
            this.lblAliquotaMunicipal.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAliquotaMunicipal.Appearance.Options.UseFont = true;
            this.lblAliquotaMunicipal.Location = new System.Drawing.Point(482, 122);
            this.lblAliquotaMunicipal.Name = "lblAliquotaMunicipal";
            this.lblAliquotaMunicipal.Size = new System.Drawing.Size(105, 13);
            this.lblAliquotaMunicipal.TabIndex = 14;
            this.lblAliquotaMunicipal.Text = "Alíquota municipal";
            // 
            // txtAliquotaMunicipal
            // 
            this.txtAliquotaMunicipal.EditValue = "0,000";
            this.txtAliquotaMunicipal.EnterMoveNextControl = true;
            this.txtAliquotaMunicipal.Location = new System.Drawing.Point(482, 141);
            this.txtAliquotaMunicipal.Name = "txtAliquotaMunicipal";
            this.txtAliquotaMunicipal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaMunicipal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaMunicipal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliquotaMunicipal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliquotaMunicipal.Properties.Mask.EditMask = "n2";
            this.txtAliquotaMunicipal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAliquotaMunicipal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaMunicipal.Properties.MaxLength = 5;
            this.txtAliquotaMunicipal.Size = new System.Drawing.Size(132, 28);
            this.txtAliquotaMunicipal.TabIndex = 15;
            // 
            // lblUF
            // 
            this.lblUF.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblUF.Appearance.Options.UseFont = true;
            this.lblUF.Location = new System.Drawing.Point(16, 175);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(17, 13);
            this.lblUF.TabIndex = 16;
            this.lblUF.Text = "UF";
            // 
            // txtUF
            // 
            this.txtUF.EnterMoveNextControl = true;
            this.txtUF.Location = new System.Drawing.Point(16, 194);
            this.txtUF.Name = "txtUF";
            this.txtUF.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUF.Properties.MaxLength = 2;
            this.txtUF.Size = new System.Drawing.Size(105, 28);
            this.txtUF.TabIndex = 17;
            // 
            // lblVigenciaInicio
            // 
            this.lblVigenciaInicio.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblVigenciaInicio.Appearance.Options.UseFont = true;
            this.lblVigenciaInicio.Location = new System.Drawing.Point(127, 175);
            this.lblVigenciaInicio.Name = "lblVigenciaInicio";
            this.lblVigenciaInicio.Size = new System.Drawing.Size(85, 13);
            this.lblVigenciaInicio.TabIndex = 18;
            this.lblVigenciaInicio.Text = "Início vigência";
            // 
            // txtVigenciaInicio
            // 
            this.txtVigenciaInicio.EditValue = "__/__/____";
            this.txtVigenciaInicio.EnterMoveNextControl = true;
            this.txtVigenciaInicio.Location = new System.Drawing.Point(127, 194);
            this.txtVigenciaInicio.Name = "txtVigenciaInicio";
            this.txtVigenciaInicio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVigenciaInicio.Properties.Mask.EditMask = "00/00/0000";
            this.txtVigenciaInicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtVigenciaInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVigenciaInicio.Size = new System.Drawing.Size(109, 28);
            this.txtVigenciaInicio.TabIndex = 19;
            // 
            // lblVigenciaFinal
            // 
            this.lblVigenciaFinal.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblVigenciaFinal.Appearance.Options.UseFont = true;
            this.lblVigenciaFinal.Location = new System.Drawing.Point(242, 175);
            this.lblVigenciaFinal.Name = "lblVigenciaFinal";
            this.lblVigenciaFinal.Size = new System.Drawing.Size(79, 13);
            this.lblVigenciaFinal.TabIndex = 20;
            this.lblVigenciaFinal.Text = "Final vigência";
            // 
            // txtVigenciaFinal
            // 
            this.txtVigenciaFinal.EditValue = "__/__/____";
            this.txtVigenciaFinal.EnterMoveNextControl = true;
            this.txtVigenciaFinal.Location = new System.Drawing.Point(242, 194);
            this.txtVigenciaFinal.Name = "txtVigenciaFinal";
            this.txtVigenciaFinal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVigenciaFinal.Properties.Mask.EditMask = "00/00/0000";
            this.txtVigenciaFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtVigenciaFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVigenciaFinal.Size = new System.Drawing.Size(114, 28);
            this.txtVigenciaFinal.TabIndex = 21;
            // 
            // lblChave
            // 
            this.lblChave.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblChave.Appearance.Options.UseFont = true;
            this.lblChave.Location = new System.Drawing.Point(362, 175);
            this.lblChave.Name = "lblChave";
            this.lblChave.Size = new System.Drawing.Size(36, 13);
            this.lblChave.TabIndex = 22;
            this.lblChave.Text = "Chave";
            // 
            // txtChave
            // 
            this.txtChave.EnterMoveNextControl = true;
            this.txtChave.Location = new System.Drawing.Point(362, 194);
            this.txtChave.Name = "txtChave";
            this.txtChave.Properties.MaxLength = 6;
            this.txtChave.Size = new System.Drawing.Size(114, 28);
            this.txtChave.TabIndex = 23;
            // 
            // lblVersao
            // 
            this.lblVersao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblVersao.Appearance.Options.UseFont = true;
            this.lblVersao.Location = new System.Drawing.Point(482, 175);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(39, 13);
            this.lblVersao.TabIndex = 24;
            this.lblVersao.Text = "Versão";
            // 
            // txtVersao
            // 
            this.txtVersao.EnterMoveNextControl = true;
            this.txtVersao.Location = new System.Drawing.Point(482, 194);
            this.txtVersao.Name = "txtVersao";
            this.txtVersao.Properties.MaxLength = 6;
            this.txtVersao.Size = new System.Drawing.Size(132, 28);
            this.txtVersao.TabIndex = 25;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(571, 268);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(490, 268);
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
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(658, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormNCM_IBPTNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 302);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormNCM_IBPTNovo.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNCM_IBPTNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Código NCM/IBPT";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoNCM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExNCMTIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaNacional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaImportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaEstadual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaMunicipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigenciaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigenciaFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblCodigoNCM;
        private DevExpress.XtraEditors.TextEdit txtCodigoNCM;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblExNCMTIPI;
        private DevExpress.XtraEditors.TextEdit txtExNCMTIPI;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.LabelControl lblAliquotaNacional;
        private DevExpress.XtraEditors.TextEdit txtAliquotaNacional;
        private DevExpress.XtraEditors.LabelControl lblAliquotaImportacao;
        private DevExpress.XtraEditors.TextEdit txtAliquotaImportacao;
        private DevExpress.XtraEditors.LabelControl lblAliquotaEstadual;
        private DevExpress.XtraEditors.TextEdit txtAliquotaEstadual;
        private DevExpress.XtraEditors.LabelControl lblAliquotaMunicipal;
        private DevExpress.XtraEditors.TextEdit txtAliquotaMunicipal;
        private DevExpress.XtraEditors.LabelControl lblUF;
        private DevExpress.XtraEditors.TextEdit txtUF;
        private DevExpress.XtraEditors.LabelControl lblVigenciaInicio;
        private DevExpress.XtraEditors.TextEdit txtVigenciaInicio;
        private DevExpress.XtraEditors.LabelControl lblVigenciaFinal;
        private DevExpress.XtraEditors.TextEdit txtVigenciaFinal;
        private DevExpress.XtraEditors.LabelControl lblChave;
        private DevExpress.XtraEditors.TextEdit txtChave;
        private DevExpress.XtraEditors.LabelControl lblVersao;
        private DevExpress.XtraEditors.TextEdit txtVersao;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipo;
        
    }
}
