namespace ELLEVIO.UI.Producao
{
    partial class FormRelatorioAtividades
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelatorioAtividades));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cboAgrupar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctlPlantio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewArea = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlantioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCultura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaPlantadaEmHectares = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupPlantio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataFinal = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.txtDataInicial = new DevExpress.XtraEditors.TextEdit();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPlantio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPlantio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(724, 176);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.Location = new System.Drawing.Point(643, 176);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(787, 153);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cboAgrupar);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.ctlPlantio);
            this.xtraTabPage1.Controls.Add(this.txtLookupPlantio);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.txtDataFinal);
            this.xtraTabPage1.Controls.Add(this.lblData);
            this.xtraTabPage1.Controls.Add(this.txtDataInicial);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(785, 151);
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
            "Plantio"});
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
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Plantio";
            // 
            // ctlPlantio
            // 
            this.ctlPlantio.EditValue = "";
            this.ctlPlantio.EnterMoveNextControl = true;
            this.ctlPlantio.Location = new System.Drawing.Point(16, 88);
            this.ctlPlantio.Name = "ctlPlantio";
            this.ctlPlantio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlPlantio.Properties.DisplayMember = "Descricao";
            this.ctlPlantio.Properties.NullText = "";
            this.ctlPlantio.Properties.PopupView = this.gridViewArea;
            this.ctlPlantio.Properties.ValueMember = "PlantioId";
            this.ctlPlantio.Size = new System.Drawing.Size(94, 28);
            this.ctlPlantio.TabIndex = 7;
            // 
            // gridViewArea
            // 
            this.gridViewArea.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlantioId,
            this.colDescricao,
            this.colArea,
            this.colCultura,
            this.colSafra,
            this.colProduto,
            this.colAreaPlantadaEmHectares});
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
            this.gridViewArea.OptionsView.ShowFooter = true;
            this.gridViewArea.OptionsView.ShowGroupPanel = false;
            // 
            // colPlantioId
            // 
            this.colPlantioId.AppearanceCell.Options.UseTextOptions = true;
            this.colPlantioId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPlantioId.Caption = "Número";
            this.colPlantioId.DisplayFormat.FormatString = "00000";
            this.colPlantioId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlantioId.FieldName = "PlantioId";
            this.colPlantioId.Name = "colPlantioId";
            this.colPlantioId.Visible = true;
            this.colPlantioId.VisibleIndex = 0;
            this.colPlantioId.Width = 80;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 300;
            // 
            // colArea
            // 
            this.colArea.Caption = "Área";
            this.colArea.FieldName = "Area.Nome";
            this.colArea.Name = "colArea";
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 2;
            this.colArea.Width = 200;
            // 
            // colCultura
            // 
            this.colCultura.Caption = "Cultura";
            this.colCultura.FieldName = "Cultura.Nome";
            this.colCultura.Name = "colCultura";
            this.colCultura.Visible = true;
            this.colCultura.VisibleIndex = 3;
            this.colCultura.Width = 150;
            // 
            // colSafra
            // 
            this.colSafra.Caption = "Safra";
            this.colSafra.FieldName = "Safra.Nome";
            this.colSafra.Name = "colSafra";
            this.colSafra.Visible = true;
            this.colSafra.VisibleIndex = 4;
            this.colSafra.Width = 120;
            // 
            // colProduto
            // 
            this.colProduto.Caption = "Produto";
            this.colProduto.FieldName = "Produto.Descricao";
            this.colProduto.Name = "colProduto";
            this.colProduto.Visible = true;
            this.colProduto.VisibleIndex = 5;
            this.colProduto.Width = 150;
            // 
            // colAreaPlantadaEmHectares
            // 
            this.colAreaPlantadaEmHectares.Caption = "Área plantada (ha)";
            this.colAreaPlantadaEmHectares.DisplayFormat.FormatString = "n2";
            this.colAreaPlantadaEmHectares.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAreaPlantadaEmHectares.FieldName = "AreaPlantadaEmHectares";
            this.colAreaPlantadaEmHectares.Name = "colAreaPlantadaEmHectares";
            this.colAreaPlantadaEmHectares.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AreaPlantadaEmHectares", "{0:n2}")});
            this.colAreaPlantadaEmHectares.Visible = true;
            this.colAreaPlantadaEmHectares.VisibleIndex = 6;
            this.colAreaPlantadaEmHectares.Width = 110;
            // 
            // txtLookupPlantio
            // 
            this.txtLookupPlantio.EnterMoveNextControl = true;
            this.txtLookupPlantio.Location = new System.Drawing.Point(116, 88);
            this.txtLookupPlantio.Name = "txtLookupPlantio";
            this.txtLookupPlantio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupPlantio.Properties.ReadOnly = true;
            this.txtLookupPlantio.Size = new System.Drawing.Size(648, 28);
            this.txtLookupPlantio.TabIndex = 8;
            this.txtLookupPlantio.TabStop = false;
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
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(810, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormRelatorioAtividades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 207);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormRelatorioAtividades.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRelatorioAtividades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório de atividades produtivas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPlantio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPlantio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit txtDataInicial;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlPlantio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArea;
        private DevExpress.XtraGrid.Columns.GridColumn colPlantioId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colArea;
        private DevExpress.XtraGrid.Columns.GridColumn colCultura;
        private DevExpress.XtraGrid.Columns.GridColumn colSafra;
        private DevExpress.XtraGrid.Columns.GridColumn colProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaPlantadaEmHectares;
        private DevExpress.XtraEditors.TextEdit txtLookupPlantio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboAgrupar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
