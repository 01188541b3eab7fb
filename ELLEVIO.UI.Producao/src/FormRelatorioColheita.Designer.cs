namespace ELLEVIO.UI.Producao
{
    partial class FormRelatorioColheita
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelatorioColheita));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLookupMotorista = new DevExpress.XtraEditors.TextEdit();
            this.txtDataFinal = new DevExpress.XtraEditors.TextEdit();
            this.txtLookupArea = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.txtDataInicial = new DevExpress.XtraEditors.TextEdit();
            this.txtPlaca = new DevExpress.XtraEditors.TextEdit();
            this.lblColheitaId = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupArea = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewArea = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaEmHectares = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSafra = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupSafra = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewSafra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupSafra = new DevExpress.XtraEditors.TextEdit();
            this.lblProduto = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupProduto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdutoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.lblLocalArmazenagem = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupLocalArmazenagem = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewLocalArmazenagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupLocalArmazenagem = new DevExpress.XtraEditors.TextEdit();
            this.lblMotorista = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupMotorista = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewMotorista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPlacaVeiculo = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupMotorista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupSafra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSafra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupSafra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupLocalArmazenagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalArmazenagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupLocalArmazenagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupMotorista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMotorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(635, 439);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.Location = new System.Drawing.Point(554, 439);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(698, 416);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.txtLookupMotorista);
            this.xtraTabPage1.Controls.Add(this.txtDataFinal);
            this.xtraTabPage1.Controls.Add(this.txtLookupArea);
            this.xtraTabPage1.Controls.Add(this.lblData);
            this.xtraTabPage1.Controls.Add(this.txtDataInicial);
            this.xtraTabPage1.Controls.Add(this.txtPlaca);
            this.xtraTabPage1.Controls.Add(this.lblColheitaId);
            this.xtraTabPage1.Controls.Add(this.ctlLookupArea);
            this.xtraTabPage1.Controls.Add(this.lblSafra);
            this.xtraTabPage1.Controls.Add(this.ctlLookupSafra);
            this.xtraTabPage1.Controls.Add(this.txtLookupSafra);
            this.xtraTabPage1.Controls.Add(this.lblProduto);
            this.xtraTabPage1.Controls.Add(this.ctlLookupProduto);
            this.xtraTabPage1.Controls.Add(this.txtLookupProduto);
            this.xtraTabPage1.Controls.Add(this.lblLocalArmazenagem);
            this.xtraTabPage1.Controls.Add(this.ctlLookupLocalArmazenagem);
            this.xtraTabPage1.Controls.Add(this.txtLookupLocalArmazenagem);
            this.xtraTabPage1.Controls.Add(this.lblMotorista);
            this.xtraTabPage1.Controls.Add(this.ctlLookupMotorista);
            this.xtraTabPage1.Controls.Add(this.lblPlacaVeiculo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(696, 414);
            this.xtraTabPage1.Text = "Configuração do relatório";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(118, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Data final";
            // 
            // txtLookupMotorista
            // 
            this.txtLookupMotorista.EnterMoveNextControl = true;
            this.txtLookupMotorista.Location = new System.Drawing.Point(118, 300);
            this.txtLookupMotorista.Name = "txtLookupMotorista";
            this.txtLookupMotorista.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupMotorista.Properties.ReadOnly = true;
            this.txtLookupMotorista.Size = new System.Drawing.Size(561, 28);
            this.txtLookupMotorista.TabIndex = 18;
            this.txtLookupMotorista.TabStop = false;
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = "__/__/____";
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(117, 35);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDataFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataFinal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataFinal.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataFinal.Size = new System.Drawing.Size(94, 28);
            this.txtDataFinal.TabIndex = 3;
            // 
            // txtLookupArea
            // 
            this.txtLookupArea.EnterMoveNextControl = true;
            this.txtLookupArea.Location = new System.Drawing.Point(118, 247);
            this.txtLookupArea.Name = "txtLookupArea";
            this.txtLookupArea.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupArea.Properties.ReadOnly = true;
            this.txtLookupArea.Size = new System.Drawing.Size(561, 28);
            this.txtLookupArea.TabIndex = 15;
            this.txtLookupArea.TabStop = false;
            // 
            // lblData
            // 
            this.lblData.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblData.Appearance.Options.UseFont = true;
            this.lblData.Location = new System.Drawing.Point(17, 16);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(64, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data inicial";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = "__/__/____";
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(17, 35);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDataInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataInicial.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataInicial.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataInicial.Size = new System.Drawing.Size(94, 28);
            this.txtDataInicial.TabIndex = 1;
            // 
            // txtPlaca
            // 
            this.txtPlaca.EditValue = "";
            this.txtPlaca.EnterMoveNextControl = true;
            this.txtPlaca.Location = new System.Drawing.Point(18, 353);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPlaca.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtPlaca.Properties.MaskSettings.Set("mask", "LLL-0A00");
            this.txtPlaca.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtPlaca.Properties.MaxLength = 30;
            this.txtPlaca.Size = new System.Drawing.Size(93, 28);
            this.txtPlaca.TabIndex = 20;
            // 
            // lblColheitaId
            // 
            this.lblColheitaId.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColheitaId.Appearance.Options.UseFont = true;
            this.lblColheitaId.Location = new System.Drawing.Point(17, 228);
            this.lblColheitaId.Name = "lblColheitaId";
            this.lblColheitaId.Size = new System.Drawing.Size(22, 13);
            this.lblColheitaId.TabIndex = 13;
            this.lblColheitaId.Text = "Área";
            // 
            // ctlLookupArea
            // 
            this.ctlLookupArea.EditValue = "";
            this.ctlLookupArea.EnterMoveNextControl = true;
            this.ctlLookupArea.Location = new System.Drawing.Point(18, 247);
            this.ctlLookupArea.Name = "ctlLookupArea";
            this.ctlLookupArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupArea.Properties.NullText = "";
            this.ctlLookupArea.Properties.PopupView = this.gridViewArea;
            this.ctlLookupArea.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupArea.TabIndex = 14;
            // 
            // gridViewArea
            // 
            this.gridViewArea.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colNome,
            this.colAreaEmHectares,
            this.gridColumn2});
            this.gridViewArea.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewArea.Name = "gridViewArea";
            this.gridViewArea.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewArea.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewArea.OptionsBehavior.Editable = false;
            this.gridViewArea.OptionsCustomization.AllowGroup = false;
            this.gridViewArea.OptionsNavigation.UseTabKey = false;
            this.gridViewArea.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewArea.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewArea.OptionsView.ColumnAutoWidth = false;
            this.gridViewArea.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.DisplayFormat.FormatString = "0000";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "AreaId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 90;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.DisplayFormat.FormatString = "n2";
            this.colNome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 450;
            // 
            // colAreaEmHectares
            // 
            this.colAreaEmHectares.AppearanceHeader.Options.UseTextOptions = true;
            this.colAreaEmHectares.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAreaEmHectares.Caption = "Área (em hectares)";
            this.colAreaEmHectares.DisplayFormat.FormatString = "n2";
            this.colAreaEmHectares.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAreaEmHectares.FieldName = "AreaEmHectares";
            this.colAreaEmHectares.Name = "colAreaEmHectares";
            this.colAreaEmHectares.Visible = true;
            this.colAreaEmHectares.VisibleIndex = 2;
            this.colAreaEmHectares.Width = 135;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Propriedade rural";
            this.gridColumn2.FieldName = "PropriedadeRural.Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 300;
            // 
            // lblSafra
            // 
            this.lblSafra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSafra.Appearance.Options.UseFont = true;
            this.lblSafra.Location = new System.Drawing.Point(17, 122);
            this.lblSafra.Name = "lblSafra";
            this.lblSafra.Size = new System.Drawing.Size(25, 13);
            this.lblSafra.TabIndex = 7;
            this.lblSafra.Text = "Safra";
            // 
            // ctlLookupSafra
            // 
            this.ctlLookupSafra.EditValue = "";
            this.ctlLookupSafra.EnterMoveNextControl = true;
            this.ctlLookupSafra.Location = new System.Drawing.Point(17, 141);
            this.ctlLookupSafra.Name = "ctlLookupSafra";
            this.ctlLookupSafra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupSafra.Properties.NullText = "";
            this.ctlLookupSafra.Properties.PopupView = this.gridViewSafra;
            this.ctlLookupSafra.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupSafra.TabIndex = 8;
            // 
            // gridViewSafra
            // 
            this.gridViewSafra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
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
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn5.Caption = "Código";
            this.gridColumn5.DisplayFormat.FormatString = "000";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "SafraId";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Nome";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 400;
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
            this.txtLookupSafra.Location = new System.Drawing.Point(118, 141);
            this.txtLookupSafra.Name = "txtLookupSafra";
            this.txtLookupSafra.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupSafra.Properties.ReadOnly = true;
            this.txtLookupSafra.Size = new System.Drawing.Size(562, 28);
            this.txtLookupSafra.TabIndex = 9;
            this.txtLookupSafra.TabStop = false;
            // 
            // lblProduto
            // 
            this.lblProduto.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProduto.Appearance.Options.UseFont = true;
            this.lblProduto.Location = new System.Drawing.Point(18, 69);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(44, 13);
            this.lblProduto.TabIndex = 4;
            this.lblProduto.Text = "Produto";
            // 
            // ctlLookupProduto
            // 
            this.ctlLookupProduto.EditValue = "";
            this.ctlLookupProduto.EnterMoveNextControl = true;
            this.ctlLookupProduto.Location = new System.Drawing.Point(17, 88);
            this.ctlLookupProduto.Name = "ctlLookupProduto";
            this.ctlLookupProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupProduto.Properties.NullText = "";
            this.ctlLookupProduto.Properties.PopupView = this.gridViewProduto;
            this.ctlLookupProduto.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupProduto.TabIndex = 5;
            // 
            // gridViewProduto
            // 
            this.gridViewProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdutoId,
            this.colCodigoInterno,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn7,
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
            this.gridViewProduto.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewProduto.Name = "gridViewProduto";
            this.gridViewProduto.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewProduto.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewProduto.OptionsBehavior.Editable = false;
            this.gridViewProduto.OptionsCustomization.AllowGroup = false;
            this.gridViewProduto.OptionsNavigation.UseTabKey = false;
            this.gridViewProduto.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProduto.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewProduto.OptionsView.ColumnAutoWidth = false;
            this.gridViewProduto.OptionsView.ShowGroupPanel = false;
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
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Tipo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 85;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Ativo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Descrição";
            this.gridColumn7.FieldName = "Descricao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 375;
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
            this.txtLookupProduto.Location = new System.Drawing.Point(118, 88);
            this.txtLookupProduto.Name = "txtLookupProduto";
            this.txtLookupProduto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupProduto.Properties.ReadOnly = true;
            this.txtLookupProduto.Size = new System.Drawing.Size(561, 28);
            this.txtLookupProduto.TabIndex = 6;
            this.txtLookupProduto.TabStop = false;
            // 
            // lblLocalArmazenagem
            // 
            this.lblLocalArmazenagem.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLocalArmazenagem.Appearance.Options.UseFont = true;
            this.lblLocalArmazenagem.Location = new System.Drawing.Point(18, 175);
            this.lblLocalArmazenagem.Name = "lblLocalArmazenagem";
            this.lblLocalArmazenagem.Size = new System.Drawing.Size(110, 13);
            this.lblLocalArmazenagem.TabIndex = 10;
            this.lblLocalArmazenagem.Text = "Local de armazenagem";
            // 
            // ctlLookupLocalArmazenagem
            // 
            this.ctlLookupLocalArmazenagem.EditValue = "";
            this.ctlLookupLocalArmazenagem.EnterMoveNextControl = true;
            this.ctlLookupLocalArmazenagem.Location = new System.Drawing.Point(18, 194);
            this.ctlLookupLocalArmazenagem.Name = "ctlLookupLocalArmazenagem";
            this.ctlLookupLocalArmazenagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupLocalArmazenagem.Properties.NullText = "";
            this.ctlLookupLocalArmazenagem.Properties.PopupView = this.gridViewLocalArmazenagem;
            this.ctlLookupLocalArmazenagem.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupLocalArmazenagem.TabIndex = 11;
            // 
            // gridViewLocalArmazenagem
            // 
            this.gridViewLocalArmazenagem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gridViewLocalArmazenagem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLocalArmazenagem.Name = "gridViewLocalArmazenagem";
            this.gridViewLocalArmazenagem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLocalArmazenagem.OptionsView.ColumnAutoWidth = false;
            this.gridViewLocalArmazenagem.OptionsView.ShowGroupPanel = false;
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
            // txtLookupLocalArmazenagem
            // 
            this.txtLookupLocalArmazenagem.EnterMoveNextControl = true;
            this.txtLookupLocalArmazenagem.Location = new System.Drawing.Point(118, 194);
            this.txtLookupLocalArmazenagem.Name = "txtLookupLocalArmazenagem";
            this.txtLookupLocalArmazenagem.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupLocalArmazenagem.Properties.ReadOnly = true;
            this.txtLookupLocalArmazenagem.Size = new System.Drawing.Size(561, 28);
            this.txtLookupLocalArmazenagem.TabIndex = 12;
            this.txtLookupLocalArmazenagem.TabStop = false;
            // 
            // lblMotorista
            // 
            this.lblMotorista.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMotorista.Appearance.Options.UseFont = true;
            this.lblMotorista.Location = new System.Drawing.Point(18, 281);
            this.lblMotorista.Name = "lblMotorista";
            this.lblMotorista.Size = new System.Drawing.Size(43, 13);
            this.lblMotorista.TabIndex = 16;
            this.lblMotorista.Text = "Motorista";
            // 
            // ctlLookupMotorista
            // 
            this.ctlLookupMotorista.EditValue = "";
            this.ctlLookupMotorista.EnterMoveNextControl = true;
            this.ctlLookupMotorista.Location = new System.Drawing.Point(18, 300);
            this.ctlLookupMotorista.Name = "ctlLookupMotorista";
            this.ctlLookupMotorista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupMotorista.Properties.NullText = "";
            this.ctlLookupMotorista.Properties.PopupView = this.gridViewMotorista;
            this.ctlLookupMotorista.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupMotorista.TabIndex = 17;
            // 
            // gridViewMotorista
            // 
            this.gridViewMotorista.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn15});
            this.gridViewMotorista.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMotorista.Name = "gridViewMotorista";
            this.gridViewMotorista.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMotorista.OptionsView.ColumnAutoWidth = false;
            this.gridViewMotorista.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn8.Caption = "Código";
            this.gridColumn8.DisplayFormat.FormatString = "00000";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "PessoaId";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Razão social";
            this.gridColumn9.FieldName = "RazaoSocial";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 300;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "CPF / CNPJ";
            this.gridColumn10.FieldName = "CpfCnpj";
            this.gridColumn10.MinWidth = 130;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 130;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Nome fantasia";
            this.gridColumn15.FieldName = "NomeFantasia";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 300;
            // 
            // lblPlacaVeiculo
            // 
            this.lblPlacaVeiculo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPlacaVeiculo.Appearance.Options.UseFont = true;
            this.lblPlacaVeiculo.Location = new System.Drawing.Point(17, 334);
            this.lblPlacaVeiculo.Name = "lblPlacaVeiculo";
            this.lblPlacaVeiculo.Size = new System.Drawing.Size(27, 13);
            this.lblPlacaVeiculo.TabIndex = 19;
            this.lblPlacaVeiculo.Text = "Placa";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(721, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormRelatorioColheita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 470);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("RelatorioColheita.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRelatorioColheita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório de lançcamentos da produção - colheita / romaneios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupSafra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSafra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupSafra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupLocalArmazenagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalArmazenagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupLocalArmazenagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMotorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.TextEdit txtPlaca;
        private DevExpress.XtraEditors.LabelControl lblColheitaId;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupArea;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArea;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaEmHectares;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl lblSafra;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupSafra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSafra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colDataInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFinal;
        private DevExpress.XtraEditors.TextEdit txtLookupSafra;
        private DevExpress.XtraEditors.LabelControl lblProduto;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupProduto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colProdutoId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoInterno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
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
        private DevExpress.XtraEditors.LabelControl lblLocalArmazenagem;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupLocalArmazenagem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLocalArmazenagem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.TextEdit txtLookupLocalArmazenagem;
        private DevExpress.XtraEditors.LabelControl lblMotorista;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupMotorista;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMotorista;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.LabelControl lblPlacaVeiculo;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit txtDataInicial;
        private DevExpress.XtraEditors.TextEdit txtDataFinal;
        private DevExpress.XtraEditors.TextEdit txtLookupArea;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtLookupMotorista;
    }
}
