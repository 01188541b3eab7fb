/*
 * A dialog creates, edits or shows one Cargo record, with a read-only code, a required description
 * and an optional sigla. The constructor stores the id, mode and owning grid, and Load sets the
 * buttons by mode. Load then creates a blank Cargo and, for a positive id, replaces it with the
 * stored record on a worker thread and fills the fields. Save validates, copies the fields into
 * the entity, saves it on a worker thread, flags DadosModificados and refreshes the grid.
 * IniciarOperacao and FinalizarOperacao bracket each async step, and errors go to TratadorDeErro.
 */
using DevExpress.XtraEditors;
using ELLEVIO.UI.Shared;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao;

public class FormCargoNovo : XtraForm, ITelaEdicao
{
    private int _id;
    /// <summary>
    /// Wraps the marquee bar; IniciarOperacao shows it and FinalizarOperacao hides it again.
    /// </summary>
    private readonly IProgressInfoAdapter _progressInfoAdapter;
    private Container components = null;
    internal Panel Panel2;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    private DevExpress.XtraEditors.SimpleButton btnCancelar;
    private DevExpress.XtraEditors.SimpleButton btnSalvar;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.TextEdit txtCodigo;
    private DevExpress.XtraEditors.TextEdit txtSigla;
    private DevExpress.XtraEditors.TextEdit txtDescricao;

