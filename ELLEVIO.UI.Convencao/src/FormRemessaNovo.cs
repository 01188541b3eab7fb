/*
 * Shows one Remessa in a DevExpress dialog where its description, date and responsible person can
 * be created, edited or only viewed; its number is shown but never edited. Form_Load wraps its
 * work in IniciarOperacao and FinalizarOperacao. It loads the record on a worker thread through
 * ControladorRemessa, then Popular copies it into the controls. On save, Validar checks the
 * fields, PopularEntidade copies them back into the same Entidade, SalvarAsync stores it and the
 * owning grid is refreshed. Modo decides the button captions, whether saving is possible and
 * whether the editors stay writable.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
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
    public class FormRemessaNovo : XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Only a value above zero makes Form_Load load an existing record; otherwise the dialog
        /// works on a new Remessa.
        /// </summary>
        int _id;

        /// <summary>
        /// Wraps the marquee bar; IniciarOperacao shows it and FinalizarOperacao hides it.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        private System.ComponentModel.Container components;
        internal System.Windows.Forms.Panel Panel2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private TextEdit txtCodigo;
        private LabelControl labelControl3;
        private TextEdit txtDescricao;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private TextEdit txtDataEmissao;
        private TextEdit txtResponsavel;
        private LabelControl labelControl4;

        /// <summary>
        /// InitializeComponent must run first, because the adapter wraps the marquee control it
        /// creates. TelaGrid may be null, which btnSalvar_Click checks before refreshing.
        /// </summary>
        public FormRemessaNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);
            _id = id.ToIntOrZero();

            Modo = modo;
            TelaGrid = telaGrid;
        }

        #region Events

        /// <summary>
        /// All work sits inside the try, because an exception escaping an async void handler could
        /// not be caught by any caller.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            // The ampersand in "&Cancelar" makes Alt+C a shortcut for the button.
            this.btnCancelar.Text = this.Modo == ModoTela.Visualizar ? "Fechar" : "&Cancelar";
            this.btnSalvar.Visible = this.Modo != ModoTela.Visualizar;

            IniciarOperacao();

            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();

                 // A new empty Remessa is always created first, so Entidade is never null when
                 // PopularEntidade runs, even in insert mode with no id.
                 Entidade = new ELLEVIO.Model.Convencao.Remessa();

                // An id of zero or one that cannot be read as a number means insert, so nothing is
                // loaded and the fields keep their designer defaults.
                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }

                FinalizarOperacao();

                // Only Inserir and Editar leave the fields editable; any other mode, including
                // Visualizar, turns every DevExpress control read-only.
                if (this.Modo == ModoTela.Inserir || Modo == ModoTela.Editar)
                    this.ChangeFocus(this.txtDescricao);
                else
                    DesabilitarCampos();
            }
            catch (Exception exc)
            {
                // Buttons are re-enabled before the error is shown, then the dialog closes because
                // it has no usable record.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(exc);
                this.Close();
            }
        }

        /// <summary>
        /// Closes without asking, so unsaved edits are discarded.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validation runs before IniciarOperacao, so a rejected click leaves both buttons enabled
        /// and shows no progress bar.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!Validar())
                return;

            IniciarOperacao();

            try
            {
                // In edit mode this writes into the instance loaded by CarregarEntidadeAsync, so
                // its RemessaId and any fields not on screen are kept.
                PopularEntidade();

                await SalvarAsync(Entidade);

                // Set before the grid refresh, so the caller still sees the change if
                // AtualizarAsync throws.
                DadosModificados = true;

                if (TelaGrid != null)
                    await TelaGrid.AtualizarAsync();

                // After inserting, the dialog stays open and resets to a fresh Remessa so the next
                // batch can be entered; editing closes instead.
                if (this.Modo == ModoTela.Inserir)
                {
                    // A new instance means the next save does not reuse the object that was just
                    // stored.
                    Entidade = new ELLEVIO.Model.Convencao.Remessa();

                    LimparCampos();
                    FinalizarOperacao();
                    // Focus goes to the read-only number field, which is now empty because the new
                    // record has no number yet.
                    this.ChangeFocus(this.txtCodigo);
                }
                else
                    this.Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open on a failed save so the user can correct the data and
                // retry; the entered values are kept.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #endregion Events

        #region ITelaEdicao

        /// <summary>
        /// These properties let the grid screen and the shared ITelaEdicao code drive the dialog.
        /// </summary>
        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        /// <summary>
        /// Typed as object, so each method casts it to Remessa with as. Form_Load,
        /// CarregarEntidadeAsync and the insert path of btnSalvar_Click replace it.
        /// </summary>
        public object Entidade { get; set; }
        /// <summary>
        /// Set to true after each successful save and never reset here, so after a session with
        /// several inserts the caller still sees true.
        /// </summary>
        public bool DadosModificados { get; set; }

        /// <summary>
        /// There is nothing to load, so this only returns an already completed task.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.FromResult(0);
        }

        /// <summary>
        /// An id that yields zero returns at once and leaves Entidade as it was, which in Form_Load
        /// is the empty Remessa.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            if (id.ToIntOrZero() == 0)
                return;

            await Task.Run(() =>
            {
                // Runs on a worker thread; only Entidade is set here, and the controls are filled
                // afterwards on the UI thread by Popular.
                Entidade = new ControladorRemessa().ConsultarPorId(id.ToInt());

            });
        }

        /// <summary>
        /// Left empty; Form_Load still calls it to keep the same load sequence as other editing
        /// screens.
        /// </summary>
        public void PopularDependencias()
        {
        }

        public void Popular()
        {
            ELLEVIO.Model.Convencao.Remessa entidade = Entidade as ELLEVIO.Model.Convencao.Remessa;

            // Pads the number to five digits, for example 42 becomes "00042", matching the field's
            // MaxLength of 5.
            this.txtCodigo.Text = entidade.RemessaId.ToString("00000");
            this.txtDescricao.EditValue = entidade.Descricao;
            this.txtDataEmissao.EditValue = entidade.Data;
            this.txtResponsavel.EditValue = entidade.Responsavel;
        }

        public void PopularEntidade()
        {
            ELLEVIO.Model.Convencao.Remessa entidade = Entidade as ELLEVIO.Model.Convencao.Remessa;

            // Text is stored as typed, untrimmed, and an empty Responsavel is allowed.
            entidade.Descricao = this.txtDescricao.Text;
            // Validar has already rejected a value that cannot be read as a date, so this
            // conversion only sees a valid date.
            entidade.Data = txtDataEmissao.EditValue.ToDateTime();
            entidade.Responsavel = this.txtResponsavel.Text;
        }

        public void DesabilitarCampos()
        {
            // Applied to the form's top-level control collection, which holds the tab control with
            // the editors.
            this.Controls.MakeAllDXControlsReadOnly();
        }

        public void LimparCampos()
        {
            // The number is cleared through Text and the other fields through EditValue. The date
            // field goes back to an empty string, its designer default.
            this.txtCodigo.Text = "";
            this.txtDescricao.EditValue = string.Empty;
            this.txtDataEmissao.EditValue = string.Empty;
            this.txtResponsavel.EditValue = string.Empty;
        }

        /// <summary>
        /// Stops at the first failing rule, so each click shows at most one warning and focus lands
        /// on the field that needs correcting.
        /// </summary>
        public bool Validar()
        {
            // Whitespace-only descriptions count as empty. Responsavel is not checked here, so it
            // may be saved blank.
            if (this.txtDescricao.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a descrição da remessa.");
                this.ChangeFocus(this.txtDescricao);
                return false;
            }

            // The masked field can hold partial input such as "12/__/____", which fails conversion
            // and is treated as missing.
            if (this.txtDataEmissao.EditValue.ToDateTimeOrNull() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data da remessa.");
                this.ChangeFocus(this.txtDataEmissao);
                return false;
            }

            return true;
        }

        public async Task SalvarAsync(object entidade)
        {
            // Salvar runs on a pool thread. Any exception it throws resurfaces at the await and
            // reaches the catch in btnSalvar_Click.
            await Task.Run(() =>
            {
                new ControladorRemessa().Salvar(entidade as ELLEVIO.Model.Convencao.Remessa);
            });
        }

        /// <summary>
        /// Every path after this either calls FinalizarOperacao or closes the form, so the buttons
        /// cannot stay disabled on an open dialog.
        /// </summary>
        public void IniciarOperacao()
        {
            // Both buttons are disabled while work runs so the dialog cannot be closed or saved
            // twice during an await.
            this.btnCancelar.Enabled = false;
            this.btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            this.btnCancelar.Enabled = true;
            // Salvar stays disabled outside Inserir and Editar; in Visualizar it is also hidden by
            // Form_Load.
            this.btnSalvar.Enabled = (this.Modo == ModoTela.Inserir || this.Modo == ModoTela.Editar);
            _progressInfoAdapter.Visible = false;
        }

        #endregion ITelaEdicao

        #region Designer

        /// <summary>
        /// components is disposed only when disposing is true. The finally block makes base.Dispose
        /// run even if that call throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds one tab page with its header hidden. It holds a read-only number of up to five
        /// characters, a description of up to 60, a date field with a simple 00/00/0000 mask and a
        /// responsible field of up to 30. Form_Load and both button handlers run only because this
        /// method wires them to Load and Click.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRemessaNovo));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.txtResponsavel = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.txtDataEmissao = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txtDescricao = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txtCodigo = new TextEdit();
            this.btnCancelar = new SimpleButton();
            this.btnSalvar = new SimpleButton();
            this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.txtResponsavel.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDataEmissao.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = BorderStyle.FixedSingle;
            this.Panel2.Dock = DockStyle.Top;
            this.Panel2.Location = new Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(531, 1);
            this.Panel2.TabIndex = 77;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.xtraTabControl1.Location = new Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            this.xtraTabControl1.Size = new Size(508, 188);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtResponsavel);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.txtDataEmissao);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.txtDescricao);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.txtCodigo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(506, 186);
            this.xtraTabPage1.Text = "Geral";
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.EnterMoveNextControl = true;
            this.txtResponsavel.Location = new Point(16, 141);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Properties.MaxLength = 30;
            this.txtResponsavel.Size = new Size(477, 28);
            this.txtResponsavel.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(16, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(61, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Responsável";
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDataEmissao.EditValue = "";
            this.txtDataEmissao.EnterMoveNextControl = true;
            this.txtDataEmissao.Location = new Point(414, 88);
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtDataEmissao.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtDataEmissao.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataEmissao.Properties.Mask.MaskType = MaskType.Simple;
            this.txtDataEmissao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataEmissao.Size = new Size(79, 28);
            this.txtDataEmissao.TabIndex = 5;
            this.txtDataEmissao.Tag = "DataCasamento|TwoWay|None||DateTime";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new Point(414, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(27, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Data";
            // 
            // txtDescricao
            // 
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new Point(16, 88);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 60;
            this.txtDescricao.Size = new Size(392, 28);
            this.txtDescricao.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(16, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(55, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Descrição";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(16, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Número";
            // 
            // txtCodigo
            // 
            this.txtCodigo.EnterMoveNextControl = true;
            this.txtCodigo.Location = new Point(16, 35);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.MaxLength = 5;
            this.txtCodigo.Properties.ReadOnly = true;
            this.txtCodigo.Size = new Size(60, 28);
            this.txtCodigo.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancelar.Location = new Point(445, 209);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSalvar.Location = new Point(364, 209);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(75, 26);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new Point(0, 1);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new Size(531, 8);
            this.marqueeProgressBarControl1.TabIndex = 193;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormRemessaNovo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(531, 243);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((Icon)(resources.GetObject("FormRemessaNovo.IconOptions.Icon")));
            this.IconOptions.Image = ((Image)(resources.GetObject("FormRemessaNovo.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRemessaNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Remessa";
            this.Load += new EventHandler(this.Form_Load);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((ISupportInitialize)(this.txtResponsavel.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDataEmissao.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
