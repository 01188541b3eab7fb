/*
 * A dialog that changes a user's password without blocking the UI. OK validates the three password
 * boxes, copies the current and new values into fields, locks the inputs, shows a marquee bar and
 * starts a background worker. The worker calls the business user manager with the authenticated
 * user and stores any exception in a shared field. On completion the UI thread re-enables the
 * controls. A credential error keeps the form open, any other error closes it after a generic
 * message, and success closes it silently.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ELLEVIO.Shared.Model;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Seguranca.Forms
{
    public class FormTrocarSenha : XtraForm
    {
        private readonly SecurityDialogsManager _securityDialogs;
        private readonly string _loginName = string.Empty;
        /// <summary>
        /// Exception captured by the worker. Null means success, and completion reads it to choose
        /// the outcome.
        /// </summary>
        private Exception _resultado;
        /// <summary>
        /// Copied from the text boxes on the UI thread, so DoWork reads fields instead of touching
        /// controls from the worker thread.
        /// </summary>
        private string _senhaAtual = string.Empty;
        private string _senhaNova = string.Empty;
        private IProgressInfoAdapter _progressAdapter;

        private IContainer components;
        private PanelControl panelControl1;
        private TextEdit txtConfirmaSenhaNova;
        private TextEdit txtSenhaNova;
        private TextEdit txtSenhaAntiga;
        internal Label label1;
        internal Label label2;
        internal Label label6;
        private SimpleButton btnCancelar;
        private SimpleButton btnOK;
        private BackgroundWorker workerTrocaDeSenha;
        private MarqueeProgressBarControl marqueeProgressBarControl1;

        public FormTrocarSenha(SecurityDialogsManager securityDialogs, string loginName)
        {
            InitializeComponent();
            _securityDialogs = securityDialogs;
            _loginName = loginName;
            this.Text = "Trocar senha do usuário: " + loginName;
            _progressAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validar o formulário
            if (txtSenhaAntiga.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a senha atual do usuário.");
                this.ActiveControl = txtSenhaAntiga;
                txtSenhaAntiga.Focus();
                return;
            }

            // Trimming is only used for the emptiness check. The stored values keep their spaces,
            // so " abc " passes and is sent as is.
            if (txtSenhaNova.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a nova senha do usuário.");
                this.ActiveControl = txtSenhaNova;
                txtSenhaNova.Focus();
                return;
            }

            // Exact, case-sensitive comparison without trimming.
            if (!txtSenhaNova.Text.Equals(txtConfirmaSenhaNova.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("A confirmação da senha não confere.");
                this.ActiveControl = txtConfirmaSenhaNova;
                txtConfirmaSenhaNova.Focus();
                return;
            }

            _senhaAtual = txtSenhaAntiga.Text;
            _senhaNova = txtSenhaNova.Text;
            // Clears the result of any earlier failed attempt, so it cannot decide the outcome of
            // this run.
            _resultado = null;

            // Locking the inputs stops a second OK click from calling RunWorkerAsync while the
            // worker is busy, which would throw.
            panelControl1.Enabled = false;
            btnOK.Enabled = false;
            btnCancelar.Enabled = false;
            _progressAdapter.Visible = true;

            workerTrocaDeSenha.RunWorkerAsync();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancel is ignored while the change is running, so the form cannot close before
            // completion restores it.
            if (!workerTrocaDeSenha.IsBusy)
                this.Close();
        }

        private void workerTrocaDeSenha_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var userManager = new ELLEVIO.Business.Seguranca.UserManager(_securityDialogs.AuthenticatedUser);
                userManager.ChangePassword(_loginName, _senhaAtual, _senhaNova);
            }
            catch (Exception ex)
            {
                // The exception is kept in the field rather than left to propagate to the
                // completion handler through e.Error. RunWorkerCompleted checks only this field.
                _resultado = ex;
            }
        }

        private void workerTrocaDeSenha_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _progressAdapter.Visible = false;
            panelControl1.Enabled = true;
            btnOK.Enabled = true;
            btnCancelar.Enabled = true;

            if (_resultado != null)
            {
                // Only a credential failure keeps the dialog open, with focus on the current
                // password box for retyping.
                if (_resultado is CredentialInvalidException)
                {
                    CustomMessageBox.Instance.ShowWarningMessage(_resultado.Message + ".");
                    this.ActiveControl = txtSenhaAntiga;
                    txtSenhaAntiga.Focus();
                }
                else
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Ocorreu um erro durante a operação.");
                    this.Close();
                }
                return;
            }

            // Success closes the form without a message or a DialogResult.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three boxes are masked, limited to 25 characters, and move focus to the next control
        /// on Enter. The caption set here is replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTrocarSenha));
            this.panelControl1 = new PanelControl();
            this.txtConfirmaSenhaNova = new TextEdit();
            this.txtSenhaNova = new TextEdit();
            this.txtSenhaAntiga = new TextEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.btnCancelar = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.workerTrocaDeSenha = new BackgroundWorker();
            this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.txtConfirmaSenhaNova.Properties).BeginInit();
            ((ISupportInitialize)this.txtSenhaNova.Properties).BeginInit();
            ((ISupportInitialize)this.txtSenhaAntiga.Properties).BeginInit();
            ((ISupportInitialize)this.marqueeProgressBarControl1.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtConfirmaSenhaNova);
            this.panelControl1.Controls.Add(this.txtSenhaNova);
            this.panelControl1.Controls.Add(this.txtSenhaAntiga);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Location = new Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(348, 120);
            this.panelControl1.TabIndex = 0;
            // 
            // txtConfirmaSenhaNova
            // 
            this.txtConfirmaSenhaNova.EnterMoveNextControl = true;
            this.txtConfirmaSenhaNova.Location = new Point(138, 81);
            this.txtConfirmaSenhaNova.Name = "txtConfirmaSenhaNova";
            this.txtConfirmaSenhaNova.Properties.MaxLength = 25;
            this.txtConfirmaSenhaNova.Properties.PasswordChar = '*';
            this.txtConfirmaSenhaNova.Properties.UseSystemPasswordChar = true;
            this.txtConfirmaSenhaNova.Size = new Size(185, 28);
            this.txtConfirmaSenhaNova.TabIndex = 5;
            // 
            // txtSenhaNova
            // 
            this.txtSenhaNova.EnterMoveNextControl = true;
            this.txtSenhaNova.Location = new Point(138, 47);
            this.txtSenhaNova.Name = "txtSenhaNova";
            this.txtSenhaNova.Properties.MaxLength = 25;
            this.txtSenhaNova.Properties.PasswordChar = '*';
            this.txtSenhaNova.Properties.UseSystemPasswordChar = true;
            this.txtSenhaNova.Size = new Size(185, 28);
            this.txtSenhaNova.TabIndex = 3;
            // 
            // txtSenhaAntiga
            // 
            this.txtSenhaAntiga.EnterMoveNextControl = true;
            this.txtSenhaAntiga.Location = new Point(138, 8);
            this.txtSenhaAntiga.Name = "txtSenhaAntiga";
            this.txtSenhaAntiga.Properties.MaxLength = 25;
            this.txtSenhaAntiga.Properties.PasswordChar = '*';
            this.txtSenhaAntiga.Properties.UseSystemPasswordChar = true;
            this.txtSenhaAntiga.Size = new Size(185, 28);
            this.txtSenhaAntiga.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 88);
            this.label1.Name = "label1";
            this.label1.Size = new Size(113, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Confirmar nova senha";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(19, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nova senha";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(19, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(64, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Senha atual";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancelar.Location = new Point(285, 140);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(204, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // workerTrocaDeSenha
            // 
            this.workerTrocaDeSenha.WorkerReportsProgress = true;
            this.workerTrocaDeSenha.DoWork += new DoWorkEventHandler(this.workerTrocaDeSenha_DoWork);
            this.workerTrocaDeSenha.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerTrocaDeSenha_RunWorkerCompleted);
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 30;
            this.marqueeProgressBarControl1.Size = new Size(371, 8);
            this.marqueeProgressBarControl1.TabIndex = 192;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormTrocarSenha
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(371, 174);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.IconOptions.Image = (Image)resources.GetObject("FormTrocarSenha.IconOptions.Image");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTrocarSenha";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Trocar senha do usuário:";
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)this.txtConfirmaSenhaNova.Properties).EndInit();
            ((ISupportInitialize)this.txtSenhaNova.Properties).EndInit();
            ((ISupportInitialize)this.txtSenhaAntiga.Properties).EndInit();
            ((ISupportInitialize)this.marqueeProgressBarControl1.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
