namespace ELLEVIO.UI.Producao
{
    partial class FormRelatorioAbastecimentosEManutencoes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelatorioAbastecimentosEManutencoes));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cboAgrupar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataFinal = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.txtDataInicial = new DevExpress.XtraEditors.TextEdit();
            this.lblMotorista = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnidadeMedida = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupProduto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdutoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEANGTIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadeMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteFracionamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteEstoqueNegativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoNCM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupProduto = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPatrimonio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatrimonio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPatrimonio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadeMedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupProduto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(642, 219);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.Location = new System.Drawing.Point(561, 219);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(705, 196);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtUnidadeMedida);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.ctlLookupProduto);
            this.xtraTabPage1.Controls.Add(this.txtLookupProduto);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.cboAgrupar);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.ctlLookupPatrimonio);
            this.xtraTabPage1.Controls.Add(this.txtLookupPatrimonio);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.txtDataFinal);
            this.xtraTabPage1.Controls.Add(this.lblData);
            this.xtraTabPage1.Controls.Add(this.txtDataInicial);
            this.xtraTabPage1.Controls.Add(this.lblMotorista);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(703, 194);
            this.xtraTabPage1.Text = "Configuração do relatório";
            // 
            // cboAgrupar
            // 
            this.cboAgrupar.EditValue = "";
            this.cboAgrupar.EnterMoveNextControl = true;
            this.cboAgrupar.Location = new System.Drawing.Point(216, 35);
            this.cboAgrupar.Name = "cboAgrupar";
            this.cboAgrupar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAgrupar.Properties.Items.AddRange(new object[] {
            "Data",
            "Máquina"});
            this.cboAgrupar.Size = new System.Drawing.Size(128, 28);
            this.cboAgrupar.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(216, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Agrupar";
            // 
            // ctlLookupPatrimonio
            // 
            this.ctlLookupPatrimonio.EditValue = "";
            this.ctlLookupPatrimonio.EnterMoveNextControl = true;
            this.ctlLookupPatrimonio.Location = new System.Drawing.Point(16, 88);
            this.ctlLookupPatrimonio.Name = "ctlLookupPatrimonio";
            this.ctlLookupPatrimonio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupPatrimonio.Properties.NullText = "";
            this.ctlLookupPatrimonio.Properties.PopupView = this.gridViewPatrimonio;
            this.ctlLookupPatrimonio.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupPatrimonio.TabIndex = 7;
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
            this.colMarcadorAtual.FieldName = "MarcadorAtual";
            this.colMarcadorAtual.Name = "colMarcadorAtual";
            this.colMarcadorAtual.Visible = true;
            this.colMarcadorAtual.VisibleIndex = 11;
            this.colMarcadorAtual.Width = 85;
            // 
            // txtLookupPatrimonio
            // 
            this.txtLookupPatrimonio.EnterMoveNextControl = true;
            this.txtLookupPatrimonio.Location = new System.Drawing.Point(116, 88);
            this.txtLookupPatrimonio.Name = "txtLookupPatrimonio";
            this.txtLookupPatrimonio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupPatrimonio.Properties.ReadOnly = true;
            this.txtLookupPatrimonio.Size = new System.Drawing.Size(560, 28);
            this.txtLookupPatrimonio.TabIndex = 8;
            this.txtLookupPatrimonio.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(116, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Data final";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = "__/__/____";
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(116, 35);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDataFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataFinal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataFinal.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataFinal.Size = new System.Drawing.Size(94, 28);
            this.txtDataFinal.TabIndex = 3;
            // 
            // lblData
            // 
            this.lblData.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblData.Appearance.Options.UseFont = true;
            this.lblData.Location = new System.Drawing.Point(16, 16);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(64, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data inicial";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = "__/__/____";
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(16, 35);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDataInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataInicial.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataInicial.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataInicial.Size = new System.Drawing.Size(94, 28);
            this.txtDataInicial.TabIndex = 1;
            // 
            // lblMotorista
            // 
            this.lblMotorista.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMotorista.Appearance.Options.UseFont = true;
            this.lblMotorista.Location = new System.Drawing.Point(16, 69);
            this.lblMotorista.Name = "lblMotorista";
            this.lblMotorista.Size = new System.Drawing.Size(41, 13);
            this.lblMotorista.TabIndex = 6;
            this.lblMotorista.Text = "Máquina";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(728, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 122);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Produto";
            // 
            // txtUnidadeMedida
            // 
            this.txtUnidadeMedida.EnterMoveNextControl = true;
            this.txtUnidadeMedida.Location = new System.Drawing.Point(608, 141);
            this.txtUnidadeMedida.Name = "txtUnidadeMedida";
            this.txtUnidadeMedida.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnidadeMedida.Properties.ReadOnly = true;
            this.txtUnidadeMedida.Size = new System.Drawing.Size(68, 28);
            this.txtUnidadeMedida.TabIndex = 13;
            this.txtUnidadeMedida.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(608, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Un. medida";
            // 
            // ctlLookupProduto
            // 
            this.ctlLookupProduto.EditValue = "";
            this.ctlLookupProduto.EnterMoveNextControl = true;
            this.ctlLookupProduto.Location = new System.Drawing.Point(16, 141);
            this.ctlLookupProduto.Name = "ctlLookupProduto";
            this.ctlLookupProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupProduto.Properties.NullText = "";
            this.ctlLookupProduto.Properties.PopupView = this.gridView5;
            this.ctlLookupProduto.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupProduto.TabIndex = 10;
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdutoId,
            this.colCodigoInterno,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.colEANGTIN,
            this.colCategoria,
            this.colMarca,
            this.colUnidadeMedida,
            this.colLocalizacao,
            this.colPermiteFracionamento,
            this.colPermiteEstoqueNegativo,
            this.colPrecoVenda,
            this.colCodigoNCM,
            this.colPromocao,
            this.colPrecoPromocao});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView5.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsCustomization.AllowGroup = false;
            this.gridView5.OptionsNavigation.UseTabKey = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colProdutoId
            // 
            this.colProdutoId.AppearanceCell.Options.UseTextOptions = true;
            this.colProdutoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProdutoId.Caption = "Código";
            this.colProdutoId.DisplayFormat.FormatString = "00000";
            this.colProdutoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProdutoId.FieldName = "ProdutoId";
            this.colProdutoId.Name = "colProdutoId";
            this.colProdutoId.Visible = true;
            this.colProdutoId.VisibleIndex = 0;
            // 
            // colCodigoInterno
            // 
            this.colCodigoInterno.Caption = "Cód. interno";
            this.colCodigoInterno.FieldName = "CodigoInterno";
            this.colCodigoInterno.Name = "colCodigoInterno";
            this.colCodigoInterno.Visible = true;
            this.colCodigoInterno.VisibleIndex = 1;
            this.colCodigoInterno.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Tipo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 85;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Ativo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 60;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "Descricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 375;
            // 
            // colEANGTIN
            // 
            this.colEANGTIN.Caption = "EAN/GTIN";
            this.colEANGTIN.FieldName = "EANGTIN";
            this.colEANGTIN.Name = "colEANGTIN";
            this.colEANGTIN.Visible = true;
            this.colEANGTIN.VisibleIndex = 5;
            this.colEANGTIN.Width = 100;
            // 
            // colCategoria
            // 
            this.colCategoria.FieldName = "Categoria.Nome";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 6;
            this.colCategoria.Width = 100;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca.Nome";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 7;
            this.colMarca.Width = 100;
            // 
            // colUnidadeMedida
            // 
            this.colUnidadeMedida.Caption = "Un. medida";
            this.colUnidadeMedida.FieldName = "UnidadeMedida.Sigla";
            this.colUnidadeMedida.Name = "colUnidadeMedida";
            this.colUnidadeMedida.Visible = true;
            this.colUnidadeMedida.VisibleIndex = 8;
            this.colUnidadeMedida.Width = 85;
            // 
            // colLocalizacao
            // 
            this.colLocalizacao.Caption = "Localização";
            this.colLocalizacao.FieldName = "Localizacao";
            this.colLocalizacao.Name = "colLocalizacao";
            this.colLocalizacao.Visible = true;
            this.colLocalizacao.VisibleIndex = 9;
            this.colLocalizacao.Width = 90;
            // 
            // colPermiteFracionamento
            // 
            this.colPermiteFracionamento.Caption = "Fracionamento";
            this.colPermiteFracionamento.FieldName = "PermiteFracionamento";
            this.colPermiteFracionamento.Name = "colPermiteFracionamento";
            this.colPermiteFracionamento.Visible = true;
            this.colPermiteFracionamento.VisibleIndex = 10;
            this.colPermiteFracionamento.Width = 90;
            // 
            // colPermiteEstoqueNegativo
            // 
            this.colPermiteEstoqueNegativo.Caption = "Estoque negativo";
            this.colPermiteEstoqueNegativo.FieldName = "PermiteEstoqueNegativo";
            this.colPermiteEstoqueNegativo.Name = "colPermiteEstoqueNegativo";
            this.colPermiteEstoqueNegativo.Visible = true;
            this.colPermiteEstoqueNegativo.VisibleIndex = 11;
            this.colPermiteEstoqueNegativo.Width = 105;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.Caption = "Preço de venda";
            this.colPrecoVenda.DisplayFormat.FormatString = "n4";
            this.colPrecoVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoVenda.FieldName = "PrecoVenda";
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 12;
            this.colPrecoVenda.Width = 100;
            // 
            // colCodigoNCM
            // 
            this.colCodigoNCM.AppearanceCell.Options.UseTextOptions = true;
            this.colCodigoNCM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodigoNCM.Caption = "NCM";
            this.colCodigoNCM.FieldName = "CodigoNCM";
            this.colCodigoNCM.Name = "colCodigoNCM";
            this.colCodigoNCM.Visible = true;
            this.colCodigoNCM.VisibleIndex = 13;
            // 
            // colPromocao
            // 
            this.colPromocao.Caption = "Promoção?";
            this.colPromocao.FieldName = "Promocao";
            this.colPromocao.Name = "colPromocao";
            this.colPromocao.Visible = true;
            this.colPromocao.VisibleIndex = 14;
            // 
            // colPrecoPromocao
            // 
            this.colPrecoPromocao.Caption = "Preço promoção";
            this.colPrecoPromocao.DisplayFormat.FormatString = "n4";
            this.colPrecoPromocao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoPromocao.FieldName = "PrecoPromocao";
            this.colPrecoPromocao.Name = "colPrecoPromocao";
            this.colPrecoPromocao.Visible = true;
            this.colPrecoPromocao.VisibleIndex = 15;
            this.colPrecoPromocao.Width = 100;
            // 
            // txtLookupProduto
            // 
            this.txtLookupProduto.EnterMoveNextControl = true;
            this.txtLookupProduto.Location = new System.Drawing.Point(116, 141);
            this.txtLookupProduto.Name = "txtLookupProduto";
            this.txtLookupProduto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupProduto.Properties.ReadOnly = true;
            this.txtLookupProduto.Size = new System.Drawing.Size(486, 28);
            this.txtLookupProduto.TabIndex = 11;
            this.txtLookupProduto.TabStop = false;
            // 
            // FormRelatorioAbastecimentosEManutencoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 250);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormRelatorioAbastecimentosEManutencoes.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRelatorioAbastecimentosEManutencoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório de abastecimentos e manutenções";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPatrimonio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatrimonio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPatrimonio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadeMedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupProduto.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit txtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblMotorista;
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
        private DevExpress.XtraEditors.ComboBoxEdit cboAgrupar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtUnidadeMedida;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupProduto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colProdutoId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoInterno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colEANGTIN;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadeMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteFracionamento;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteEstoqueNegativo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoNCM;
        private DevExpress.XtraGrid.Columns.GridColumn colPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoPromocao;
        private DevExpress.XtraEditors.TextEdit txtLookupProduto;
    }
}
