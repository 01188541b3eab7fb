namespace ELLEVIO.UI.Financeiro
{
    partial class FormImpressaoDeChequeAvulso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImpressaoDeChequeAvulso));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtDataPreDatado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFavorecido = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataEmissao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtValorDoCheque = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalEmissao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDispositivo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtChequeModeloNome = new DevExpress.XtraEditors.TextEdit();
            this.ctlModeloCheque = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModeloId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImprimirParaArquivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPreDatado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFavorecido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDoCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispositivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChequeModeloNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlModeloCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtDataPreDatado);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtFavorecido);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtDataEmissao);
            this.panelControl1.Controls.Add(this.labelControl25);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txtValorDoCheque);
            this.panelControl1.Controls.Add(this.txtLocalEmissao);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtDispositivo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtChequeModeloNome);
            this.panelControl1.Controls.Add(this.ctlModeloCheque);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Location = new System.Drawing.Point(8, 15);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(563, 200);
            this.panelControl1.TabIndex = 0;
            // 
            // txtDataPreDatado
            // 
            this.txtDataPreDatado.EditValue = "";
            this.txtDataPreDatado.EnterMoveNextControl = true;
            this.txtDataPreDatado.Location = new System.Drawing.Point(265, 141);
            this.txtDataPreDatado.Name = "txtDataPreDatado";
            this.txtDataPreDatado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPreDatado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPreDatado.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataPreDatado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataPreDatado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataPreDatado.Size = new System.Drawing.Size(70, 28);
            this.txtDataPreDatado.TabIndex = 14;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(265, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Pré-datado";
            // 
            // txtFavorecido
            // 
            this.txtFavorecido.EnterMoveNextControl = true;
            this.txtFavorecido.Location = new System.Drawing.Point(265, 88);
            this.txtFavorecido.Name = "txtFavorecido";
            this.txtFavorecido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFavorecido.Properties.MaxLength = 60;
            this.txtFavorecido.Size = new System.Drawing.Size(280, 28);
            this.txtFavorecido.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(265, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Favorecido";
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.EditValue = "";
            this.txtDataEmissao.EnterMoveNextControl = true;
            this.txtDataEmissao.Location = new System.Drawing.Point(189, 88);
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissao.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataEmissao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataEmissao.Size = new System.Drawing.Size(70, 28);
            this.txtDataEmissao.TabIndex = 8;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(189, 69);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(64, 13);
            this.labelControl25.TabIndex = 7;
            this.labelControl25.Text = "Data emissão";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(92, 69);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "Valor";
            // 
            // txtValorDoCheque
            // 
            this.txtValorDoCheque.EditValue = "0";
            this.txtValorDoCheque.EnterMoveNextControl = true;
            this.txtValorDoCheque.Location = new System.Drawing.Point(92, 88);
            this.txtValorDoCheque.Name = "txtValorDoCheque";
            this.txtValorDoCheque.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorDoCheque.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorDoCheque.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorDoCheque.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorDoCheque.Properties.Mask.EditMask = "n2";
            this.txtValorDoCheque.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorDoCheque.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorDoCheque.Size = new System.Drawing.Size(91, 28);
            this.txtValorDoCheque.TabIndex = 6;
            // 
            // txtLocalEmissao
            // 
            this.txtLocalEmissao.EnterMoveNextControl = true;
            this.txtLocalEmissao.Location = new System.Drawing.Point(16, 141);
            this.txtLocalEmissao.Name = "txtLocalEmissao";
            this.txtLocalEmissao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalEmissao.Properties.MaxLength = 20;
            this.txtLocalEmissao.Size = new System.Drawing.Size(243, 28);
            this.txtLocalEmissao.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(82, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Local de emissão";
            // 
            // txtDispositivo
            // 
            this.txtDispositivo.EnterMoveNextControl = true;
            this.txtDispositivo.Location = new System.Drawing.Point(16, 88);
            this.txtDispositivo.Name = "txtDispositivo";
            this.txtDispositivo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDispositivo.Properties.MaxLength = 60;
            this.txtDispositivo.Size = new System.Drawing.Size(70, 28);
            this.txtDispositivo.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Dispositivo";
            // 
            // txtChequeModeloNome
            // 
            this.txtChequeModeloNome.EnterMoveNextControl = true;
            this.txtChequeModeloNome.Location = new System.Drawing.Point(92, 35);
            this.txtChequeModeloNome.Name = "txtChequeModeloNome";
            this.txtChequeModeloNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChequeModeloNome.Properties.MaxLength = 60;
            this.txtChequeModeloNome.Properties.ReadOnly = true;
            this.txtChequeModeloNome.Size = new System.Drawing.Size(453, 28);
            this.txtChequeModeloNome.TabIndex = 2;
            this.txtChequeModeloNome.TabStop = false;
            // 
            // ctlModeloCheque
            // 
            this.ctlModeloCheque.EditValue = "";
            this.ctlModeloCheque.EnterMoveNextControl = true;
            this.ctlModeloCheque.Location = new System.Drawing.Point(16, 35);
            this.ctlModeloCheque.Name = "ctlModeloCheque";
            this.ctlModeloCheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlModeloCheque.Properties.DataSource = this.bindingSource1;
            this.ctlModeloCheque.Properties.DisplayMember = "ModeloId";
            this.ctlModeloCheque.Properties.NullText = "";
            this.ctlModeloCheque.Properties.PopupView = this.gridView5;
            this.ctlModeloCheque.Properties.ValueMember = "ModeloId";
            this.ctlModeloCheque.Size = new System.Drawing.Size(70, 28);
            this.ctlModeloCheque.TabIndex = 1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Financeiro.ChequeModelo);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModeloId,
            this.colBancoId,
            this.colDescricao,
            this.colImprimirParaArquivo});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView5.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsCustomization.AllowGroup = false;
            this.gridView5.OptionsNavigation.UseTabKey = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colModeloId
            // 
            this.colModeloId.AppearanceCell.Options.UseTextOptions = true;
            this.colModeloId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colModeloId.Caption = "Código";
            this.colModeloId.DisplayFormat.FormatString = "000";
            this.colModeloId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colModeloId.FieldName = "ModeloId";
            this.colModeloId.Name = "colModeloId";
            this.colModeloId.OptionsColumn.FixedWidth = true;
            this.colModeloId.Visible = true;
            this.colModeloId.VisibleIndex = 0;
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
            this.colBancoId.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Nome";
            this.colDescricao.FieldName = "Nome";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            this.colDescricao.Width = 404;
            // 
            // colImprimirParaArquivo
            // 
            this.colImprimirParaArquivo.AppearanceHeader.Options.UseTextOptions = true;
            this.colImprimirParaArquivo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImprimirParaArquivo.Caption = "Imprimir para arquivo?";
            this.colImprimirParaArquivo.FieldName = "ImprimirParaArquivo";
            this.colImprimirParaArquivo.Name = "colImprimirParaArquivo";
            this.colImprimirParaArquivo.OptionsColumn.FixedWidth = true;
            this.colImprimirParaArquivo.Visible = true;
            this.colImprimirParaArquivo.VisibleIndex = 3;
            this.colImprimirParaArquivo.Width = 150;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(16, 16);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(35, 13);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "Modelo";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(496, 221);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Location = new System.Drawing.Point(415, 221);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 23);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(583, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormImpressaoDeChequeAvulso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 250);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormImpressaoDeChequeAvulso.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImpressaoDeChequeAvulso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impressão de cheque avulso";
            this.Load += new System.EventHandler(this.FormImpressaoDeChequeAvulso_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPreDatado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFavorecido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDoCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChequeModeloNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlModeloCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        public DevExpress.XtraEditors.TextEdit txtChequeModeloNome;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlModeloCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDispositivo;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloId;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colImprimirParaArquivo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtLocalEmissao;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtValorDoCheque;
        private DevExpress.XtraEditors.TextEdit txtDataEmissao;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtFavorecido;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDataPreDatado;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
