/*
 * Edits one Profissao held in Entidade. Load reads it by id through ControladorProfissao and shows
 * it, and Salvar copies the description back and stores it. The controller calls run through
 * Task.Run so the UI thread stays free. Each async step sits between IniciarOperacao and
 * FinalizarOperacao, which toggle the buttons and the marquee bar. After a save, the optional
 * ITelaGrid is refreshed and DadosModificados is raised.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Edit dialog for one Profissao record, driven by ModoTela: Inserir stays open after each
    /// save, Alterar closes after saving, Consultar is read-only.
    /// </summary>
    public class FormProfissaoNovo : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Set once in the constructor and never changed; both Load and CarregarEntidadeAsync read
        /// it to pick the record.
        /// </summary>
        private int _id;
        /// <summary>
        /// Wraps marqueeProgressBarControl1; only its Visible flag is used, switched on by
        /// IniciarOperacao and off by FinalizarOperacao.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        public FormProfissaoNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            // Must run first, because the adapter on the next line wraps a control that
            // InitializeComponent creates.
            this.InitializeComponent();
            this._progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);
            this._id = id.ToIntOrZero();
            this.Modo = modo;
            this.TelaGrid = telaGrid;
        }

        public ITelaGrid TelaGrid { get; set; }

        public ModoTela Modo { get; set; }

        /// <summary>
        /// Held as object and cast to Profissao where used; replaced by the load result and by a
        /// fresh instance after each insert.
        /// </summary>
        public object Entidade { get; set; }

        /// <summary>
        /// Set to true after any successful save and never reset in this form, so it stays true
        /// after later failures.
        /// </summary>
        public bool DadosModificados { get; set; }

        private async void FormProfissaoNovo_Load(object sender, EventArgs e)
        {
            // Set before the first await, so the buttons already match the mode while loading
            // runs.
            this.btnCancelar.Text = this.Modo == ModoTela.Consultar ? "Fechar" : "&Cancelar";
            this.btnSalvar.Visible = this.Modo != ModoTela.Consultar;
            this.IniciarOperacao();
            try
            {
                // Dependencies are loaded and shown before the entity, so Popular could rely on
                // them.
                await this.CarregarDependenciasAsync();
                this.PopularDependencias();
                this.Entidade = new Profissao();
                // Ids of zero or below, including anything ToIntOrZero cannot parse, skip the load
                // and leave a fresh Profissao to be filled in.
                if (this._id > 0)
                {
                    await this.CarregarEntidadeAsync(_id);
                    this.Popular();
                }
                this.FinalizarOperacao();
                if (this.Modo == ModoTela.Inserir || this.Modo == ModoTela.Alterar)
                    this.ChangeFocus(this.txtDescricao);
                else
                    this.DesabilitarCampos();
            }
            catch (Exception ex)
            {
                // Buttons are re-enabled before the error handler runs, and the form is then
                // closed because it has no usable record.
                this.FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e) => this.Close();

        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validation runs before IniciarOperacao, so a rejected form keeps both buttons
            // enabled.
            if (!this.Validar())
                return;
            this.IniciarOperacao();
            try
            {
                this.PopularEntidade();
                await this.SalvarAsync(this.Entidade);
                this.DadosModificados = true;
                // The calling grid is optional; when present it is refreshed before the dialog
                // clears or closes, so the list shows the saved row.
                if (this.TelaGrid != null)
                    await this.TelaGrid.AtualizarAsync();
                if (this.Modo == ModoTela.Inserir)
                {
                    // A new instance is needed after each insert so the next save does not reuse
                    // the record just stored.
                    this.Entidade = new Profissao();
                    this.LimparCampos();
                    // FinalizarOperacao runs here only in insert mode; the Close in the other
                    // branch ends the form instead.
                    this.FinalizarOperacao();
                    this.ChangeFocus(this.txtDescricao);
                }
                else
                    this.Close();
            }
            catch (Exception ex)
            {
                // Unlike a load failure, a save failure keeps the dialog open with the typed text
                // so the user can retry.
                this.FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        public async Task CarregarDependenciasAsync()
        {
            // Awaits an already completed task, so this finishes at once with nothing loaded.
            await Task.FromResult<int>(0);
        }

        public async Task CarregarEntidadeAsync(object id)
        {
            // Returns early when the id converts to 0, leaving Entidade untouched.
            if (id.ToIntOrZero() == 0)
                return;
            // Reads this._id rather than the id argument, so the argument only decides whether the
            // query runs at all.
            await Task.Run((Action)(() => this.Entidade = new ControladorProfissao().ConsultarPorId(this._id)));
        }

        public void PopularDependencias()
        {
        }

        public void Popular()
        {
            // Relies on Entidade being a Profissao; otherwise the cast gives null, the next line
            // throws, and Load's catch closes the form.
            Profissao entidade = this.Entidade as Profissao;
            // Codes are shown with at least three digits, e.g. 7 becomes "007" and 1234 stays
            // "1234".
            this.txtCodigo.EditValue = entidade.ProfissaoId.ToString("000");
            this.txtDescricao.EditValue = entidade.Descricao;
        }

        /// <summary>
        /// Copies only Descricao, so ProfissaoId keeps its loaded value (or the default of a new
        /// Profissao). It runs only after Validar has found non-blank text.
        /// </summary>
        public void PopularEntidade() => (this.Entidade as Profissao).Descricao = this.txtDescricao.EditValue.ToString();

        public void DesabilitarCampos()
        {
            // Repeats what Load already set for Consultar, so the method also works when called on
            // its own.
            this.btnSalvar.Visible = false;
            this.btnCancelar.Text = "Fechar";
            this.Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// Only the description is cleared; txtCodigo keeps whatever it showed.
        /// </summary>
        public void LimparCampos() => this.txtDescricao.EditValue = string.Empty;

        public bool Validar()
        {
            // Whitespace-only input counts as empty; the stored value is the untrimmed EditValue.
            if (!this.txtDescricao.Text.Trim().Equals(string.Empty))
                return true;
            CustomMessageBox.Instance.ShowWarningMessage("Informe a descrição da profissão.");
            this.ChangeFocus(this.txtDescricao);
            return false;
        }

        public async Task SalvarAsync(object entidade)
        {
            // Salvar runs on the thread pool, and its exceptions surface at the await in
            // btnSalvar_Click, whose catch reports them.
            await Task.Run(() => new ControladorProfissao().Salvar(entidade as Profissao));
        }

        public void IniciarOperacao()
        {
            // Both buttons are disabled while background work runs so the form cannot be closed or
            // saved twice mid-operation.
            this.btnCancelar.Enabled = false;
            this.btnSalvar.Enabled = false;
            // Shows the marquee bar, which stays up until FinalizarOperacao hides it.
            this._progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            this.btnCancelar.Enabled = true;
            // Save stays disabled in Consultar mode even after an operation finishes, matching the
            // hidden button.
            this.btnSalvar.Enabled = this.Modo == ModoTela.Inserir || this.Modo == ModoTela.Alterar;
            this._progressInfoAdapter.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Child components are disposed only on an explicit dispose, while base.Dispose
                // always runs because it sits in the finally block.
                if (!disposing || this.components == null)
                    return;
                this.components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the dialog: txtDescricao is upper-cased and limited to 30 characters, and
        /// txtCodigo is disabled, read-only and skipped by Tab. Load and both button clicks are
        /// wired here, so the handlers above run only because of these subscriptions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProfissaoNovo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.txtDescricao.Properties.BeginInit();
            this.txtCodigo.Properties.BeginInit();
            this.marqueeProgressBarControl1.Properties.BeginInit();
            this.SuspendLayout();
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(531, 1);
            this.Panel2.TabIndex = 77;
            this.xtraTabControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(508, 151);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[1]
            {
        this.xtraTabPage1
            });
            this.xtraTabPage1.Controls.Add(this.txtDescricao);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.txtCodigo);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(506, 149);
            this.xtraTabPage1.Text = "Geral";
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(16, 88);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 30;
            this.txtDescricao.Size = new System.Drawing.Size(471, 28);
            this.txtDescricao.TabIndex = 3;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(15, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Descrição";
            this.txtCodigo.Enabled = false;
            this.txtCodigo.EnterMoveNextControl = true;
            this.txtCodigo.Location = new System.Drawing.Point(16, 35);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtCodigo.Properties.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(54, 28);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.Tag = "|";
            this.labelControl1.Location = new System.Drawing.Point(16, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Código";
            this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancelar.Location = new System.Drawing.Point(445, 172);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.btnSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSalvar.Location = new System.Drawing.Point(364, 172);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 26);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            this.marqueeProgressBarControl1.Dock = DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(531, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 206);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FormProfissaoNovo.IconOptions.Icon");
            this.IconOptions.Image = (System.Drawing.Image)resources.GetObject("FormProfissaoNovo.IconOptions.Image");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(FormProfissaoNovo);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Profissão";
            this.Load += new EventHandler(this.FormProfissaoNovo_Load);
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.txtDescricao.Properties.EndInit();
            this.txtCodigo.Properties.EndInit();
            this.marqueeProgressBarControl1.Properties.EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.Container components;
        internal Panel Panel2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private TextEdit txtDescricao;
        private LabelControl labelControl2;
        public TextEdit txtCodigo;
        private LabelControl labelControl1;
    }
}
