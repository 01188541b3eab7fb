namespace ELLEVIO.UI.Estoque
{
    partial class FormTamanhoNovo
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;

        private DevExpress.XtraEditors.LabelControl lblTamanhoId;
        private DevExpress.XtraEditors.TextEdit txtTamanhoId;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;

        [System.Diagnostics.DebuggerNonUserCode()]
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTamanhoNovo));
            Panel2 = new System.Windows.Forms.Panel();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            lblTamanhoId = new DevExpress.XtraEditors.LabelControl();
            txtTamanhoId = new DevExpress.XtraEditors.TextEdit();
            lblDescricao = new DevExpress.XtraEditors.LabelControl();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTamanhoId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(marqueeProgressBarControl1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // Panel2
            // 
            Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(536, 1);
            Panel2.TabIndex = 77;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl1.Size = new System.Drawing.Size(513, 143);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(lblTamanhoId);
            xtraTabPage1.Controls.Add(txtTamanhoId);
            xtraTabPage1.Controls.Add(lblDescricao);
            xtraTabPage1.Controls.Add(txtDescricao);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(511, 141);
            xtraTabPage1.Text = "Geral";
            // 
            // lblTamanhoId
            // 
            lblTamanhoId.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            lblTamanhoId.Appearance.Options.UseFont = true;
            lblTamanhoId.Location = new System.Drawing.Point(16, 16);
            lblTamanhoId.Name = "lblTamanhoId";
            lblTamanhoId.Size = new System.Drawing.Size(39, 13);
            lblTamanhoId.TabIndex = 0;
            lblTamanhoId.Text = "Código";
            // 
            // txtTamanhoId
            // 
            txtTamanhoId.EditValue = "";
            txtTamanhoId.EnterMoveNextControl = true;
            txtTamanhoId.Location = new System.Drawing.Point(16, 35);
            txtTamanhoId.Name = "txtTamanhoId";
            txtTamanhoId.Properties.Appearance.Options.UseTextOptions = true;
            txtTamanhoId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtTamanhoId.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtTamanhoId.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtTamanhoId.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtTamanhoId.Properties.ReadOnly = true;
            txtTamanhoId.Size = new System.Drawing.Size(57, 28);
            txtTamanhoId.TabIndex = 1;
            // 
            // lblDescricao
            // 
            lblDescricao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            lblDescricao.Appearance.Options.UseFont = true;
            lblDescricao.Location = new System.Drawing.Point(16, 69);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Size = new System.Drawing.Size(57, 13);
            lblDescricao.TabIndex = 2;
            lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.EnterMoveNextControl = true;
            txtDescricao.Location = new System.Drawing.Point(16, 88);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDescricao.Properties.MaxLength = 50;
            txtDescricao.Size = new System.Drawing.Size(475, 28);
            txtDescricao.TabIndex = 3;
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(450, 163);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSalvar.Location = new System.Drawing.Point(369, 163);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(75, 26);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "&Salvar";
            btnSalvar.Click += btnSalvar_Click;
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(536, 8);
            marqueeProgressBarControl1.TabIndex = 193;
            marqueeProgressBarControl1.Visible = false;
            // 
            // FormTamanhoNovo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(536, 197);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(xtraTabControl1);
            Controls.Add(Panel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("FormTamanhoNovo.IconOptions.Image");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormTamanhoNovo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Tamanho";
            Load += Form_Load;
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTamanhoId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(marqueeProgressBarControl1.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
