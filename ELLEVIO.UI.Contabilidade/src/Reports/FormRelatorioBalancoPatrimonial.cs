/*
 * Collects a fiscal year, a choice about printing accounts without movement and a first page
 * number, then builds the balance sheet report off the UI thread and passes it to the injected
 * viewer. Loading and the Visualizar click both disable the buttons and show the progress bar
 * around their async work. Form_Closing refuses to close while that bar is visible, so the bar's
 * visibility works as a busy flag. Processing fills an ativo list and a passivo list, builds one
 * report for each, numbers the passivo pages after the ativo ones and merges them into the ativo
 * report before the form hides, shows the viewer and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade.Servicos;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>
    /// Dialog that asks for the fiscal year, whether accounts without movement are printed, and the
    /// first page number, then shows the balance sheet as one document.
    /// </summary>
    public class FormRelatorioBalancoPatrimonial : DevExpress.XtraEditors.XtraForm, ITelaRelatorio
    {
        /// <summary>
        /// Its Visible property is the busy flag that Form_Closing reads. Every path that ends in
        /// Close sets it to false first.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// These three values are copied from the editors on the UI thread before ProcessarAsync
        /// runs. The background task then reads only these copies and never touches the controls.
        /// </summary>
        private int _numeroPrimeiraPagina = 1;
        private int _exercicio;
        private bool _imprimirContasSemMovimento;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit txtNumeroPrimeiraPagina;
        private DevExpress.XtraEditors.ComboBoxEdit cboContas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtExercicio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private IReportViewer _viewer;
        private IPreferencias _preferencias;
        /// <summary>
        /// After ProcessarAsync this report holds the ativo pages followed by the passivo pages. It
        /// is the only report handed to the viewer.
        /// </summary>
        private ReportBalancoPatrimonial _relatorioAtivo;
        private ReportBalancoPatrimonial _relatorioPassivo;
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;

        #region Construtores
        public FormRelatorioBalancoPatrimonial(IReportViewer viewer, IPreferencias preferencias)
        {
            InitializeComponent();
            // The adapter wraps marqueeProgressBarControl1, so it can only be built after
            // InitializeComponent has created that control.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _viewer = viewer;
            _preferencias = preferencias;
        }
        #endregion

        /// <summary>
        /// Both buttons stay disabled until the dependencies have loaded.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            // Index 0 is "Não", the default.
            cboContas.SelectedIndex = 0;
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;
            try
            {
                // Loading runs first and populating second; the form only becomes usable after
                // both finish.
                await CarregarDependenciasAsync();
                PopularDependencias();
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
                this.ChangeFocus(txtExercicio);
            }
            catch (Exception ex)
            {
                // Only Cancelar is re-enabled here, because the form closes right after the error
                // is handled.
                btnCancelar.Enabled = true;
                // The progress bar must be hidden before Close, or Form_Closing cancels the close.
                _progressInfoAdapter.Visible = false;
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // While the progress bar is visible, loading or processing is still running, so
            // closing is refused.
            if (_progressInfoAdapter.Visible)
            {
                e.Cancel = true;
            }
        }
        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            // A value that reads as zero or less is rejected, so an empty year never reaches the
            // report.
            if (txtExercicio.EditValue.ToIntOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o exercício.");
                this.ChangeFocus(txtExercicio);
                return;
            }
            if (txtNumeroPrimeiraPagina.EditValue.ToIntOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o número da primeira página.");
                this.ChangeFocus(txtNumeroPrimeiraPagina);
                return;
            }
            // Both values have already passed the checks above, so each is at least 1 when it is
            // stored.
            _exercicio = txtExercicio.EditValue.ToInt();
            _numeroPrimeiraPagina = txtNumeroPrimeiraPagina.EditValue.ToInt();
            // Index 1 is "Sim" in cboContas.
            _imprimirContasSemMovimento = cboContas.SelectedIndex == 1;
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;
            try
            {
                await ProcessarAsync();
                // Hidden before Close for the same reason. The form is hidden while the viewer is
                // shown.
                _progressInfoAdapter.Visible = false;
                Hide();
                Visualizar();
                Close();
            }
            catch (Exception ex)
            {
                // On failure both buttons come back and the editors keep what was typed, so the
                // user can correct the input and try again.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
                TratadorDeErro.Instancia.Tratar(ex);
            }

        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // This close also goes through Form_Closing. It is not refused, because the button is
            // disabled whenever the progress bar is visible.
            base.Close();
        }


        #region ITelaRelatorio
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                
            });
        }

        public void PopularDependencias()
        {
            
        }

        /// <summary>
        /// Runs off the UI thread. The generator fills both lists for the chosen year before the
        /// reports are built.
        /// </summary>
        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                var resultadoAtivo = new List<BalanceteLancamentoDto>();
                var resultadoPassivo = new List<BalanceteLancamentoDto>();
                var gerador = new GeradorDeBalancoPatrimonial();
                // The generator fills the two lists passed to it for the stored year. The flag
                // decides whether accounts without movement are included.
                gerador.Gerar(_exercicio, resultadoAtivo, resultadoPassivo, _imprimirContasSemMovimento);

                #region Relatorio ativo
                _relatorioAtivo = new ReportBalancoPatrimonial(_preferencias.ParametroGeralLogotipoImagem,
                    _preferencias.FilialRazaoSocial, _exercicio, _numeroPrimeiraPagina);
                _relatorioAtivo.DataSource = resultadoAtivo;
                // The document must be created here, because its page count is read below to
                // number the passivo part.
                _relatorioAtivo.CreateDocument();
                #endregion

                #region Relatorio passivo
                // The passivo part continues the numbering after the ativo part. For example,
                // starting at page 1 with 3 ativo pages, passivo starts at page 4. This needs the
                // ativo document to be created first so its page count is known.
                var paginas = _relatorioAtivo.Pages.Count;
                _relatorioPassivo = new ReportBalancoPatrimonial(_preferencias.ParametroGeralLogotipoImagem,
                    _preferencias.FilialRazaoSocial, _exercicio, _numeroPrimeiraPagina + paginas);
                _relatorioPassivo.DataSource = resultadoPassivo;
                // Both reports take the same logo, company name and year from the preferences;
                // only the first page number differs.
                _relatorioPassivo.CreateDocument();
                #endregion

                // The passivo pages are appended to the ativo report, so the viewer only ever
                // receives _relatorioAtivo.
                _relatorioAtivo.Pages.AddRange(_relatorioPassivo.Pages);
            });
        }
        public void Visualizar()
        {
            // The title is built from the stored year, so a year of 2000 gives "Balanço
            // patrimonial - 2000".
            _viewer.Show(_relatorioAtivo, $"Balanço patrimonial - {_exercicio}", false);
        }
        #endregion

        /// <summary>
        /// When disposing, the components container is released before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the button clicks and the Load and FormClosing handlers.
        /// cboContas gets "Não" then "Sim", matching the indexes 0 and 1 used in the code.
        /// txtExercicio takes a four-digit mask and starts empty. txtNumeroPrimeiraPagina is
        /// numeric, allows at most five characters and starts at "1". The progress bar starts
        /// hidden, so closing is allowed until Form_Load shows it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRelatorioBalancoPatrimonial));
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            cboContas = new DevExpress.XtraEditors.ComboBoxEdit();
            txtNumeroPrimeiraPagina = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtExercicio = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)cboContas.Properties).BeginInit();
            ((ISupportInitialize)txtNumeroPrimeiraPagina.Properties).BeginInit();
            ((ISupportInitialize)txtExercicio.Properties).BeginInit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(338, 224);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            btnVisualizar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnVisualizar.Location = new System.Drawing.Point(257, 224);
            btnVisualizar.Name = "btnVisualizar";
            btnVisualizar.Size = new System.Drawing.Size(75, 26);
            btnVisualizar.TabIndex = 1;
            btnVisualizar.Text = "&Visualizar";
            btnVisualizar.Click += new EventHandler(btnVisualizar_Click);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl1.Size = new System.Drawing.Size(401, 203);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(cboContas);
            xtraTabPage1.Controls.Add(txtNumeroPrimeiraPagina);
            xtraTabPage1.Controls.Add(labelControl3);
            xtraTabPage1.Controls.Add(labelControl2);
            xtraTabPage1.Controls.Add(txtExercicio);
            xtraTabPage1.Controls.Add(labelControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(399, 201);
            xtraTabPage1.Text = "Configuração do relatório";
            // 
            // cboContas
            // 
            cboContas.EnterMoveNextControl = true;
            cboContas.Location = new System.Drawing.Point(19, 88);
            cboContas.Name = "cboContas";
            cboContas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboContas.Properties.Items.AddRange(new object[] { "Não", "Sim" });
            cboContas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboContas.Size = new System.Drawing.Size(150, 28);
            cboContas.TabIndex = 3;
            // 
            // txtNumeroPrimeiraPagina
            // 
            txtNumeroPrimeiraPagina.EditValue = "1";
            txtNumeroPrimeiraPagina.EnterMoveNextControl = true;
            txtNumeroPrimeiraPagina.Location = new System.Drawing.Point(19, 141);
            txtNumeroPrimeiraPagina.Name = "txtNumeroPrimeiraPagina";
            txtNumeroPrimeiraPagina.Properties.Appearance.Options.UseTextOptions = true;
            txtNumeroPrimeiraPagina.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtNumeroPrimeiraPagina.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtNumeroPrimeiraPagina.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtNumeroPrimeiraPagina.Properties.Mask.EditMask = "n0";
            txtNumeroPrimeiraPagina.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtNumeroPrimeiraPagina.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtNumeroPrimeiraPagina.Properties.MaxLength = 5;
            txtNumeroPrimeiraPagina.Size = new System.Drawing.Size(150, 28);
            txtNumeroPrimeiraPagina.TabIndex = 5;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(19, 122);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(128, 13);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Número da primeira página";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(19, 69);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(150, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Imprimir contas sem movimento";
            // 
            // txtExercicio
            // 
            txtExercicio.EditValue = "";
            txtExercicio.EnterMoveNextControl = true;
            txtExercicio.Location = new System.Drawing.Point(19, 35);
            txtExercicio.Name = "txtExercicio";
            txtExercicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtExercicio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtExercicio.Properties.Mask.EditMask = "0000";
            txtExercicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtExercicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtExercicio.Size = new System.Drawing.Size(76, 28);
            txtExercicio.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(19, 16);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(42, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Exercício";
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.Dock = DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(424, 8);
            marqueeProgressBarControl1.TabIndex = 194;
            marqueeProgressBarControl1.Visible = false;
            // 
            // FormRelatorioBalancoPatrimonial
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(424, 258);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(xtraTabControl1);
            Controls.Add(btnVisualizar);
            Controls.Add(btnCancelar);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("FormRelatorioBalancoPatrimonial.IconOptions.Image");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormRelatorioBalancoPatrimonial";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Balanço patrimonial";
            FormClosing += new FormClosingEventHandler(Form_Closing);
            Load += new EventHandler(Form_Load);
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((ISupportInitialize)cboContas.Properties).EndInit();
            ((ISupportInitialize)txtNumeroPrimeiraPagina.Properties).EndInit();
            ((ISupportInitialize)txtExercicio.Properties).EndInit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
