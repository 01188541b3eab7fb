namespace ELLEVIO.UI.Financeiro.Forms
{
    partial class FormCalculadora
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalculadora));
            this.btnZerar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.txtValorOriginal = new DevExpress.XtraEditors.TextEdit();
            this.txtDataVencimento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataPagamento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtIndiceMulta = new DevExpress.XtraEditors.TextEdit();
            this.cboTipoMulta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtValorMulta = new DevExpress.XtraEditors.TextEdit();
            this.txtValorJuros = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cboTipoJuros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtIndiceJuros = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtValorFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDiasDeAtraso = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndiceMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndiceJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasDeAtraso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnZerar
            // 
            this.btnZerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZerar.Location = new System.Drawing.Point(16, 242);
            this.btnZerar.Name = "btnZerar";
            this.btnZerar.Size = new System.Drawing.Size(75, 26);
            this.btnZerar.TabIndex = 22;
            this.btnZerar.Text = "&Zerar";
            this.btnZerar.Click += new System.EventHandler(this.btnZerar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.Location = new System.Drawing.Point(238, 242);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 23;
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // txtValorOriginal
            // 
            this.txtValorOriginal.EditValue = "0";
            this.txtValorOriginal.EnterMoveNextControl = true;
            this.txtValorOriginal.Location = new System.Drawing.Point(133, 35);
            this.txtValorOriginal.Name = "txtValorOriginal";
            this.txtValorOriginal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorOriginal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorOriginal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorOriginal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorOriginal.Properties.Mask.EditMask = "n2";
            this.txtValorOriginal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorOriginal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorOriginal.Size = new System.Drawing.Size(81, 28);
            this.txtValorOriginal.TabIndex = 3;
            this.txtValorOriginal.EditValueChanged += new System.EventHandler(this.txtValorOriginal_EditValueChanged);
            // 
            // txtDataVencimento
            // 
            this.txtDataVencimento.EditValue = "";
            this.txtDataVencimento.EnterMoveNextControl = true;
            this.txtDataVencimento.Location = new System.Drawing.Point(16, 35);
            this.txtDataVencimento.Name = "txtDataVencimento";
            this.txtDataVencimento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimento.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataVencimento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataVencimento.Size = new System.Drawing.Size(111, 28);
            this.txtDataVencimento.TabIndex = 1;
            this.txtDataVencimento.EditValueChanged += new System.EventHandler(this.txtDataVencimento_EditValueChanged);
            this.txtDataVencimento.Leave += new System.EventHandler(this.txtDataVencimento_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Dt. vencimento";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(133, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Valor";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(220, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Dt. pagamento";
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.EditValue = "";
            this.txtDataPagamento.EnterMoveNextControl = true;
            this.txtDataPagamento.Location = new System.Drawing.Point(220, 35);
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPagamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPagamento.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataPagamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataPagamento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataPagamento.Size = new System.Drawing.Size(89, 28);
            this.txtDataPagamento.TabIndex = 5;
            this.txtDataPagamento.EditValueChanged += new System.EventHandler(this.txtDataPagamento_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Tipo da multa";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(133, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Valor";
            // 
            // txtIndiceMulta
            // 
            this.txtIndiceMulta.EditValue = "0";
            this.txtIndiceMulta.EnterMoveNextControl = true;
            this.txtIndiceMulta.Location = new System.Drawing.Point(133, 88);
            this.txtIndiceMulta.Name = "txtIndiceMulta";
            this.txtIndiceMulta.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndiceMulta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIndiceMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIndiceMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIndiceMulta.Properties.Mask.EditMask = "n2";
            this.txtIndiceMulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIndiceMulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIndiceMulta.Size = new System.Drawing.Size(81, 28);
            this.txtIndiceMulta.TabIndex = 9;
            this.txtIndiceMulta.EditValueChanged += new System.EventHandler(this.txtIndiceMulta_EditValueChanged);
            // 
            // cboTipoMulta
            // 
            this.cboTipoMulta.EnterMoveNextControl = true;
            this.cboTipoMulta.Location = new System.Drawing.Point(16, 88);
            this.cboTipoMulta.Name = "cboTipoMulta";
            this.cboTipoMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoMulta.Properties.Items.AddRange(new object[] {
            "Percentual",
            "Valor"});
            this.cboTipoMulta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoMulta.Size = new System.Drawing.Size(111, 28);
            this.cboTipoMulta.TabIndex = 7;
            this.cboTipoMulta.SelectedIndexChanged += new System.EventHandler(this.cboTipoMulta_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(220, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(68, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Valor da multa";
            // 
            // txtValorMulta
            // 
            this.txtValorMulta.EditValue = "0";
            this.txtValorMulta.EnterMoveNextControl = true;
            this.txtValorMulta.Location = new System.Drawing.Point(220, 88);
            this.txtValorMulta.Name = "txtValorMulta";
            this.txtValorMulta.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorMulta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorMulta.Properties.Mask.EditMask = "n2";
            this.txtValorMulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorMulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorMulta.Properties.ReadOnly = true;
            this.txtValorMulta.Size = new System.Drawing.Size(89, 28);
            this.txtValorMulta.TabIndex = 11;
            // 
            // txtValorJuros
            // 
            this.txtValorJuros.EditValue = "0";
            this.txtValorJuros.EnterMoveNextControl = true;
            this.txtValorJuros.Location = new System.Drawing.Point(220, 141);
            this.txtValorJuros.Name = "txtValorJuros";
            this.txtValorJuros.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorJuros.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorJuros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorJuros.Properties.Mask.EditMask = "n2";
            this.txtValorJuros.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorJuros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorJuros.Properties.ReadOnly = true;
            this.txtValorJuros.Size = new System.Drawing.Size(89, 28);
            this.txtValorJuros.TabIndex = 17;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(220, 122);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Valor dos juros";
            // 
            // cboTipoJuros
            // 
            this.cboTipoJuros.EnterMoveNextControl = true;
            this.cboTipoJuros.Location = new System.Drawing.Point(16, 141);
            this.cboTipoJuros.Name = "cboTipoJuros";
            this.cboTipoJuros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoJuros.Properties.Items.AddRange(new object[] {
            "Percentual/mês",
            "Percentual/dia",
            "Valor/mês",
            "Valor/dia"});
            this.cboTipoJuros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoJuros.Size = new System.Drawing.Size(111, 28);
            this.cboTipoJuros.TabIndex = 13;
            this.cboTipoJuros.SelectedIndexChanged += new System.EventHandler(this.cboTipoJuros_SelectedIndexChanged);
            // 
            // txtIndiceJuros
            // 
            this.txtIndiceJuros.EditValue = "0";
            this.txtIndiceJuros.EnterMoveNextControl = true;
            this.txtIndiceJuros.Location = new System.Drawing.Point(133, 140);
            this.txtIndiceJuros.Name = "txtIndiceJuros";
            this.txtIndiceJuros.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndiceJuros.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIndiceJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIndiceJuros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIndiceJuros.Properties.Mask.EditMask = "n2";
            this.txtIndiceJuros.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIndiceJuros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIndiceJuros.Size = new System.Drawing.Size(81, 28);
            this.txtIndiceJuros.TabIndex = 15;
            this.txtIndiceJuros.EditValueChanged += new System.EventHandler(this.txtIndiceJuros_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(133, 122);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Valor";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 122);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(67, 13);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "Tipo dos juros";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(133, 174);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(126, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Valor para pagamento";
            // 
            // txtValorFinal
            // 
            this.txtValorFinal.EditValue = "0";
            this.txtValorFinal.EnterMoveNextControl = true;
            this.txtValorFinal.Location = new System.Drawing.Point(133, 194);
            this.txtValorFinal.Name = "txtValorFinal";
            this.txtValorFinal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorFinal.Properties.Appearance.Options.UseFont = true;
            this.txtValorFinal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorFinal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorFinal.Properties.Mask.EditMask = "n2";
            this.txtValorFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorFinal.Properties.ReadOnly = true;
            this.txtValorFinal.Size = new System.Drawing.Size(176, 28);
            this.txtValorFinal.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 175);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(69, 13);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "Dias de atraso";
            // 
            // txtDiasDeAtraso
            // 
            this.txtDiasDeAtraso.EditValue = "0";
            this.txtDiasDeAtraso.EnterMoveNextControl = true;
            this.txtDiasDeAtraso.Location = new System.Drawing.Point(16, 194);
            this.txtDiasDeAtraso.Name = "txtDiasDeAtraso";
            this.txtDiasDeAtraso.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiasDeAtraso.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiasDeAtraso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiasDeAtraso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiasDeAtraso.Properties.Mask.EditMask = "n0";
            this.txtDiasDeAtraso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDiasDeAtraso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDiasDeAtraso.Properties.ReadOnly = true;
            this.txtDiasDeAtraso.Size = new System.Drawing.Size(111, 28);
            this.txtDiasDeAtraso.TabIndex = 19;
            // 
            // FormCalculadora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 277);
            this.Controls.Add(this.txtDiasDeAtraso);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txtValorFinal);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtValorJuros);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.cboTipoJuros);
            this.Controls.Add(this.txtIndiceJuros);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtValorMulta);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cboTipoMulta);
            this.Controls.Add(this.txtIndiceMulta);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtDataPagamento);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtDataVencimento);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtValorOriginal);
            this.Controls.Add(this.btnZerar);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormCalculadora.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCalculadora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Calculadora de juros";
            ((System.ComponentModel.ISupportInitialize)(this.txtValorOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndiceMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndiceJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasDeAtraso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnZerar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.TextEdit txtValorOriginal;
        private DevExpress.XtraEditors.TextEdit txtDataVencimento;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtDataPagamento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtIndiceMulta;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoMulta;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtValorMulta;
        private DevExpress.XtraEditors.TextEdit txtValorJuros;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoJuros;
        private DevExpress.XtraEditors.TextEdit txtIndiceJuros;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtValorFinal;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtDiasDeAtraso;
    }
}
