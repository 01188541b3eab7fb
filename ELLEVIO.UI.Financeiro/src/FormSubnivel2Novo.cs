/*
 * Edit dialog for one Subnivel2 record, with a read-only code field and an uppercase name field.
 * On load it sets the buttons for the mode, loads the record by id on a worker thread and fills
 * the fields. In Consulta mode it then makes the DevExpress controls read-only; otherwise it
 * focuses the name. Saving copies the name into the entity, persists it through
 * ControladorSubnivel2 off the UI thread, refreshes the optional grid, and then either clears the
 * form for another new entry or closes. IniciarOperacao and FinalizarOperacao bracket each async
 * step, and both catch blocks call FinalizarOperacao before passing the exception to
 * TratadorDeErro.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
namespace ELLEVIO.UI.Financeiro
{
    public class FormSubnivel2Novo : DevExpress.XtraEditors.XtraForm, ITelaEdicao, IEntidadeId
    {
        /// <summary>
        /// Only values above 0 make Form_Load fetch an existing record; anything else leaves the
        /// blank entity created there.
        /// </summary>
        private int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private System.ComponentModel.Container components;
        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        public FormSubnivel2Novo(
      object id,
      ModoTela modo,
      ITelaGrid telaGrid = null)
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the marquee bar it wraps is created there.
            this._progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);
            this._id = id.ToIntOrZero();
            this.Modo = modo;
            this.TelaGrid = telaGrid;
        }
        private async void Form_Load(object sender, EventArgs e)
        {
            // Consulta is view-only: the cancel button becomes "Fechar" and save is hidden.
            this.btnCancelar.Text = this.Modo == ModoTela.Consulta ? "Fechar" : "&Cancelar";
            this.btnSalvar.Visible = this.Modo != ModoTela.Consulta;
            this.IniciarOperacao();
            try
            {
                await this.CarregarDependenciasAsync();
                this.PopularDependencias();
                // If no record matches the id, CarregarEntidadeAsync sets Entidade to null,
                // Popular then throws, and the catch below reports the error and closes the form.
                this.Entidade = new ELLEVIO.Model.Financeiro.Subnivel2();
                if (this._id > 0)
                {
                    await this.CarregarEntidadeAsync(this._id);
                    this.Popular();
                }
                // Runs before DesabilitarCampos, so in Consulta the buttons are already in their
                // final state when the controls become read-only.
                this.FinalizarOperacao();
                if (this.Modo == ModoTela.Novo || this.Modo == ModoTela.Alterar)
                {
                    FormExtensions.ChangeFocus(this, this.txtNome);
                }
                else
                {
                    this.DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                this.FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!this.Validar())
            {
                return;
            }
            this.IniciarOperacao();
            try
            {
                this.PopularEntidade();
                await this.SalvarAsync(this.Entidade);
                // Set before the grid refresh, so it stays true even if AtualizarAsync throws.
                this.DadosModificados = true;
                if (this.TelaGrid != null)
                {
                    await this.TelaGrid.AtualizarAsync();
                }
                // In Novo the form stays open for repeated entry, so it needs a fresh entity,
                // cleared fields and its own FinalizarOperacao call, since no Close follows.
                if (this.Modo == ModoTela.Novo)
                {
                    this.Entidade = new ELLEVIO.Model.Financeiro.Subnivel2();
                    this.LimparCampos();
                    this.FinalizarOperacao();
                    FormExtensions.ChangeFocus(this, this.txtNome);
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }
        /// <summary>
        /// Set only by SalvarAsync, to the saved entity's NivelId.
        /// </summary>
        public object Id { get; private set; }
        public async System.Threading.Tasks.Task CarregarDependenciasAsync()
        {
            // Completes at once; this form has no dependencies to load.
            await System.Threading.Tasks.Task.FromResult<int>(0);
        }
        public async System.Threading.Tasks.Task CarregarEntidadeAsync(
          object id)
        {
            if (id.ToIntOrZero() == 0)
            {
                return;
            }
            // Runs off the UI thread. Consultar's result is filtered in memory by NivelId, keeping
            // the first match or null.
            await System.Threading.Tasks.Task.Run(() =>
            {
                int codigo = id.ToIntOrZero();
                this.Entidade = new ControladorSubnivel2().Consultar().Where<ELLEVIO.Model.Financeiro.Subnivel2>(x => x.NivelId == codigo).FirstOrDefault<ELLEVIO.Model.Financeiro.Subnivel2>();
            });
        }
        public void PopularDependencias()
        {
        }
        public void Popular()
        {
            ELLEVIO.Model.Financeiro.Subnivel2 entidade = this.Entidade as ELLEVIO.Model.Financeiro.Subnivel2;
            // Zero-padded to at least three digits, e.g. 7 becomes "007" and 1234 stays "1234".
            this.txtCodigo.EditValue = entidade.NivelId.ToString("000");
            this.txtNome.EditValue = entidade.Nome;
        }
        /// <summary>
        /// Only Nome is copied back; the code box is read-only, so NivelId keeps whatever the
        /// entity already holds.
        /// </summary>
        public void PopularEntidade()
        {
            (this.Entidade as ELLEVIO.Model.Financeiro.Subnivel2).Nome = this.txtNome.Text;
        }
        public void DesabilitarCampos()
        {
            this.Controls.MakeAllDXControlsReadOnly();
        }
        public void LimparCampos()
        {
            this.txtCodigo.EditValue = string.Empty;
            this.txtNome.EditValue = string.Empty;
        }
        public bool Validar()
        {
            // Whitespace-only names are rejected as empty, and focus returns to the name box.
            if (this.txtNome.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o nome.");
                FormExtensions.ChangeFocus(this, this.txtNome);
                return false;
            }
            return true;
        }
        public async System.Threading.Tasks.Task SalvarAsync(object entidade)
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                new ControladorSubnivel2().Salvar(entidade as ELLEVIO.Model.Financeiro.Subnivel2);
                // Read after Salvar returns, so Id holds NivelId as the entity stands after
                // saving.
                this.Id = (entidade as ELLEVIO.Model.Financeiro.Subnivel2).NivelId;
            });
        }
        public void IniciarOperacao()
        {
            this.btnCancelar.Enabled = false;
            this.btnSalvar.Enabled = false;
            this._progressInfoAdapter.Visible = true;
        }
        public void FinalizarOperacao()
        {
            this.btnCancelar.Enabled = true;
            // Consulta keeps save disabled as well as hidden.
            this.btnSalvar.Enabled = this.Modo == ModoTela.Novo || this.Modo == ModoTela.Alterar;
            this._progressInfoAdapter.Visible = false;
        }
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components are released only on explicit disposal; the finally block still runs
                // base.Dispose if this throws.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Lays out one tab page with its header hidden. The marquee bar starts hidden until
        /// IniciarOperacao, txtNome takes at most 40 uppercase characters, and Load is wired to
        /// Form_Load.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSubnivel2Novo));
            Panel2 = new Panel();
            btnCancelar = new SimpleButton();
            btnSalvar = new SimpleButton();
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            txtNome = new TextEdit();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            txtCodigo = new TextEdit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)txtNome.Properties).BeginInit();
            ((ISupportInitialize)txtCodigo.Properties).BeginInit();
            SuspendLayout();
            Panel2.BorderStyle = BorderStyle.FixedSingle;
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(531, 1);
            Panel2.TabIndex = 77;
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(445, 163);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            btnSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSalvar.Location = new System.Drawing.Point(364, 163);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(75, 26);
            btnSalvar.TabIndex = 2;
            btnSalvar.Text = "&Salvar";
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            marqueeProgressBarControl1.Dock = DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(531, 8);
            marqueeProgressBarControl1.TabIndex = 193;
            marqueeProgressBarControl1.Visible = false;
            xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            xtraTabControl1.Size = new System.Drawing.Size(508, 142);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1 });
            xtraTabPage1.Controls.Add(txtNome);
            xtraTabPage1.Controls.Add(labelControl2);
            xtraTabPage1.Controls.Add(labelControl1);
            xtraTabPage1.Controls.Add(txtCodigo);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(506, 140);
            xtraTabPage1.Text = "Geral";
            txtNome.EnterMoveNextControl = true;
            txtNome.Location = new System.Drawing.Point(16, 88);
            txtNome.Name = "txtNome";
            txtNome.Properties.CharacterCasing = CharacterCasing.Upper;
            txtNome.Properties.MaxLength = 40;
            txtNome.Size = new System.Drawing.Size(470, 28);
            txtNome.TabIndex = 3;
            labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(16, 69);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(32, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Nome";
            labelControl1.Location = new System.Drawing.Point(16, 16);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(33, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Código";
            txtCodigo.EnterMoveNextControl = true;
            txtCodigo.Location = new System.Drawing.Point(16, 35);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(52, 28);
            txtCodigo.TabIndex = 1;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(531, 194);
            Controls.Add(xtraTabControl1);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(Panel2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Icon = (Icon)resources.GetObject("FormSubnivel2Novo.IconOptions.Icon");
            IconOptions.Image = (Image)resources.GetObject("FormSubnivel2Novo.IconOptions.Image");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSubnivel2Novo";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Subnível 2";
            Load += new EventHandler(Form_Load);
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((ISupportInitialize)txtNome.Properties).EndInit();
            ((ISupportInitialize)txtCodigo.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
