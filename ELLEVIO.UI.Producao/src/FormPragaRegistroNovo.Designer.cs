using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.ComponentModel;

namespace ELLEVIO.UI.Producao
{
    partial class FormPragaRegistroNovo
    {
        #region Componentes visuais
        private Container components;
        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblPraga;
        private SearchLookUpEdit ctlLookupPraga;
        private DevExpress.XtraEditors.TextEdit txtLookupPraga;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPraga;
        private DevExpress.XtraEditors.LabelControl lblPlantio;
        private SearchLookUpEdit ctlLookupPlantio;
        private DevExpress.XtraEditors.TextEdit txtLookupPlantio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlantio;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit txtData;
        private DevExpress.XtraEditors.LabelControl lblObservacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colPlantioId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colArea;
        private DevExpress.XtraGrid.Columns.GridColumn colCultura;
        private DevExpress.XtraGrid.Columns.GridColumn colSafra;
        private DevExpress.XtraGrid.Columns.GridColumn colProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaPlantadaEmHectares;
        private DevExpress.XtraEditors.MemoEdit txtObservacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colPragaId;
        #endregion

        #region Métodos de auto geração

        protected override void Dispose(bool disposing)
        {
            try { if (disposing && components != null) components.Dispose(); }
            finally { base.Dispose(disposing); }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPragaRegistroNovo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.lblPraga = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupPraga = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewPraga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPragaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupPraga = new DevExpress.XtraEditors.TextEdit();
            this.lblPlantio = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupPlantio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewPlantio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlantioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCultura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaPlantadaEmHectares = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLookupPlantio = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.txtData = new DevExpress.XtraEditors.TextEdit();
            this.lblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPraga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPraga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPraga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPlantio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlantio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPlantio.Properties)).BeginInit();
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
            this.Panel2.Size = new System.Drawing.Size(665, 1);
            this.Panel2.TabIndex = 77;
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(642, 292);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1 });
            //
            // xtraTabPage1
            //
            this.xtraTabPage1.Controls.Add(this.txtObservacoes);
            this.xtraTabPage1.Controls.Add(this.lblPraga);
            this.xtraTabPage1.Controls.Add(this.ctlLookupPraga);
            this.xtraTabPage1.Controls.Add(this.txtLookupPraga);
            this.xtraTabPage1.Controls.Add(this.lblPlantio);
            this.xtraTabPage1.Controls.Add(this.ctlLookupPlantio);
            this.xtraTabPage1.Controls.Add(this.txtLookupPlantio);
            this.xtraTabPage1.Controls.Add(this.lblData);
            this.xtraTabPage1.Controls.Add(this.txtData);
            this.xtraTabPage1.Controls.Add(this.lblObservacoes);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(640, 290);
            this.xtraTabPage1.Text = "Geral";
            //
            // txtObservacoes
            //
            this.txtObservacoes.Location = new System.Drawing.Point(16, 194);
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacoes.Size = new System.Drawing.Size(605, 73);
            this.txtObservacoes.TabIndex = 9;
            //
            // lblPraga
            //
            this.lblPraga.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPraga.Appearance.Options.UseFont = true;
            this.lblPraga.Location = new System.Drawing.Point(16, 16);
            this.lblPraga.Name = "lblPraga";
            this.lblPraga.Size = new System.Drawing.Size(33, 13);
            this.lblPraga.TabIndex = 2;
            this.lblPraga.Text = "Praga";
            //
            // ctlLookupPraga
            //
            this.ctlLookupPraga.EditValue = "";
            this.ctlLookupPraga.EnterMoveNextControl = true;
            this.ctlLookupPraga.Location = new System.Drawing.Point(16, 35);
            this.ctlLookupPraga.Name = "ctlLookupPraga";
            this.ctlLookupPraga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.ctlLookupPraga.Properties.NullText = "";
            this.ctlLookupPraga.Properties.PopupView = this.gridViewPraga;
            this.ctlLookupPraga.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupPraga.TabIndex = 3;
            //
            // gridViewPraga
            //
            this.gridViewPraga.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPragaId, this.colNome });
            this.gridViewPraga.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPraga.Name = "gridViewPraga";
            this.gridViewPraga.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPraga.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewPraga.OptionsBehavior.Editable = false;
            this.gridViewPraga.OptionsCustomization.AllowGroup = false;
            this.gridViewPraga.OptionsNavigation.UseTabKey = false;
            this.gridViewPraga.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPraga.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPraga.OptionsView.ColumnAutoWidth = false;
            this.gridViewPraga.OptionsView.ShowGroupPanel = false;
            //
            // colPragaId
            //
            this.colPragaId.AppearanceCell.Options.UseTextOptions = true;
            this.colPragaId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPragaId.Caption = "Código";
            this.colPragaId.DisplayFormat.FormatString = "000";
            this.colPragaId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPragaId.FieldName = "PragaId";
            this.colPragaId.Name = "colPragaId";
            this.colPragaId.Visible = true;
            this.colPragaId.VisibleIndex = 0;
            this.colPragaId.Width = 80;
            //
            // colNome
            //
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 592;
            //
            // txtLookupPraga
            //
            this.txtLookupPraga.EnterMoveNextControl = true;
            this.txtLookupPraga.Location = new System.Drawing.Point(116, 35);
            this.txtLookupPraga.Name = "txtLookupPraga";
            this.txtLookupPraga.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupPraga.Properties.ReadOnly = true;
            this.txtLookupPraga.Size = new System.Drawing.Size(505, 28);
            this.txtLookupPraga.TabIndex = 3;
            this.txtLookupPraga.TabStop = false;
            //
            // lblPlantio
            //
            this.lblPlantio.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPlantio.Appearance.Options.UseFont = true;
            this.lblPlantio.Location = new System.Drawing.Point(16, 69);
            this.lblPlantio.Name = "lblPlantio";
            this.lblPlantio.Size = new System.Drawing.Size(39, 13);
            this.lblPlantio.TabIndex = 4;
            this.lblPlantio.Text = "Plantio";
            //
            // ctlLookupPlantio
            //
            this.ctlLookupPlantio.EditValue = "";
            this.ctlLookupPlantio.EnterMoveNextControl = true;
            this.ctlLookupPlantio.Location = new System.Drawing.Point(16, 88);
            this.ctlLookupPlantio.Name = "ctlLookupPlantio";
            this.ctlLookupPlantio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.ctlLookupPlantio.Properties.NullText = "";
            this.ctlLookupPlantio.Properties.PopupView = this.gridViewPlantio;
            this.ctlLookupPlantio.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupPlantio.TabIndex = 5;
            //
            // gridViewPlantio
            //
            this.gridViewPlantio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPlantioId, this.colDescricao, this.colArea, this.colCultura, this.colSafra, this.colProduto, this.colAreaPlantadaEmHectares });
            this.gridViewPlantio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPlantio.Name = "gridViewPlantio";
            this.gridViewPlantio.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPlantio.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewPlantio.OptionsBehavior.Editable = false;
            this.gridViewPlantio.OptionsCustomization.AllowGroup = false;
            this.gridViewPlantio.OptionsNavigation.UseTabKey = false;
            this.gridViewPlantio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPlantio.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPlantio.OptionsView.ColumnAutoWidth = false;
            this.gridViewPlantio.OptionsView.ShowFooter = true;
            this.gridViewPlantio.OptionsView.ShowGroupPanel = false;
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
            this.colAreaPlantadaEmHectares.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AreaPlantadaEmHectares", "{0:n2}") });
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
            this.txtLookupPlantio.Size = new System.Drawing.Size(505, 28);
            this.txtLookupPlantio.TabIndex = 5;
            this.txtLookupPlantio.TabStop = false;
            //
            // lblData
            //
            this.lblData.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblData.Appearance.Options.UseFont = true;
            this.lblData.Location = new System.Drawing.Point(16, 122);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(27, 13);
            this.lblData.TabIndex = 6;
            this.lblData.Text = "Data";
            //
            // txtData
            //
            this.txtData.EditValue = "__/__/____";
            this.txtData.EnterMoveNextControl = true;
            this.txtData.Location = new System.Drawing.Point(16, 141);
            this.txtData.Name = "txtData";
            this.txtData.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtData.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtData.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtData.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtData.Size = new System.Drawing.Size(94, 28);
            this.txtData.TabIndex = 7;
            //
            // lblObservacoes
            //
            this.lblObservacoes.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblObservacoes.Appearance.Options.UseFont = true;
            this.lblObservacoes.Location = new System.Drawing.Point(16, 175);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(63, 13);
            this.lblObservacoes.TabIndex = 8;
            this.lblObservacoes.Text = "Observações";
            //
            // btnCancelar
            //
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(579, 313);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            //
            // btnSalvar
            //
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(498, 313);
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
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(665, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            //
            // FormPragaRegistroNovo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 346);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormPragaRegistroNovo.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPragaRegistroNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registro de praga";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPraga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPraga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPraga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPlantio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlantio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPlantio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