    public FormCargoNovo(object id, ModoTela modo, ITelaGrid telaGrid)
    {
        this.InitializeComponent();
        this._progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);
        // A null or non-numeric id becomes 0, which Load treats as a new record and skips loading.
        this._id = id.ToIntOrZero();
        this.Modo = modo;
        this.TelaGrid = telaGrid;
    }

    /// <summary>
    /// The mode-dependent button text and Salvar visibility are set before any await, so they do
    /// not wait on loading.
    /// </summary>
    private async void FormCargoNovo_Load(object sender, EventArgs e)
    {
        // The ampersand in "&Cancelar" makes C the button's Alt access key.
        this.btnCancelar.Text = this.Modo == ModoTela.Detalhes ? "Fechar" : "&Cancelar";
        this.btnSalvar.Visible = this.Modo != ModoTela.Detalhes;
        this.IniciarOperacao();
        try
        {
            await this.CarregarDependenciasAsync();
            this.PopularDependencias();
            // A fresh Cargo is assigned before loading so that Incluir mode, where _id is 0, still
            // has an entity for PopularEntidade to fill.
            this.Entidade = new ELLEVIO.Model.Convencao.Cargo();
            if (this._id > 0)
            {
                await this.CarregarEntidadeAsync(this._id);
                this.Popular();
            }
            // FinalizarOperacao runs before DesabilitarCampos, which makes the controls read-only
            // in Detalhes mode; there FinalizarOperacao also keeps Salvar disabled.
            this.FinalizarOperacao();
            if (this.Modo == ModoTela.Incluir || this.Modo == ModoTela.Editar)
                this.ChangeFocus(this.txtCodigo);
            else
                this.DesabilitarCampos();
        }
        catch (Exception ex)
        {
            this.FinalizarOperacao();
            TratadorDeErro.Instancia.Tratar(ex);
            // Any failure while loading closes the dialog once the error has been reported.
            this.Close();
        }
    }

    public void btnCancelar_Click(object sender, EventArgs e) => this.Close();

    public async void btnSalvar_Click(object sender, EventArgs e)
    {
        // A failed validation returns before IniciarOperacao, so the buttons stay enabled and
        // focus is left on the description.
        if (!this.Validar())
            return;
        this.IniciarOperacao();
        try
        {
            // Only Descricao and Sigla are copied; CargoId is never written from txtCodigo, which
            // is read-only.
            this.PopularEntidade();
            await this.SalvarAsync(this.Entidade);
            // Set before the grid refresh, so it stays true even if AtualizarAsync throws after a
            // successful save.
            this.DadosModificados = true;
            if (this.TelaGrid != null)
                await this.TelaGrid.AtualizarAsync();
            if (this.Modo == ModoTela.Incluir)
            {
                // In Incluir mode the dialog stays open for the next entry, so it needs a new
                // Cargo; reusing the saved instance would make the next save write to that same
                // object again.
                this.Entidade = new ELLEVIO.Model.Convencao.Cargo();
                this.LimparCampos();
                this.FinalizarOperacao();
                // Focus goes to the description rather than txtCodigo, because the code field is
                // read-only.
                this.ChangeFocus(this.txtDescricao);
            }
            else
                this.Close();
        }
        catch (Exception ex)
        {
            // On a failed save the dialog stays open with the typed values, so the user can retry;
            // Entidade keeps the copied values.
            this.FinalizarOperacao();
            TratadorDeErro.Instancia.Tratar(ex);
        }
    }

    public ITelaGrid TelaGrid { get; set; }

    public ModoTela Modo { get; set; }

    /// <summary>
    /// Held as object and cast to Cargo with "as" in Popular and PopularEntidade, so any other type
    /// gives null there and the next member access throws.
    /// </summary>
    public object Entidade { get; set; }

    public bool DadosModificados { get; set; }

    /// <summary>
    /// Completes at once with nothing to load; kept so Load can await dependencies the same way as
    /// the entity.
    /// </summary>
    public async Task CarregarDependenciasAsync() => await Task.FromResult<int>(0);

    public async Task CarregarEntidadeAsync(object id)
    {
        // An id of 0 loads nothing and leaves Entidade as the caller set it.
        if (id.ToIntOrZero() == 0)
            return;
        // The id was already checked as non-zero, so this conversion only sees values ToIntOrZero
        // accepted.
        int cargoId = id.ToInt();
        await Task.Run(() =>
        {
            ELLEVIO.Business.Convencao.ControladorCargo controlador = new ELLEVIO.Business.Convencao.ControladorCargo();
            // Runs on a worker thread and assigns Entidade from there; the awaiting Load handler
            // reads it only after the task completes. If no Cargo matches the id, Entidade becomes
            // null and Popular then throws, which the Load catch reports before closing the form.
            Entidade = controlador.Consultar().Where<ELLEVIO.Model.Convencao.Cargo>(x => x.CargoId == cargoId).FirstOrDefault<ELLEVIO.Model.Convencao.Cargo>();
        });
    }

    public void PopularDependencias()
    {
    }

    /// <summary>
    /// Reads the Cargo loaded by CarregarEntidadeAsync; Load calls it only when the id is positive.
    /// </summary>
    public void Popular()
    {
        ELLEVIO.Model.Convencao.Cargo entidade = this.Entidade as ELLEVIO.Model.Convencao.Cargo;
        // Formats the code with at least two digits, so an id of 7 shows as "07" and 123 stays
        // "123".
        this.txtCodigo.Text = entidade.CargoId.ToString("00");
        this.txtDescricao.Text = entidade.Descricao;
        this.txtSigla.Text = entidade.Sigla;
    }

    public void PopularEntidade()
    {
        ELLEVIO.Model.Convencao.Cargo entidade = this.Entidade as ELLEVIO.Model.Convencao.Cargo;
        entidade.Descricao = this.txtDescricao.Text;
        entidade.Sigla = this.txtSigla.Text;
    }

    public void DesabilitarCampos() => this.Controls.MakeAllDXControlsReadOnly();

    public void LimparCampos()
    {
        // The code box is cleared too, so the code of the record just saved is not shown while a
        // new one is typed.
        this.txtCodigo.Text = string.Empty;
        this.txtDescricao.Text = string.Empty;
        this.txtSigla.Text = string.Empty;
    }

    public bool Validar()
    {
        // A description of only whitespace counts as empty. Sigla is optional and is not checked.
        if (!this.txtDescricao.Text.Trim().Equals(string.Empty))
            return true;
        this.ChangeFocus(this.txtDescricao);
        return false;
    }

    public async Task SalvarAsync(object entidade)
    {
        // A new ControladorCargo is built for each save, and the call runs on the thread pool to
        // keep the form responsive.
        await Task.Run(() => new ELLEVIO.Business.Convencao.ControladorCargo().Salvar(entidade as ELLEVIO.Model.Convencao.Cargo));
    }

    /// <summary>
    /// Disables both buttons while work runs, so a second click cannot start a parallel save or
    /// close the form mid-operation.
    /// </summary>
    public void IniciarOperacao()
    {
        this.btnCancelar.Enabled = false;
        this.btnSalvar.Enabled = false;
        this._progressInfoAdapter.Visible = true;
    }

    public void FinalizarOperacao()
    {
        this.btnCancelar.Enabled = true;
        // Salvar stays disabled in Detalhes mode; it is also hidden in Load.
        this.btnSalvar.Enabled = this.Modo == ModoTela.Incluir || this.Modo == ModoTela.Editar;
        this._progressInfoAdapter.Visible = false;
    }

    /// <summary>
    /// base.Dispose runs in finally, so the form's own resources are released even if disposing
    /// components throws.
    /// </summary>
    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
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
    /// All three text boxes force upper case; Sigla accepts at most 3 characters and Descricao at
    /// most 40. The marquee bar starts hidden until IniciarOperacao shows it. Panel2 is a 1-pixel
    /// line docked at the top, with the 8-pixel bar docked just below it at y 1.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormCargoNovo));
        this.Panel2 = new Panel();
        this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
        this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
        this.txtSigla = new DevExpress.XtraEditors.TextEdit();
        this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        ((ISupportInitialize)this.marqueeProgressBarControl1.Properties).BeginInit();
        ((ISupportInitialize)this.xtraTabControl1).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.xtraTabPage1.SuspendLayout();
        ((ISupportInitialize)this.txtCodigo.Properties).BeginInit();
        ((ISupportInitialize)this.txtSigla.Properties).BeginInit();
        ((ISupportInitialize)this.txtDescricao.Properties).BeginInit();
        this.SuspendLayout();
        this.Panel2.BorderStyle = BorderStyle.FixedSingle;
        this.Panel2.Dock = DockStyle.Top;
        this.Panel2.Location = new System.Drawing.Point(0, 0);
        this.Panel2.Name = "Panel2";
        this.Panel2.Size = new System.Drawing.Size(480, 1);
        this.Panel2.TabIndex = 77;
        this.marqueeProgressBarControl1.Dock = DockStyle.Top;
        this.marqueeProgressBarControl1.EditValue = 0;
        this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
        this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
        this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
        this.marqueeProgressBarControl1.Size = new System.Drawing.Size(480, 8);
        this.marqueeProgressBarControl1.TabIndex = 193;
        this.marqueeProgressBarControl1.Visible = false;
        this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnCancelar.Location = new System.Drawing.Point(394, 164);
        this.btnCancelar.Name = "btnCancelar";
        this.btnCancelar.Size = new System.Drawing.Size(75, 26);
        this.btnCancelar.TabIndex = 2;
        this.btnCancelar.Text = "&Cancelar";
        this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
        this.btnSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnSalvar.Location = new System.Drawing.Point(313, 164);
        this.btnSalvar.Name = "btnSalvar";
        this.btnSalvar.Size = new System.Drawing.Size(75, 26);
        this.btnSalvar.TabIndex = 1;
        this.btnSalvar.Text = "&Salvar";
        this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
        this.xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
        this.xtraTabControl1.Name = "xtraTabControl1";
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
        this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        this.xtraTabControl1.Size = new System.Drawing.Size(457, 143);
        this.xtraTabControl1.TabIndex = 0;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[1]
        {
            this.xtraTabPage1
        });
        this.xtraTabPage1.Controls.Add(this.txtCodigo);
        this.xtraTabPage1.Controls.Add(this.txtSigla);
        this.xtraTabPage1.Controls.Add(this.txtDescricao);
        this.xtraTabPage1.Controls.Add(this.labelControl3);
        this.xtraTabPage1.Controls.Add(this.labelControl2);
        this.xtraTabPage1.Controls.Add(this.labelControl1);
        this.xtraTabPage1.Name = "xtraTabPage1";
        this.xtraTabPage1.Size = new System.Drawing.Size(455, 141);
        this.xtraTabPage1.Text = "Geral";
        this.txtCodigo.EnterMoveNextControl = true;
        this.txtCodigo.Location = new System.Drawing.Point(16, 35);
        this.txtCodigo.Name = "txtCodigo";
        this.txtCodigo.Properties.CharacterCasing = CharacterCasing.Upper;
        this.txtCodigo.Properties.ReadOnly = true;
        this.txtCodigo.Size = new System.Drawing.Size(55, 28);
        this.txtCodigo.TabIndex = 1;
        this.txtSigla.EnterMoveNextControl = true;
        this.txtSigla.Location = new System.Drawing.Point(381, 88);
        this.txtSigla.Name = "txtSigla";
        this.txtSigla.Properties.CharacterCasing = CharacterCasing.Upper;
        this.txtSigla.Properties.MaxLength = 3;
        this.txtSigla.Size = new System.Drawing.Size(58, 28);
        this.txtSigla.TabIndex = 5;
        this.txtDescricao.EnterMoveNextControl = true;
        this.txtDescricao.Location = new System.Drawing.Point(16, 88);
        this.txtDescricao.Name = "txtDescricao";
        this.txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
        this.txtDescricao.Properties.MaxLength = 40;
        this.txtDescricao.Size = new System.Drawing.Size(359, 28);
        this.txtDescricao.TabIndex = 3;
        this.labelControl3.Location = new System.Drawing.Point(381, 69);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(22, 13);
        this.labelControl3.TabIndex = 4;
        this.labelControl3.Text = "Sigla";
        this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
        this.labelControl2.Appearance.Options.UseFont = true;
        this.labelControl2.Location = new System.Drawing.Point(16, 69);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(55, 13);
        this.labelControl2.TabIndex = 2;
        this.labelControl2.Text = "Descrição";
        this.labelControl1.Location = new System.Drawing.Point(16, 16);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(33, 13);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Código";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(480, 199);
        this.Controls.Add(this.xtraTabControl1);
        this.Controls.Add(this.btnCancelar);
        this.Controls.Add(this.btnSalvar);
        this.Controls.Add(this.marqueeProgressBarControl1);
        this.Controls.Add(this.Panel2);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.IconOptions.Icon = (Icon)componentResourceManager.GetObject("FormCargoNovo.IconOptions.Icon");
        this.IconOptions.Image = (Image)componentResourceManager.GetObject("FormCargoNovo.IconOptions.Image");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = nameof(FormCargoNovo);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Cargo";
        this.Load += new EventHandler(this.FormCargoNovo_Load);
        ((ISupportInitialize)this.marqueeProgressBarControl1.Properties).EndInit();
        ((ISupportInitialize)this.xtraTabControl1).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        this.xtraTabPage1.ResumeLayout(false);
        this.xtraTabPage1.PerformLayout();
        ((ISupportInitialize)this.txtCodigo.Properties).EndInit();
        ((ISupportInitialize)this.txtSigla.Properties).EndInit();
        ((ISupportInitialize)this.txtDescricao.Properties).EndInit();
        this.ResumeLayout(false);
    }
}
