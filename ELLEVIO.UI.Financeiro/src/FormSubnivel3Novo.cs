/*
 * A dialog that shows one Subnivel3 record's code and name and saves the name back through
 * ControladorSubnivel3. Form_Load runs the load steps in order (dependencies, then the entity by
 * NivelId, then the fields). IniciarOperacao and FinalizarOperacao bracket each step: they disable
 * the buttons and show the marquee bar, then restore them. Entidade is the shared state: Form_Load
 * creates it, the query replaces it, PopularEntidade writes the name into it and SalvarAsync
 * persists it. A save runs validation, copies the field, saves off the UI thread, refreshes the
 * optional grid, then either clears the form for another insert or closes.
 */
#define TRACE
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Add, edit or view dialog for one Subnivel3. Modo decides whether Salvar is shown and whether
    /// the fields stay editable; TelaGrid, when set, is refreshed after every successful save.
    /// </summary>
    public class FormSubnivel3Novo : DevExpress.XtraEditors.XtraForm, ELLEVIO.UI.Shared.ITelaEdicao, ELLEVIO.Business.IEntidadeId
    {
        /// <summary>
        /// The record id parsed once by the constructor; only Form_Load reads it.
        /// </summary>
        private int _id;
        /// <summary>
        /// Wraps the marquee bar created in InitializeComponent; only its Visible flag is used,
        /// toggled by IniciarOperacao and FinalizarOperacao.
        /// </summary>
        private readonly ELLEVIO.UI.Shared.IProgressInfoAdapter _progressInfoAdapter;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Optional caller grid; when null, a save skips the refresh step.
        /// </summary>
        public ELLEVIO.UI.Shared.ITelaGrid TelaGrid { get; set; }
        #region ITelaEdicao Members
        /// <summary>
        /// Read in Form_Load, FinalizarOperacao and btnSalvar_Click. Visualizando hides Salvar and
        /// makes the fields read-only, and Incluindo keeps the dialog open after a save.
        /// </summary>
        public ELLEVIO.UI.Shared.ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        /// <summary>
        /// Set to true after the first successful save; nothing here resets it to false.
        /// </summary>
        public bool DadosModificados { get; set; }
        #endregion
        #region IEntidadeId Members
        /// <summary>
        /// Stays null until a save finishes, then holds the saved entity's NivelId.
        /// </summary>
        public object Id { get; private set; }
        #endregion
        public FormSubnivel3Novo(
            object id,
            ELLEVIO.UI.Shared.ModoTela modo,
            ELLEVIO.UI.Shared.ITelaGrid telaGrid = null)
        {
            InitializeComponent();
            // The adapter wraps marqueeProgressBarControl1, so it can only be built after
            // InitializeComponent has created that control.
            this._progressInfoAdapter = new ELLEVIO.UI.Shared.DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);

            // A null or non-numeric id becomes 0, which Form_Load treats as a new record, so
            // nothing is loaded.
            this._id = ObjectExtensions.ToIntOrZero(id);
            this.Modo = modo;
            this.TelaGrid = telaGrid;
        }
        /// <summary>
        /// An async void handler, so every exception must be caught here; otherwise it would escape
        /// onto the UI message loop.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            // The ampersand marks the Alt mnemonic; view mode shows a plain "Fechar" instead.
            this.btnCancelar.Text = ((this.Modo == ELLEVIO.UI.Shared.ModoTela.Visualizando) ? "Fechar" : "&Cancelar");
            this.btnSalvar.Visible = (this.Modo != ELLEVIO.UI.Shared.ModoTela.Visualizando);

            this.IniciarOperacao();

            try
            {
                await this.CarregarDependenciasAsync();
                this.PopularDependencias();

                // A fresh entity is assigned before any load, so PopularEntidade always has an
                // object to write into. If the lookup finds no row, Entidade becomes null and
                // Popular throws, which the catch reports before closing the dialog.
                this.Entidade = new ELLEVIO.Model.Financeiro.Subnivel3();

                if (this._id > 0)
                {
                    await this.CarregarEntidadeAsync(this._id);
                    this.Popular();
                }

                // This must run before DesabilitarCampos, because it re-enables the buttons that
                // view mode then sets read-only.
                this.FinalizarOperacao();

                if (this.Modo == ELLEVIO.UI.Shared.ModoTela.Incluindo || this.Modo == ELLEVIO.UI.Shared.ModoTela.Editando)
                    this.ChangeFocus(this.txtNome);
                else
                    this.DesabilitarCampos();
            }
            catch (Exception ex)
            {
                this.FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                // The dialog closes after any load failure, so a half-populated form is never left
                // open for saving.
                this.Close();
            }
        }
        /// <summary>
        /// Awaits an already completed task, so the load sequence continues at once; this entity
        /// has no lookup data to fetch.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.FromResult<int>(0);
        }

        /// <summary>
        /// An id that parses to 0 returns without touching Entidade, leaving whatever object was
        /// there before.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            if (ObjectExtensions.ToIntOrZero(id) == 0)
                return;

            // The query runs off the UI thread. Only Entidade is assigned there, and no control is
            // touched until the await returns.
            await Task.Run(() =>
            {
                // The id is parsed again inside the lambda, because the closure captures the raw
                // object.
                int codigo = ObjectExtensions.ToIntOrZero(id);

                // FirstOrDefault yields null when no row has this NivelId, which replaces the
                // fresh entity created in Form_Load.
                this.Entidade = new ELLEVIO.Business.Financeiro.ControladorSubnivel3().Consultar().Where<ELLEVIO.Model.Financeiro.Subnivel3>(x => x.NivelId == codigo).FirstOrDefault<ELLEVIO.Model.Financeiro.Subnivel3>();
            });
        }

        /// <summary>
        /// Does nothing, because CarregarDependenciasAsync loads no dependencies.
        /// </summary>
        public void PopularDependencias()
        {
            return;
        }

        public void Popular()
        {
            // The as cast yields null if Entidade is not a Subnivel3, and the next line then
            // throws a NullReferenceException.
            ELLEVIO.Model.Financeiro.Subnivel3 entidadeEspecifica = this.Entidade as ELLEVIO.Model.Financeiro.Subnivel3;
            // The code is padded to three digits, so 7 shows as "007".
            this.txtCodigo.EditValue = entidadeEspecifica.NivelId.ToString("000");
            this.txtNome.EditValue = entidadeEspecifica.Nome;

            return;
        }

        /// <summary>
        /// Only Nome is copied back. NivelId is never taken from txtCodigo, which is a read-only
        /// display field.
        /// </summary>
        public void PopularEntidade()
        {
            (this.Entidade as ELLEVIO.Model.Financeiro.Subnivel3).Nome = this.txtNome.Text;

            return;
        }

        /// <summary>
        /// Runs after FinalizarOperacao in view mode, on the form's top-level control collection.
        /// </summary>
        public void DesabilitarCampos()
        {
            this.Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// Called only after an insert-mode save. The code field is cleared too, because the new
        /// entity has no code yet.
        /// </summary>
        public void LimparCampos()
        {
            this.txtCodigo.EditValue = string.Empty;
            this.txtNome.EditValue = string.Empty;
        }

        /// <summary>
        /// Shows one warning, moves focus to the name, and returns false on the first failure; true
        /// means the save may proceed.
        /// </summary>
        public bool Validar()
        {
            bool valido = true;
            // A name made only of spaces counts as empty. The check needs no upper-case step,
            // because txtNome already forces upper case and a 40 character limit.
            if (this.txtNome.Text.Trim().Equals(string.Empty))
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Informe o nome.");
                this.ChangeFocus(this.txtNome);
                valido = false;
            }

            return valido;
        }

        /// <summary>
        /// Salvar and the Id assignment run on a thread-pool thread; the caller awaits this task
        /// before it touches any control.
        /// </summary>
        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                new ELLEVIO.Business.Financeiro.ControladorSubnivel3().Salvar(entidade as ELLEVIO.Model.Financeiro.Subnivel3);
                // Id is read after Salvar, so on an insert it holds whatever NivelId the save left
                // on the entity.
                this.Id = (entidade as ELLEVIO.Model.Financeiro.Subnivel3).NivelId;
            });

            return;
        }
        /// <summary>
        /// Disables both buttons while work is in progress, so the user cannot cancel or save
        /// twice.
        /// </summary>
        public void IniciarOperacao()
        {
            this.btnCancelar.Enabled = false;
            this.btnSalvar.Enabled = false;
            this._progressInfoAdapter.Visible = true;
            return;
        }

        public void FinalizarOperacao()
        {
            this.btnCancelar.Enabled = true;
            // Salvar is only re-enabled in Incluindo or Editando mode, so view mode never gets a
            // save button back.
            this.btnSalvar.Enabled = (this.Modo == ELLEVIO.UI.Shared.ModoTela.Incluindo || this.Modo == ELLEVIO.UI.Shared.ModoTela.Editando);
            this._progressInfoAdapter.Visible = false;
            return;
        }
        /// <summary>
        /// Closes in any mode; nothing is saved when this button is used.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// An async void handler like Form_Load, so its catch block is the only place save errors
        /// are handled.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validation runs before IniciarOperacao, so a rejected entry never disables the
            // buttons.
            if (!this.Validar())
                return;

            this.IniciarOperacao();

            try
            {
                this.PopularEntidade();

                await this.SalvarAsync(this.Entidade);
                // This is set before the grid refresh, so the caller still sees a change even if
                // the refresh throws.
                this.DadosModificados = true;

                // The refresh is awaited, so the grid is updated before the form clears or closes.
                if (this.TelaGrid != null)
                    await this.TelaGrid.AtualizarAsync();

                if (this.Modo == ELLEVIO.UI.Shared.ModoTela.Incluindo)
                {
                    // In insert mode each save starts a new entity, so the next save adds another
                    // row instead of overwriting the one just saved.
                    this.Entidade = new ELLEVIO.Model.Financeiro.Subnivel3();
                    this.LimparCampos();
                    this.FinalizarOperacao();
                    this.ChangeFocus(this.txtNome);
                }
                else
                    this.Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open after a save error so the entry can be retried, unlike
                // load failures, which close it.
                this.FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        /// <summary>
        /// The finally block makes sure base.Dispose runs even if disposing components throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                    this.components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Builds the layout. Each BeginInit and SuspendLayout is paired with an EndInit or
        /// ResumeLayout at the end, and the Click and Load handlers are wired here.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ELLEVIO.UI.Financeiro.FormSubnivel3Novo));
            Panel2 = new System.Windows.Forms.Panel();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            txtNome = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtCodigo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
            SuspendLayout();
            //
            // Panel2
            //
            Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(531, 1);
            Panel2.TabIndex = 77;
            //
            // btnCancelar
            //
            btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(445, 166);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            //
            // btnSalvar
            //
            btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSalvar.Location = new System.Drawing.Point(364, 166);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(75, 26);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "&Salvar";
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            //
            // marqueeProgressBarControl1
            //
            marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(531, 8);
            marqueeProgressBarControl1.TabIndex = 193;
            marqueeProgressBarControl1.Visible = false;
            //
            // xtraTabControl1
            //
            xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl1.Size = new System.Drawing.Size(508, 145);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1 });
            //
            // xtraTabPage1
            //
            xtraTabPage1.Controls.Add(txtNome);
            xtraTabPage1.Controls.Add(labelControl2);
            xtraTabPage1.Controls.Add(labelControl1);
            xtraTabPage1.Controls.Add(txtCodigo);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(506, 143);
            xtraTabPage1.Text = "Geral";
            //
            // txtNome
            //
            txtNome.EnterMoveNextControl = true;
            txtNome.Location = new System.Drawing.Point(16, 88);
            txtNome.Name = "txtNome";
            txtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNome.Properties.MaxLength = 40;
            txtNome.Size = new System.Drawing.Size(470, 28);
            txtNome.TabIndex = 3;
            //
            // labelControl2
            //
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(16, 69);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(32, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Nome";
            //
            // labelControl1
            //
            labelControl1.Location = new System.Drawing.Point(16, 16);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(33, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Código";
            //
            // txtCodigo
            //
            txtCodigo.EnterMoveNextControl = true;
            txtCodigo.Location = new System.Drawing.Point(16, 35);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(52, 28);
            txtCodigo.TabIndex = 1;
            //
            // FormSubnivel3Novo
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(531, 197);
            Controls.Add(xtraTabControl1);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(Panel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormSubnivel3Novo.IconOptions.Icon")));
            IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormSubnivel3Novo.IconOptions.Image")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSubnivel3Novo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Subnível 3";
            Load += new System.EventHandler(Form_Load);
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// A one-pixel bordered strip docked at the top, above the marquee bar.
        /// </summary>
        internal System.Windows.Forms.Panel Panel2;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        /// <summary>
        /// Upper case is forced, the length is capped at 40, and Enter moves to the next control;
        /// Validar depends on these settings.
        /// </summary>
        private TextEdit txtNome;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// A read-only field that shows the padded NivelId set by Popular.
        /// </summary>
        private TextEdit txtCodigo;
    }
}
