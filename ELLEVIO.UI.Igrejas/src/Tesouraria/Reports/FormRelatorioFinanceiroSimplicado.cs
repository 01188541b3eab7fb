/*
 * Settings dialog for the simplified financial report. On load it fetches the congregation list on
 * a pool thread and binds it to the search lookup. When Visualizar is clicked it validates the
 * congregation, both dates and the section check boxes, then fetches the cash data for that
 * congregation and period on a pool thread. It hands that data to the report factory and the
 * viewer. The progress bar's visibility serves as the busy flag and is toggled together with the
 * two buttons. CarregarDependenciasAsync must run before PopularDependencias, and ProcessarAsync
 * before Visualizar, because each pair passes its data through a field.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Business.Igrejas.Fachada;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports {
    /// <summary>
    /// Report settings dialog. It loads the congregation list on open, then fetches the cash data
    /// for the chosen period and hands the report to the viewer.
    /// </summary>
    public class FormRelatorioFinanceiroSimplicado : XtraForm, ITelaRelatorio {
        /// <summary>
        /// Wraps marqueeProgressBarControl1. Each path that shows it also disables both buttons,
        /// and each path that ends the work hides it again.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Null until PopularDependencias runs, so it must not be touched before the load has
        /// finished.
        /// </summary>
        private IDXSearchLookUpEditController<ClsIgrejaDto> IgrejaLookUp { get; set; }
        /// <summary>
        /// Written on a pool thread by CarregarDependenciasAsync and read only after that task is
        /// awaited; PopularDependencias tolerates both null and empty.
        /// </summary>
        IList<ClsIgrejaDto> _listaIgrejas;
        /// <summary>
        /// Result of ProcessarAsync, consumed by Visualizar; it stays null until the first
        /// successful run.
        /// </summary>
        private Caixa _caixa;
        /// <summary>
        /// Snapshot of the validated date, set in btnVisualizar_Click and read by ProcessarAsync on
        /// the pool thread.
        /// </summary>
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        private ClsIgrejaDto _igreja;
        private IReportViewer _viewer;
        private IPreferencias _preferencias;
        public FormRelatorioFinanceiroSimplicado(IReportViewer viewer, IPreferencias preferencias) {
            InitializeComponent();
            // Created after InitializeComponent because the marquee control only exists once the
            // designer code has run.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _viewer = viewer;
            _preferencias = preferencias;
        }
        private async void FormRelatorio_Load(object sender, EventArgs e) {
            // Buttons stay disabled until the congregation list is loaded, because
            // btnVisualizar_Click needs IgrejaLookUp, which is only created in
            // PopularDependencias.
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try {
                // The await resumes on the UI thread, which is what lets PopularDependencias touch
                // ctlIgreja right afterwards.
                await CarregarDependenciasAsync();
                PopularDependencias();

                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
                this.ChangeFocus(ctlIgreja);
            }
            catch (Exception ex) {
                _progressInfoAdapter.Visible = false;
                TratadorDeErro.Instancia.Tratar(ex);
                // The indicator is hidden first, so this Close is not cancelled by
                // FormModeloRelatorio_FormClosing.
                this.Close();
            }
        }
        private void FormModeloRelatorio_FormClosing(object sender, FormClosingEventArgs e) {
            // While loading or processing is in progress, closing is refused so the awaited work
            // never resumes on a closed form. The progress indicator's visibility is the only busy
            // flag.
            if (_progressInfoAdapter.Visible) {
                e.Cancel = true;
            }
        }
        private async void btnVisualizar_Click(object sender, EventArgs e) {
            if (IgrejaLookUp.GetSelectedItem() == null) {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a igreja para emissão do relatório.");
                this.ChangeFocus(ctlIgreja);
                return;
            }
            if (!txtDataInicial.Text.IsDateTime()) {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data inicial.");
                this.ChangeFocus(txtDataInicial);
                return;
            }
            if (!txtDataFinal.Text.IsDateTime()) {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data final.");
                this.ChangeFocus(txtDataFinal);
                return;
            }
            // At least one report section must be chosen; any combination of the three is allowed.
            if (!chkEntradas.Checked && !chkSaidas.Checked && !chkResumo.Checked) {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione ao menos um tipo de relatório.");
                this.ChangeFocus(chkEntradas);
                return;
            }
            // Inputs are copied to fields here because ProcessarAsync runs on a pool thread and
            // must not read controls.
            _dataInicial = txtDataInicial.Text.ToDateTime();
            _dataFinal = txtDataFinal.Text.ToDateTime();
            _igreja = IgrejaLookUp.GetSelectedItem();

            // Both buttons stay disabled until the work ends, so a second click cannot start a
            // parallel run.
            btnVisualizar.Enabled = false;
            btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try {
                await ProcessarAsync();
                // The indicator must be hidden before Close below, or FormClosing would cancel the
                // close.
                _progressInfoAdapter.Visible = false;
                this.Hide();
                // Visualizar still reads the check boxes; that works because the form is only
                // hidden at this point, not yet closed.
                Visualizar();
                this.Close();
            }
            catch (Exception ex) {
                // On failure the form stays open with the same inputs so the user can retry. The
                // indicator is hidden so the form can be closed again.
                btnVisualizar.Enabled = true;
                btnCancelar.Enabled = true;
                _progressInfoAdapter.Visible = false;

                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Only assigns the field from a pool thread. Binding to controls happens afterwards in
        /// PopularDependencias on the UI thread.
        /// </summary>
        public async Task CarregarDependenciasAsync() {
            await Task.Run(() => {
                // Runs the query off the UI thread so the marquee keeps animating while it waits.
                _listaIgrejas = new ControladorIgrejaDto().Consultar();
            });
        }
        public void PopularDependencias() {
            IgrejaLookUp = new DXSearchLookUpEditController<ClsIgrejaDto>();
            // The value is IgrejaId and the name goes to txtNomeIgreja, so picking a code fills
            // the read-only name box beside it.
            IgrejaLookUp.Control(ctlIgreja)
               .ValueProperty(x => x.IgrejaId)
               .TextProperty(x => x.RazaoSocial)
               .TextControl(txtNomeIgreja)
               .DisplayLenght(3)
               .UpdateDataSource(_listaIgrejas);


            // With a null or empty list nothing is preselected, and the check in
            // btnVisualizar_Click then asks for a congregation.
            if (_listaIgrejas?.Count > 0) {
                // Preselects the first congregation, in the order the query returned them.
                ctlIgreja.EditValue = _listaIgrejas[0].IgrejaId;
            }
        }
        public async Task ProcessarAsync() {
            await Task.Run(() => {
                // The unit of work lives only for this one retrieval.
                using (var uot = new UnidadeDeTrabalho()) {
                    var fachada = new FachadaCaixa(uot);
                    // The returned cash data covers the selected congregation id and the start and
                    // end dates copied in btnVisualizar_Click.
                    _caixa = fachada.RecuperarCaixa(_igreja.IgrejaId, _dataInicial, _dataFinal);
                }
            });
        }
        public void Visualizar() {
            // Each check box maps to one section flag, and the validation in btnVisualizar_Click
            // guarantees that at least one of them is true.
            var report = FabricaDeGerenciadorDeRelatorio.Criar().MontarRelatorioCaixa(_caixa, _igreja, chkEntradas.Checked, chkSaidas.Checked, chkResumo.Checked);
            _viewer.Show(report, "Relatório financeiro", false);
        }

        /// <summary>
        /// Holds the two binding sources, which Dispose releases.
        /// </summary>
        private IContainer components;
        private SimpleButton btnCancelar;
        private SimpleButton btnVisualizar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        public SearchLookUpEdit ctlIgreja;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colPastor;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colFone;
        public TextEdit txtNomeIgreja;
        private LabelControl labelControl1;
        private CheckEdit chkEntradas;
        private CheckEdit chkResumo;
        private CheckEdit chkSaidas;
        private TextEdit txtDataFinal;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextEdit txtDataInicial;
        private BindingSource bindingSource2;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both date boxes take a 00/00/0000 digit mask. The lookup's code column
        /// pads ids with the format 000, so id 7 is shown as 007.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRelatorioFinanceiroSimplicado));
            this.btnCancelar = new SimpleButton();
            this.btnVisualizar = new SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtDataFinal = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.txtDataInicial = new TextEdit();
            this.chkResumo = new CheckEdit();
            this.chkSaidas = new CheckEdit();
            this.chkEntradas = new CheckEdit();
            this.ctlIgreja = new SearchLookUpEdit();
            this.bindingSource1 = new BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPastor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNomeIgreja = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.bindingSource2 = new BindingSource(this.components);
            this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkResumo.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkSaidas.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkEntradas.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctlIgreja.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.txtNomeIgreja.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancelar.Location = new Point(557, 251);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnVisualizar.Location = new Point(476, 251);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new Size(75, 26);
            this.btnVisualizar.TabIndex = 1;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.xtraTabControl1.Location = new Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new Size(620, 228);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtDataFinal);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.txtDataInicial);
            this.xtraTabPage1.Controls.Add(this.chkResumo);
            this.xtraTabPage1.Controls.Add(this.chkSaidas);
            this.xtraTabPage1.Controls.Add(this.chkEntradas);
            this.xtraTabPage1.Controls.Add(this.ctlIgreja);
            this.xtraTabPage1.Controls.Add(this.txtNomeIgreja);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(618, 226);
            this.xtraTabPage1.Text = "Configuração do relatório";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = "";
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new Point(93, 88);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataFinal.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataFinal.Size = new Size(71, 28);
            this.txtDataFinal.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(93, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(46, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Data final";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(16, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(51, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Data inicial";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = "";
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new Point(16, 88);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataInicial.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataInicial.Size = new Size(71, 28);
            this.txtDataInicial.TabIndex = 7;
            // 
            // chkResumo
            // 
            this.chkResumo.EnterMoveNextControl = true;
            this.chkResumo.Location = new Point(16, 176);
            this.chkResumo.Name = "chkResumo";
            this.chkResumo.Properties.Caption = "Resumo (agrupado por conta)";
            this.chkResumo.Size = new Size(280, 22);
            this.chkResumo.TabIndex = 12;
            // 
            // chkSaidas
            // 
            this.chkSaidas.EnterMoveNextControl = true;
            this.chkSaidas.Location = new Point(16, 151);
            this.chkSaidas.Name = "chkSaidas";
            this.chkSaidas.Properties.Caption = "Saídas";
            this.chkSaidas.Size = new Size(148, 22);
            this.chkSaidas.TabIndex = 11;
            // 
            // chkEntradas
            // 
            this.chkEntradas.EnterMoveNextControl = true;
            this.chkEntradas.Location = new Point(16, 126);
            this.chkEntradas.Name = "chkEntradas";
            this.chkEntradas.Properties.Caption = "Entradas";
            this.chkEntradas.Size = new Size(148, 22);
            this.chkEntradas.TabIndex = 10;
            // 
            // ctlIgreja
            // 
            this.ctlIgreja.EnterMoveNextControl = true;
            this.ctlIgreja.Location = new Point(16, 35);
            this.ctlIgreja.Name = "ctlIgreja";
            this.ctlIgreja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlIgreja.Properties.DataSource = this.bindingSource1;
            this.ctlIgreja.Properties.DisplayMember = "Codigo";
            this.ctlIgreja.Properties.NullText = "";
            this.ctlIgreja.Properties.PopupView = this.searchLookUpEdit1View;
            this.ctlIgreja.Properties.ValueMember = "Codigo";
            this.ctlIgreja.Size = new Size(71, 28);
            this.ctlIgreja.TabIndex = 1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ClsIgrejaDto);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colCodigo,
                this.colRazaoSocial,
                this.colCidade,
                this.colPastor,
                this.colEndereco,
                this.colFone});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.AppearanceCell.Options.UseTextOptions = true;
            this.colCodigo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodigo.DisplayFormat.FormatString = "000";
            this.colCodigo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCodigo.FieldName = "IgrejaId";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 1;
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 2;
            // 
            // colPastor
            // 
            this.colPastor.FieldName = "Pastor";
            this.colPastor.Name = "colPastor";
            this.colPastor.Visible = true;
            this.colPastor.VisibleIndex = 3;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 4;
            // 
            // colFone
            // 
            this.colFone.FieldName = "Fone";
            this.colFone.Name = "colFone";
            this.colFone.Visible = true;
            this.colFone.VisibleIndex = 5;
            // 
            // txtNomeIgreja
            // 
            this.txtNomeIgreja.EnterMoveNextControl = true;
            this.txtNomeIgreja.Location = new Point(93, 35);
            this.txtNomeIgreja.Name = "txtNomeIgreja";
            this.txtNomeIgreja.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtNomeIgreja.Properties.ReadOnly = true;
            this.txtNomeIgreja.Size = new Size(506, 28);
            this.txtNomeIgreja.TabIndex = 2;
            this.txtNomeIgreja.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(16, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(29, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Igreja";
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = typeof(MembroDto);
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new Size(643, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormRelatorioFinanceiroSimplicado
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(643, 282);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((Image)(resources.GetObject("FormRelatorioFinanceiroSimplicado.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRelatorioFinanceiroSimplicado";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Relatório financeiro";
            this.FormClosing += new FormClosingEventHandler(this.FormModeloRelatorio_FormClosing);
            this.Load += new EventHandler(this.FormRelatorio_Load);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((ISupportInitialize)(this.chkResumo.Properties)).EndInit();
            ((ISupportInitialize)(this.chkSaidas.Properties)).EndInit();
            ((ISupportInitialize)(this.chkEntradas.Properties)).EndInit();
            ((ISupportInitialize)(this.ctlIgreja.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(this.txtNomeIgreja.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSource2)).EndInit();
            ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
