namespace ELLEVIO.UI.Producao
{
    partial class FormAlertaNovo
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

        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlertaNovo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cboRecorrente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.ctlLookupPatrimonio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewPatrimonio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPatrimonioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnoFabricacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAquisicao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorAquisicao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarcadorAtual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupPatrimonio = new DevExpress.XtraEditors.TextEdit();
            this.lblAlertaId = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblPatrimonio = new DevExpress.XtraEditors.LabelControl();
            this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
            this.lblDataAlerta = new DevExpress.XtraEditors.LabelControl();
            this.txtDataAlerta = new DevExpress.XtraEditors.TextEdit();
            this.lblRecorrente = new DevExpress.XtraEditors.LabelControl();
            this.lblIntervaloEmDias = new DevExpress.XtraEditors.LabelControl();
            this.txtIntervalo = new DevExpress.XtraEditors.TextEdit();
            this.lblDataUltimaManutencao = new DevExpress.XtraEditors.LabelControl();
            this.txtDataUltimaManutencao = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPatrimonio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatrimonio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPatrimonio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAlerta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataUltimaManutencao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(788, 1);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(765, 221);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cboRecorrente);
            this.xtraTabPage1.Controls.Add(this.txtMensagem);
            this.xtraTabPage1.Controls.Add(this.ctlLookupPatrimonio);
            this.xtraTabPage1.Controls.Add(this.txtLookupPatrimonio);
            this.xtraTabPage1.Controls.Add(this.lblAlertaId);
            this.xtraTabPage1.Controls.Add(this.txtNumero);
            this.xtraTabPage1.Controls.Add(this.lblPatrimonio);
            this.xtraTabPage1.Controls.Add(this.lblMensagem);
            this.xtraTabPage1.Controls.Add(this.lblDataAlerta);
            this.xtraTabPage1.Controls.Add(this.txtDataAlerta);
            this.xtraTabPage1.Controls.Add(this.lblRecorrente);
            this.xtraTabPage1.Controls.Add(this.lblIntervaloEmDias);
            this.xtraTabPage1.Controls.Add(this.txtIntervalo);
            this.xtraTabPage1.Controls.Add(this.lblDataUltimaManutencao);
            this.xtraTabPage1.Controls.Add(this.txtDataUltimaManutencao);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(763, 219);
            this.xtraTabPage1.Text = "Geral";
            // 
            // cboRecorrente
            // 
            this.cboRecorrente.EditValue = "";
            this.cboRecorrente.EnterMoveNextControl = true;
            this.cboRecorrente.Location = new System.Drawing.Point(102, 166);
            this.cboRecorrente.Name = "cboRecorrente";
            this.cboRecorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRecorrente.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cboRecorrente.Size = new System.Drawing.Size(74, 28);
            this.cboRecorrente.TabIndex = 10;
            this.cboRecorrente.SelectedIndexChanged += new System.EventHandler(this.cboRecorrente_SelectedIndexChanged);
            // 
            // txtMensagem
            // 
            this.txtMensagem.Location = new System.Drawing.Point(16, 88);
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMensagem.Properties.MaxLength = 500;
            this.txtMensagem.Size = new System.Drawing.Size(727, 53);
            this.txtMensagem.TabIndex = 6;
            // 
            // ctlLookupPatrimonio
            // 
            this.ctlLookupPatrimonio.EditValue = "";
            this.ctlLookupPatrimonio.EnterMoveNextControl = true;
            this.ctlLookupPatrimonio.Location = new System.Drawing.Point(102, 35);
            this.ctlLookupPatrimonio.Name = "ctlLookupPatrimonio";
            this.ctlLookupPatrimonio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupPatrimonio.Properties.NullText = "";
            this.ctlLookupPatrimonio.Properties.PopupView = this.gridViewPatrimonio;
            this.ctlLookupPatrimonio.Size = new System.Drawing.Size(74, 28);
            this.ctlLookupPatrimonio.TabIndex = 3;
            // 
            // gridViewPatrimonio
            // 
            this.gridViewPatrimonio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPatrimonioId,
            this.gridColumn15,
            this.colTipoMaquina,
            this.gridColumn16,
            this.colNumeroInterno,
            this.colImplemento,
            this.colModelo,
            this.colFabricante,
            this.colAnoFabricacao,
            this.colDataAquisicao,
            this.colValorAquisicao,
            this.colMarcadorAtual});
            this.gridViewPatrimonio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPatrimonio.Name = "gridViewPatrimonio";
            this.gridViewPatrimonio.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPatrimonio.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewPatrimonio.OptionsBehavior.Editable = false;
            this.gridViewPatrimonio.OptionsCustomization.AllowGroup = false;
            this.gridViewPatrimonio.OptionsNavigation.UseTabKey = false;
            this.gridViewPatrimonio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPatrimonio.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPatrimonio.OptionsView.ColumnAutoWidth = false;
            this.gridViewPatrimonio.OptionsView.ShowGroupPanel = false;
            // 
            // colPatrimonioId
            // 
            this.colPatrimonioId.AppearanceCell.Options.UseTextOptions = true;
            this.colPatrimonioId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPatrimonioId.Caption = "Código";
            this.colPatrimonioId.DisplayFormat.FormatString = "00000";
            this.colPatrimonioId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPatrimonioId.FieldName = "PatrimonioId";
            this.colPatrimonioId.Name = "colPatrimonioId";
            this.colPatrimonioId.Visible = true;
            this.colPatrimonioId.VisibleIndex = 0;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Tipo patrimônio";
            this.gridColumn15.FieldName = "Tipo";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 100;
            // 
            // colTipoMaquina
            // 
            this.colTipoMaquina.Caption = "Tipo de máquina";
            this.colTipoMaquina.FieldName = "TipoMaquina";
            this.colTipoMaquina.Name = "colTipoMaquina";
            this.colTipoMaquina.Visible = true;
            this.colTipoMaquina.VisibleIndex = 2;
            this.colTipoMaquina.Width = 115;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "Nome";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            this.gridColumn16.Width = 275;
            // 
            // colNumeroInterno
            // 
            this.colNumeroInterno.Caption = "Nº interno";
            this.colNumeroInterno.FieldName = "NumeroInterno";
            this.colNumeroInterno.Name = "colNumeroInterno";
            this.colNumeroInterno.Visible = true;
            this.colNumeroInterno.VisibleIndex = 4;
            this.colNumeroInterno.Width = 110;
            // 
            // colImplemento
            // 
            this.colImplemento.FieldName = "Implemento";
            this.colImplemento.Name = "colImplemento";
            this.colImplemento.Visible = true;
            this.colImplemento.VisibleIndex = 5;
            this.colImplemento.Width = 85;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 6;
            this.colModelo.Width = 120;
            // 
            // colFabricante
            // 
            this.colFabricante.FieldName = "Fabricante";
            this.colFabricante.Name = "colFabricante";
            this.colFabricante.Visible = true;
            this.colFabricante.VisibleIndex = 7;
            this.colFabricante.Width = 150;
            // 
            // colAnoFabricacao
            // 
            this.colAnoFabricacao.AppearanceCell.Options.UseTextOptions = true;
            this.colAnoFabricacao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colAnoFabricacao.Caption = "Fabricação";
            this.colAnoFabricacao.FieldName = "AnoFabricacao";
            this.colAnoFabricacao.Name = "colAnoFabricacao";
            this.colAnoFabricacao.Visible = true;
            this.colAnoFabricacao.VisibleIndex = 8;
            this.colAnoFabricacao.Width = 85;
            // 
            // colDataAquisicao
            // 
            this.colDataAquisicao.Caption = "Dt. aquisição";
            this.colDataAquisicao.FieldName = "DataAquisicao";
            this.colDataAquisicao.Name = "colDataAquisicao";
            this.colDataAquisicao.Visible = true;
            this.colDataAquisicao.VisibleIndex = 9;
            this.colDataAquisicao.Width = 95;
            // 
            // colValorAquisicao
            // 
            this.colValorAquisicao.Caption = "Vlr. aquisição";
            this.colValorAquisicao.DisplayFormat.FormatString = "n2";
            this.colValorAquisicao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorAquisicao.FieldName = "ValorAquisicao";
            this.colValorAquisicao.Name = "colValorAquisicao";
            this.colValorAquisicao.Visible = true;
            this.colValorAquisicao.VisibleIndex = 10;
            this.colValorAquisicao.Width = 90;
            // 
            // colMarcadorAtual
            // 
            this.colMarcadorAtual.Caption = "Marcador";
            this.colMarcadorAtual.DisplayFormat.FormatString = "n2";
            this.colMarcadorAtual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarcadorAtual.FieldName = "Marcador";
            this.colMarcadorAtual.Name = "colMarcadorAtual";
            this.colMarcadorAtual.Visible = true;
            this.colMarcadorAtual.VisibleIndex = 11;
            this.colMarcadorAtual.Width = 85;
            // 
            // txtLookupPatrimonio
            // 
            this.txtLookupPatrimonio.EnterMoveNextControl = true;
            this.txtLookupPatrimonio.Location = new System.Drawing.Point(182, 35);
            this.txtLookupPatrimonio.Name = "txtLookupPatrimonio";
            this.txtLookupPatrimonio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupPatrimonio.Properties.ReadOnly = true;
            this.txtLookupPatrimonio.Size = new System.Drawing.Size(561, 28);
            this.txtLookupPatrimonio.TabIndex = 4;
            this.txtLookupPatrimonio.TabStop = false;
            // 
            // lblAlertaId
            // 
            this.lblAlertaId.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAlertaId.Appearance.Options.UseFont = true;
            this.lblAlertaId.Location = new System.Drawing.Point(16, 16);
            this.lblAlertaId.Name = "lblAlertaId";
            this.lblAlertaId.Size = new System.Drawing.Size(43, 13);
            this.lblAlertaId.TabIndex = 0;
            this.lblAlertaId.Text = "Número";
            // 
            // txtNumero
            // 
            this.txtNumero.EditValue = "";
            this.txtNumero.EnterMoveNextControl = true;
            this.txtNumero.Location = new System.Drawing.Point(16, 35);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNumero.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNumero.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtNumero.Properties.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(80, 28);
            this.txtNumero.TabIndex = 1;
            // 
            // lblPatrimonio
            // 
            this.lblPatrimonio.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPatrimonio.Appearance.Options.UseFont = true;
            this.lblPatrimonio.Location = new System.Drawing.Point(102, 16);
            this.lblPatrimonio.Name = "lblPatrimonio";
            this.lblPatrimonio.Size = new System.Drawing.Size(48, 13);
            this.lblPatrimonio.TabIndex = 2;
            this.lblPatrimonio.Text = "Máquina";
            // 
            // lblMensagem
            // 
            this.lblMensagem.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMensagem.Appearance.Options.UseFont = true;
            this.lblMensagem.Location = new System.Drawing.Point(16, 69);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(60, 13);
            this.lblMensagem.TabIndex = 5;
            this.lblMensagem.Text = "Mensagem";
            // 
            // lblDataAlerta
            // 
            this.lblDataAlerta.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataAlerta.Appearance.Options.UseFont = true;
            this.lblDataAlerta.Location = new System.Drawing.Point(16, 147);
            this.lblDataAlerta.Name = "lblDataAlerta";
            this.lblDataAlerta.Size = new System.Drawing.Size(27, 13);
            this.lblDataAlerta.TabIndex = 7;
            this.lblDataAlerta.Text = "Data";
            // 
            // txtDataAlerta
            // 
            this.txtDataAlerta.EditValue = "__/__/____";
            this.txtDataAlerta.EnterMoveNextControl = true;
            this.txtDataAlerta.Location = new System.Drawing.Point(16, 166);
            this.txtDataAlerta.Name = "txtDataAlerta";
            this.txtDataAlerta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDataAlerta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataAlerta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataAlerta.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataAlerta.Size = new System.Drawing.Size(80, 28);
            this.txtDataAlerta.TabIndex = 8;
            // 
            // lblRecorrente
            // 
            this.lblRecorrente.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRecorrente.Appearance.Options.UseFont = true;
            this.lblRecorrente.Location = new System.Drawing.Point(102, 147);
            this.lblRecorrente.Name = "lblRecorrente";
            this.lblRecorrente.Size = new System.Drawing.Size(63, 13);
            this.lblRecorrente.TabIndex = 9;
            this.lblRecorrente.Text = "Recorrente";
            // 
            // lblIntervaloEmDias
            // 
            this.lblIntervaloEmDias.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIntervaloEmDias.Appearance.Options.UseFont = true;
            this.lblIntervaloEmDias.Location = new System.Drawing.Point(182, 147);
            this.lblIntervaloEmDias.Name = "lblIntervaloEmDias";
            this.lblIntervaloEmDias.Size = new System.Drawing.Size(86, 13);
            this.lblIntervaloEmDias.TabIndex = 11;
            this.lblIntervaloEmDias.Text = "Intervalo (dias)";
            // 
            // txtIntervalo
            // 
            this.txtIntervalo.EditValue = "0";
            this.txtIntervalo.EnterMoveNextControl = true;
            this.txtIntervalo.Location = new System.Drawing.Point(182, 166);
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIntervalo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIntervalo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIntervalo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIntervalo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIntervalo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtIntervalo.Properties.MaskSettings.Set("mask", "n0");
            this.txtIntervalo.Size = new System.Drawing.Size(106, 28);
            this.txtIntervalo.TabIndex = 12;
            // 
            // lblDataUltimaManutencao
            // 
            this.lblDataUltimaManutencao.Location = new System.Drawing.Point(294, 147);
            this.lblDataUltimaManutencao.Name = "lblDataUltimaManutencao";
            this.lblDataUltimaManutencao.Size = new System.Drawing.Size(108, 13);
            this.lblDataUltimaManutencao.TabIndex = 13;
            this.lblDataUltimaManutencao.Text = "Dt. última manutenção";
            // 
            // txtDataUltimaManutencao
            // 
            this.txtDataUltimaManutencao.EditValue = "__/__/____";
            this.txtDataUltimaManutencao.EnterMoveNextControl = true;
            this.txtDataUltimaManutencao.Location = new System.Drawing.Point(294, 166);
            this.txtDataUltimaManutencao.Name = "txtDataUltimaManutencao";
            this.txtDataUltimaManutencao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDataUltimaManutencao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataUltimaManutencao.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataUltimaManutencao.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataUltimaManutencao.Size = new System.Drawing.Size(116, 28);
            this.txtDataUltimaManutencao.TabIndex = 14;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(702, 244);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(621, 244);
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
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(788, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormAlertaNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 275);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormAlertaNovo.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlertaNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alerta";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPatrimonio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatrimonio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPatrimonio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAlerta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataUltimaManutencao.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblAlertaId;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl lblPatrimonio;
        private DevExpress.XtraEditors.LabelControl lblMensagem;
        private DevExpress.XtraEditors.LabelControl lblDataAlerta;
        private DevExpress.XtraEditors.TextEdit txtDataAlerta;
        private DevExpress.XtraEditors.LabelControl lblRecorrente;
        private DevExpress.XtraEditors.LabelControl lblIntervaloEmDias;
        private DevExpress.XtraEditors.TextEdit txtIntervalo;
        private DevExpress.XtraEditors.LabelControl lblDataUltimaManutencao;
        private DevExpress.XtraEditors.TextEdit txtDataUltimaManutencao;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupPatrimonio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPatrimonio;
        private DevExpress.XtraGrid.Columns.GridColumn colPatrimonioId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroInterno;
        private DevExpress.XtraGrid.Columns.GridColumn colImplemento;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colAnoFabricacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAquisicao;
        private DevExpress.XtraGrid.Columns.GridColumn colValorAquisicao;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcadorAtual;
        private DevExpress.XtraEditors.TextEdit txtLookupPatrimonio;
        private DevExpress.XtraEditors.MemoEdit txtMensagem;
        private DevExpress.XtraEditors.ComboBoxEdit cboRecorrente;
    }
}
