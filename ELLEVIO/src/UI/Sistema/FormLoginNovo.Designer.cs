namespace ELLEVIO.UI.Sistema
{
    partial class FormLoginNovo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoginNovo));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.txtServidor = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.cboFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCarregarFiliais = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblVersao = new DevExpress.XtraEditors.LabelControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancelar.Location = new System.Drawing.Point(271, 330);
            this.btnCancelar.LookAndFeel.SkinName = "The Bezier";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 30);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Sai&r";
            this.btnCancelar.ToolTip = "Fechar o sistema";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.ImageOptions.Image")));
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnOk.Location = new System.Drawing.Point(174, 330);
            this.btnOk.LookAndFeel.SkinName = "The Bezier";
            this.btnOk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(91, 30);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Entrar";
            this.btnOk.ToolTip = "Confirma login";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtServidor
            // 
            this.txtServidor.EditValue = "localhost/ellevio";
            this.txtServidor.EnterMoveNextControl = true;
            this.txtServidor.Location = new System.Drawing.Point(74, 172);
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Properties.AdvancedModeOptions.Label = "Servidor";
            this.txtServidor.Properties.AdvancedModeOptions.LabelAppearance.Options.UseTextOptions = true;
            this.txtServidor.Properties.AdvancedModeOptions.LabelAppearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtServidor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtServidor.Properties.Appearance.Options.UseFont = true;
            this.txtServidor.Properties.ReadOnly = true;
            this.txtServidor.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtServidor.Size = new System.Drawing.Size(286, 34);
            this.txtServidor.TabIndex = 5;
            this.txtServidor.TabStop = false;
            // 
            // txtNomeLogin
            // 
            this.txtNomeLogin.EnterMoveNextControl = true;
            this.txtNomeLogin.Location = new System.Drawing.Point(74, 242);
            this.txtNomeLogin.Name = "txtNomeLogin";
            this.txtNomeLogin.Properties.AdvancedModeOptions.Label = "Usuário";
            this.txtNomeLogin.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtNomeLogin.Size = new System.Drawing.Size(286, 34);
            this.txtNomeLogin.TabIndex = 1;
            // 
            // txtSenha
            // 
            this.txtSenha.EnterMoveNextControl = true;
            this.txtSenha.Location = new System.Drawing.Point(74, 277);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.AdvancedModeOptions.Label = "Senha";
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtSenha.Properties.UseSystemPasswordChar = true;
            this.txtSenha.Size = new System.Drawing.Size(286, 34);
            this.txtSenha.TabIndex = 2;
            // 
            // cboFilial
            // 
            this.cboFilial.EnterMoveNextControl = true;
            this.cboFilial.Location = new System.Drawing.Point(74, 207);
            this.cboFilial.Name = "cboFilial";
            this.cboFilial.Properties.AdvancedModeOptions.Label = "Filial";
            this.cboFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilial.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.cboFilial.Size = new System.Drawing.Size(286, 34);
            this.cboFilial.TabIndex = 0;
            // 
            // btnCarregarFiliais
            // 
            this.btnCarregarFiliais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCarregarFiliais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCarregarFiliais.ImageOptions.Image")));
            this.btnCarregarFiliais.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnCarregarFiliais.Location = new System.Drawing.Point(75, 330);
            this.btnCarregarFiliais.LookAndFeel.SkinName = "The Bezier";
            this.btnCarregarFiliais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCarregarFiliais.Name = "btnCarregarFiliais";
            this.btnCarregarFiliais.Size = new System.Drawing.Size(29, 30);
            this.btnCarregarFiliais.TabIndex = 6;
            this.btnCarregarFiliais.TabStop = false;
            this.btnCarregarFiliais.ToolTip = "Recarregar lista de filiais";
            this.btnCarregarFiliais.Click += new System.EventHandler(this.btnCarregarFiliais_Click);
            // 
            // marqueeProgressBarControl2
            // 
            this.marqueeProgressBarControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl2.EditValue = 0;
            this.marqueeProgressBarControl2.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
            this.marqueeProgressBarControl2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.marqueeProgressBarControl2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl2.Properties.EndColor = System.Drawing.Color.ForestGreen;
            this.marqueeProgressBarControl2.Properties.LookAndFeel.SkinName = "VS2010";
            this.marqueeProgressBarControl2.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.marqueeProgressBarControl2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.marqueeProgressBarControl2.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.marqueeProgressBarControl2.Properties.StartColor = System.Drawing.Color.ForestGreen;
            this.marqueeProgressBarControl2.Properties.Tag = "";
            this.marqueeProgressBarControl2.Size = new System.Drawing.Size(660, 7);
            this.marqueeProgressBarControl2.TabIndex = 7;
            this.marqueeProgressBarControl2.Visible = false;
            // 
            // lblVersao
            // 
            this.lblVersao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVersao.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblVersao.Appearance.Options.UseFont = true;
            this.lblVersao.Appearance.Options.UseForeColor = true;
            this.lblVersao.Appearance.Options.UseTextOptions = true;
            this.lblVersao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVersao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVersao.Location = new System.Drawing.Point(506, 376);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(134, 13);
            this.lblVersao.TabIndex = 8;
            this.lblVersao.Text = "0.0.0.0";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Cadastros.Filial);
            // 
            // FormLoginNovo
            // 
            this.Appearance.BackColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(660, 400);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.marqueeProgressBarControl2);
            this.Controls.Add(this.btnCarregarFiliais);
            this.Controls.Add(this.cboFilial);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.txtNomeLogin);
            this.Controls.Add(this.txtServidor);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormLoginNovo.IconOptions.Icon")));
            this.LookAndFeel.SkinName = "The Bezier";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoginNovo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELLEVIO - Sistema de Gestão";
            this.Load += new System.EventHandler(this.FormLoginNovo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.TextEdit txtServidor;
        private DevExpress.XtraEditors.TextEdit txtNomeLogin;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.ComboBoxEdit cboFilial;
        private DevExpress.XtraEditors.SimpleButton btnCarregarFiliais;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl lblVersao;
    }
}
