namespace ELLEVIO.UI.Producao
{
    partial class FormVendaNovo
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
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lblVendaId = new DevExpress.XtraEditors.LabelControl();
            this.txtVendaId = new DevExpress.XtraEditors.TextEdit();
            this.lblPlantio = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupPlantio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewPlantio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtLookupPlantio = new DevExpress.XtraEditors.TextEdit();
            this.lblSilo = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupSilo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewSilo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtLookupSilo = new DevExpress.XtraEditors.TextEdit();
            this.lblDestino = new DevExpress.XtraEditors.LabelControl();
            this.ctlLookupDestino = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewDestino = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtLookupDestino = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.txtData = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantidade = new DevExpress.XtraEditors.TextEdit();
            this.lblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.txtObservacoes = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPlantio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlantio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPlantio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupSilo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupSilo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(1278, 1);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(1255, 634);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lblVendaId);
            this.xtraTabPage1.Controls.Add(this.txtVendaId);
            this.xtraTabPage1.Controls.Add(this.lblPlantio);
            this.xtraTabPage1.Controls.Add(this.ctlLookupPlantio);
            this.xtraTabPage1.Controls.Add(this.txtLookupPlantio);
            this.xtraTabPage1.Controls.Add(this.lblSilo);
            this.xtraTabPage1.Controls.Add(this.ctlLookupSilo);
            this.xtraTabPage1.Controls.Add(this.txtLookupSilo);
            this.xtraTabPage1.Controls.Add(this.lblDestino);
            this.xtraTabPage1.Controls.Add(this.ctlLookupDestino);
            this.xtraTabPage1.Controls.Add(this.txtLookupDestino);
            this.xtraTabPage1.Controls.Add(this.lblData);
            this.xtraTabPage1.Controls.Add(this.txtData);
            this.xtraTabPage1.Controls.Add(this.lblQuantidade);
            this.xtraTabPage1.Controls.Add(this.txtQuantidade);
            this.xtraTabPage1.Controls.Add(this.lblObservacoes);
            this.xtraTabPage1.Controls.Add(this.txtObservacoes);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1253, 603);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // lblVendaId
            // 
            this.lblVendaId.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVendaId.Appearance.Options.UseFont = true;
            this.lblVendaId.Location = new System.Drawing.Point(16, 16);
            this.lblVendaId.Name = "lblVendaId";
            this.lblVendaId.Size = new System.Drawing.Size(39, 13);
            this.lblVendaId.TabIndex = 0;
            this.lblVendaId.Text = "Código";
            // 
            // txtVendaId
            // 
            this.txtVendaId.EditValue = "0";
            this.txtVendaId.EnterMoveNextControl = true;
            this.txtVendaId.Location = new System.Drawing.Point(16, 35);
            this.txtVendaId.Name = "txtVendaId";
            this.txtVendaId.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVendaId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVendaId.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVendaId.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVendaId.Properties.Mask.EditMask = "n0";
            this.txtVendaId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVendaId.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVendaId.Size = new System.Drawing.Size(205, 28);
            this.txtVendaId.TabIndex = 1;
            // 
            // lblPlantio
            // 
            this.lblPlantio.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPlantio.Appearance.Options.UseFont = true;
            this.lblPlantio.Location = new System.Drawing.Point(16, 61);
            this.lblPlantio.Name = "lblPlantio";
            this.lblPlantio.Size = new System.Drawing.Size(39, 13);
            this.lblPlantio.TabIndex = 2;
            this.lblPlantio.Text = "Plantio";
            // 
            // ctlLookupPlantio
            // 
            this.ctlLookupPlantio.EditValue = "";
            this.ctlLookupPlantio.EnterMoveNextControl = true;
            this.ctlLookupPlantio.Location = new System.Drawing.Point(16, 80);
            this.ctlLookupPlantio.Name = "ctlLookupPlantio";
            this.ctlLookupPlantio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupPlantio.Properties.NullText = "";
            this.ctlLookupPlantio.Properties.PopupView = this.gridViewPlantio;
            this.ctlLookupPlantio.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupPlantio.TabIndex = 3;
            // 
            // gridViewPlantio
            // 
            this.gridViewPlantio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPlantio.Name = "gridViewPlantio";
            this.gridViewPlantio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPlantio.OptionsView.ShowGroupPanel = false;
            // 
            // txtLookupPlantio
            // 
            this.txtLookupPlantio.EnterMoveNextControl = true;
            this.txtLookupPlantio.Location = new System.Drawing.Point(116, 80);
            this.txtLookupPlantio.Name = "txtLookupPlantio";
            this.txtLookupPlantio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupPlantio.Properties.ReadOnly = true;
            this.txtLookupPlantio.Size = new System.Drawing.Size(100, 28);
            this.txtLookupPlantio.TabIndex = 3;
            this.txtLookupPlantio.TabStop = false;
            // 
            // lblSilo
            // 
            this.lblSilo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSilo.Appearance.Options.UseFont = true;
            this.lblSilo.Location = new System.Drawing.Point(16, 106);
            this.lblSilo.Name = "lblSilo";
            this.lblSilo.Size = new System.Drawing.Size(21, 13);
            this.lblSilo.TabIndex = 4;
            this.lblSilo.Text = "Silo";
            // 
            // ctlLookupSilo
            // 
            this.ctlLookupSilo.EditValue = "";
            this.ctlLookupSilo.EnterMoveNextControl = true;
            this.ctlLookupSilo.Location = new System.Drawing.Point(16, 125);
            this.ctlLookupSilo.Name = "ctlLookupSilo";
            this.ctlLookupSilo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupSilo.Properties.NullText = "";
            this.ctlLookupSilo.Properties.PopupView = this.gridViewSilo;
            this.ctlLookupSilo.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupSilo.TabIndex = 5;
            // 
            // gridViewSilo
            // 
            this.gridViewSilo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSilo.Name = "gridViewSilo";
            this.gridViewSilo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSilo.OptionsView.ShowGroupPanel = false;
            // 
            // txtLookupSilo
            // 
            this.txtLookupSilo.EnterMoveNextControl = true;
            this.txtLookupSilo.Location = new System.Drawing.Point(116, 125);
            this.txtLookupSilo.Name = "txtLookupSilo";
            this.txtLookupSilo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupSilo.Properties.ReadOnly = true;
            this.txtLookupSilo.Size = new System.Drawing.Size(100, 28);
            this.txtLookupSilo.TabIndex = 5;
            this.txtLookupSilo.TabStop = false;
            // 
            // lblDestino
            // 
            this.lblDestino.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDestino.Appearance.Options.UseFont = true;
            this.lblDestino.Location = new System.Drawing.Point(16, 151);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(61, 13);
            this.lblDestino.TabIndex = 6;
            this.lblDestino.Text = "Comprador";
            // 
            // ctlLookupDestino
            // 
            this.ctlLookupDestino.EditValue = "";
            this.ctlLookupDestino.EnterMoveNextControl = true;
            this.ctlLookupDestino.Location = new System.Drawing.Point(16, 170);
            this.ctlLookupDestino.Name = "ctlLookupDestino";
            this.ctlLookupDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlLookupDestino.Properties.NullText = "";
            this.ctlLookupDestino.Properties.PopupView = this.gridViewDestino;
            this.ctlLookupDestino.Size = new System.Drawing.Size(94, 28);
            this.ctlLookupDestino.TabIndex = 7;
            // 
            // gridViewDestino
            // 
            this.gridViewDestino.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDestino.Name = "gridViewDestino";
            this.gridViewDestino.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDestino.OptionsView.ShowGroupPanel = false;
            // 
            // txtLookupDestino
            // 
            this.txtLookupDestino.EnterMoveNextControl = true;
            this.txtLookupDestino.Location = new System.Drawing.Point(116, 170);
            this.txtLookupDestino.Name = "txtLookupDestino";
            this.txtLookupDestino.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLookupDestino.Properties.ReadOnly = true;
            this.txtLookupDestino.Size = new System.Drawing.Size(100, 28);
            this.txtLookupDestino.TabIndex = 7;
            this.txtLookupDestino.TabStop = false;
            // 
            // lblData
            // 
            this.lblData.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblData.Appearance.Options.UseFont = true;
            this.lblData.Location = new System.Drawing.Point(16, 196);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(27, 13);
            this.lblData.TabIndex = 8;
            this.lblData.Text = "Data";
            // 
            // txtData
            // 
            this.txtData.EditValue = "__/__/____";
            this.txtData.EnterMoveNextControl = true;
            this.txtData.Location = new System.Drawing.Point(16, 215);
            this.txtData.Name = "txtData";
            this.txtData.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtData.Properties.Mask.EditMask = "00/00/0000";
            this.txtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtData.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtData.Size = new System.Drawing.Size(205, 28);
            this.txtData.TabIndex = 9;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(16, 241);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(56, 13);
            this.lblQuantidade.TabIndex = 10;
            this.lblQuantidade.Text = "Quantidade";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.EditValue = "0,0000";
            this.txtQuantidade.EnterMoveNextControl = true;
            this.txtQuantidade.Location = new System.Drawing.Point(16, 260);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQuantidade.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade.Properties.Mask.EditMask = "n4";
            this.txtQuantidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantidade.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade.Size = new System.Drawing.Size(205, 28);
            this.txtQuantidade.TabIndex = 11;
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblObservacoes.Appearance.Options.UseFont = true;
            this.lblObservacoes.Location = new System.Drawing.Point(16, 286);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(74, 13);
            this.lblObservacoes.TabIndex = 12;
            this.lblObservacoes.Text = "Observações";
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.EnterMoveNextControl = true;
            this.txtObservacoes.Location = new System.Drawing.Point(16, 305);
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacoes.Properties.MaxLength = 65535;
            this.txtObservacoes.Size = new System.Drawing.Size(205, 28);
            this.txtObservacoes.TabIndex = 13;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1253, 603);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1253, 603);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(1192, 657);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(1111, 657);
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
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(1278, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormVendaNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 688);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVendaNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Venda";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendaId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupPlantio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlantio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupPlantio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupSilo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupSilo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLookupDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLookupDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblVendaId;
        private DevExpress.XtraEditors.TextEdit txtVendaId;
        private DevExpress.XtraEditors.LabelControl lblPlantio;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupPlantio;
        private DevExpress.XtraEditors.TextEdit txtLookupPlantio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlantio;
        private DevExpress.XtraEditors.LabelControl lblSilo;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupSilo;
        private DevExpress.XtraEditors.TextEdit txtLookupSilo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSilo;
        private DevExpress.XtraEditors.LabelControl lblDestino;
        private DevExpress.XtraEditors.SearchLookUpEdit ctlLookupDestino;
        private DevExpress.XtraEditors.TextEdit txtLookupDestino;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDestino;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit txtData;
        private DevExpress.XtraEditors.LabelControl lblQuantidade;
        private DevExpress.XtraEditors.TextEdit txtQuantidade;
        private DevExpress.XtraEditors.LabelControl lblObservacoes;
        private DevExpress.XtraEditors.TextEdit txtObservacoes;
    }
}
