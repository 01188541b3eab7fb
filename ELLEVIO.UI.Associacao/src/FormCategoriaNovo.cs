/*
 * Shows and edits one membership category in a dialog. On load it can fetch the record by id on a
 * worker thread and copy its fields into the editors. On save it copies the editors back into
 * Entidade, stores it on a worker thread and refreshes the calling grid. IniciarOperacao and
 * FinalizarOperacao wrap each async step: they lock the buttons and show the marquee bar, and
 * every shown path that starts one either finishes it or closes the form. Entidade is the shared
 * state that Popular reads and PopularEntidade writes, so it must hold a Categoria before either
 * runs.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Dialog for one membership category. Modo decides whether fields are editable and whether
    /// Save is shown. TelaGrid, when given, is refreshed after each save.
    /// </summary>
    public class FormCategoriaNovo : XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Numeric id of the record to load. Zero or less means nothing is fetched, which is the
        /// case for inclusion.
        /// </summary>
        private int _id;
        /// <summary>
        /// Wraps the marquee bar. Only IniciarOperacao and FinalizarOperacao toggle its visibility.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        private System.ComponentModel.Container components;
        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private TextEdit txtNome;
        private LabelControl labelControl1;
        public TextEdit txtCodigo;
        private LabelControl labelControl4;
        private LabelControl lblNome;
        private TextEdit txtPercentual;
        private LabelControl labelControl2;
        private TextEdit txtValorMensalidade;
        private TextEdit txtJuros;
        private LabelControl labelControl5;
        private TextEdit txtMulta;
        private LabelControl labelControl3;
        private TextEdit txtDescontoPontualidade;
        private LabelControl labelControl6;
        private TextEdit txtValorBoleto;
        private LabelControl labelControl7;
        private TextEdit txtValorBoletoComDesconto;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private TextEdit txtDiasPorSemana;

		public ITelaGrid TelaGrid { get; set; }
		public ModoTela Modo { get; set; }
		public object Entidade { get; set; }
		/// <summary>
		/// Set to true after a store succeeds and never reset in this class. After several saves in
		/// inclusion mode it simply stays true.
		/// </summary>
		public bool DadosModificados { get; set; }
		public FormCategoriaNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            // Must run first, because the marquee control handed to the adapter is created here.
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

			// The raw id object is reduced to an int once, here. Form_Load then only compares it
			// with zero.
			_id = id.ToIntOrZero();
			Modo = modo;
			TelaGrid = telaGrid;
		}
		private async void Form_Load(object sender, EventArgs e)
        {
            // In Consultar the Cancel button becomes a plain close button, and Save is hidden. The
            // ampersand in "&Cancelar" marks the keyboard accelerator letter.
            btnCancelar.Text = Modo == ModoTela.Consultar ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Consultar;

            IniciarOperacao();

            try
            {
                await CarregarDependenciasAsync();
                // Dependencies are loaded and placed before the entity, so any lookup data exists
                // before Popular runs.
                PopularDependencias();

                // A fresh entity is created first, so inclusion mode (id 0) still has an object
                // for PopularEntidade to fill.
                Entidade = new ELLEVIO.Model.Associacao.Categoria();

                if (_id > 0)
                {
                    // ConfigureAwait(true) keeps the continuation on the UI thread, because
                    // Popular writes to controls right after.
                    await CarregarEntidadeAsync(_id).ConfigureAwait(true);
                    Popular();
                }

                // The progress state ends before focus or read-only changes, so the buttons end up
                // in their final state either way.
                FinalizarOperacao();

                if (Modo == ModoTela.Inclusao || Modo == ModoTela.Alteracao)
                {
                    this.ChangeFocus(txtNome);
                }
                
                else
                {
                    // Runs for Consultar and for any mode other than Inclusao and Alteracao.
                    DesabilitarCampos();
                }

            }
            
			catch (Exception ex)
            {
                // Buttons are restored before the error is handled. The dialog then closes,
                // because the load did not complete.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                // Closing here also drops the half-loaded entity.
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
			this.Close();
        }

        /// <summary>
        /// Exceptions are caught here because an async void handler has no caller to pass them to.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validation runs before IniciarOperacao, so a rejected name leaves the buttons
            // enabled and nothing is saved.
            if (!Validar())
                return;

            IniciarOperacao();

            try
            {
                PopularEntidade();
                // PopularEntidade must come first, because SalvarAsync stores whatever Entidade
                // holds at this point.
                await SalvarAsync(Entidade);

                // Set before the grid refresh, so the caller still sees the change if the refresh
                // throws.
                DadosModificados = true;

                // With no grid given, the record is still saved and DadosModificados is still set.
                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }

                // Inclusion mode keeps the dialog open for the next record. A new entity is needed
                // so the next save does not reuse the one just stored.
                if (Modo == ModoTela.Inclusao)
                {
                    Entidade = new ELLEVIO.Model.Associacao.Categoria();
                    LimparCampos();
                    FinalizarOperacao();
					this.ChangeFocus(txtNome);
				}
                
                else
                {
                    // Alteracao closes once the save and the grid refresh succeed.
                    Close();
                }
                    
            }
            catch (Exception ex)
            {
				FinalizarOperacao();
				// Unlike a failed load, a failed save keeps the dialog open with the user's input,
				// so it can be tried again.
				TratadorDeErro.Instancia.Tratar(ex);
			}

        }


		public async Task CarregarDependenciasAsync()
		{
            // Completes at once and does no work. Form_Load still awaits it before
            // PopularDependencias.
            await Task.FromResult(0);
		}

		public async Task CarregarEntidadeAsync(object id)
		{
			// A zero id returns early, which leaves the fresh Categoria from Form_Load in place.
			if (id.ToIntOrZero() == 0)
                return;

            // The query runs off the UI thread. Entidade is assigned on the worker and read only
            // after the await returns.
            await Task.Run(() => 
            {
                var codigo = id.ToInt();
                var controlador = new ControladorCategoria();
                // If no category has this id, FirstOrDefault yields null, and that null replaces
                // the fresh Categoria.
                Entidade = controlador.Consultar()
                    .Where(x => x.CategoriaId == codigo)
                    .FirstOrDefault();
            });
		}

		public void PopularDependencias()
		{

		}

		public void Popular()
        {
            // The as cast yields null if Entidade holds anything other than a Categoria.
            var entidade = Entidade as ELLEVIO.Model.Associacao.Categoria;

            // Shows the id padded to three digits; for example, 7 is shown as "007".
            txtCodigo.EditValue = entidade.CategoriaId.ToString("000");
            txtNome.EditValue = entidade.Nome;
            // Assigning these three editors fires their EditValueChanged handlers, so the bill
            // preview is also recomputed on load.
            txtValorMensalidade.EditValue = entidade.ValorMensalidade;
            txtPercentual.EditValue = entidade.Percentagem;
            txtMulta.EditValue = entidade.Multa;
            txtJuros.EditValue = entidade.JurosMes;
            txtDescontoPontualidade.EditValue = entidade.DescontoPontualidade;
            txtDiasPorSemana.EditValue = entidade.DiasPorSemana;
		}

        public void PopularEntidade()
        {
            var entidade = Entidade as ELLEVIO.Model.Associacao.Categoria;

            // Uses Text rather than EditValue. The designer makes this editor upper-case with at
            // most 80 characters, so the stored name follows those limits.
            entidade.Nome = txtNome.Text;
            // Empty or unconvertible inputs are stored as zero rather than failing the save.
            entidade.ValorMensalidade = txtValorMensalidade.EditValue.ToDecimalOrZero();
            entidade.Percentagem = txtPercentual.EditValue.ToDecimalOrZero();
            entidade.Multa = txtMulta.EditValue.ToDecimalOrZero();
            entidade.JurosMes = txtJuros.EditValue.ToDecimalOrZero();
            entidade.DescontoPontualidade = txtDescontoPontualidade.EditValue.ToDecimalOrZero();
            // Whole number only; the field mask is n0 with at most two characters.
            entidade.DiasPorSemana = txtDiasPorSemana.EditValue.ToIntOrZero();
        }

        public void DesabilitarCampos()
        {
            // Called only from Form_Load, when the mode is not editable.
            this.Controls.MakeAllDXControlsReadOnly();
        }

        public void LimparCampos()
        {
			// The code is cleared because a new record has no id until it is saved.
			txtCodigo.EditValue = string.Empty;
            txtNome.EditValue = string.Empty;
			// Zeroing the three bill inputs also fires the preview handlers. The preview then
			// shows the values computed from all-zero inputs.
			txtValorMensalidade.EditValue = 0.00M;
			txtPercentual.EditValue = 0.00M;
			txtMulta.EditValue = 0.00M;
			txtJuros.EditValue = 0.00M;
			txtDescontoPontualidade.EditValue = 0.00M;
			txtDiasPorSemana.EditValue = 0;
		}

        public bool Validar()
        {
			// Names made only of whitespace are rejected as empty.
			if (txtNome.Text.Trim().Equals(string.Empty))
			{
				CustomMessageBox.Instance.ShowWarningMessage("informe o nome da categoria.");
				this.ChangeFocus(txtNome);
				return false;
			}

			// The name is the only field checked. Numeric fields rely on their masks and on the
			// zero fallback in PopularEntidade.
			return true;
        }

        public async Task SalvarAsync(object entidade)
        {
            // Runs on the thread pool so the form stays responsive while the controller stores the
            // entity.
            await Task.Run(() => 
            {
                var controlador = new ControladorCategoria();
                // Each call creates its own controller, so no controller instance is shared
                // between saves or loads.
                controlador.Salvar(entidade as ELLEVIO.Model.Associacao.Categoria);
            });
        }

        /// <summary>
        /// Only these three inputs change the bill preview. Fine and interest do not feed it.
        /// </summary>
        private void txtValorMensalidade_EditValueChanged(object sender, EventArgs e)
        {
            // Each handler recomputes both preview fields from the current editor values.
            AtualizarValorBoleto();
        }

        private void txtPercentual_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarValorBoleto();
        }

        private void txtDescontoPontualidade_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarValorBoleto();
        }

        private void AtualizarValorBoleto()
        {
            // A temporary Categoria is filled only to reuse the model's ValorBoleto and
            // ValorBoletoComDesconto calculations. The entity being edited is left untouched until
            // save.
            var entidade = new ELLEVIO.Model.Associacao.Categoria();

            // Uses ToDecimal here, whereas PopularEntidade uses ToDecimalOrZero, so the preview
            // and the saved values can treat empty input differently.
            entidade.ValorMensalidade = txtValorMensalidade.EditValue.ToDecimal();
            entidade.Percentagem = txtPercentual.EditValue.ToDecimal();
            entidade.DescontoPontualidade = txtDescontoPontualidade.EditValue.ToDecimal();

            // Both target editors are read-only, so these values can change only through this
            // method.
            txtValorBoleto.EditValue = entidade.ValorBoleto;
            txtValorBoletoComDesconto.EditValue = entidade.ValorBoletoComDesconto;
        }

        /// <summary>
        /// Both buttons stay disabled while work is in progress, so a second save or a close cannot
        /// start mid-operation.
        /// </summary>
        public void IniciarOperacao()
        {
			btnCancelar.Enabled = false;
			btnSalvar.Enabled = false;
			// Shown only while an operation runs. FinalizarOperacao hides it again.
			_progressInfoAdapter.Visible = true;
		}
		public void FinalizarOperacao()
		{
			// Cancel is always re-enabled, so the user can close after a failure in any mode.
			btnCancelar.Enabled = true;
			// Save is re-enabled only in the editable modes; in Consultar it stays off.
			btnSalvar.Enabled = (Modo == ModoTela.Inclusao || Modo == ModoTela.Alteracao);
			_progressInfoAdapter.Visible = false;
		}

        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base form is disposed even if disposing components
            // throws.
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

        /// <summary>
        /// Builds the layout. Money editors use an n2 mask, the percentage, fine and interest
        /// editors use n1, and days per week uses n0 with two characters. The code editor is
        /// disabled, read-only and skipped by tab. Only the monthly fee, percentage and punctuality
        /// discount editors get change handlers, and Load is wired to Form_Load.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCategoriaNovo));
            Panel2 = new System.Windows.Forms.Panel();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            txtDiasPorSemana = new TextEdit();
            labelControl9 = new LabelControl();
            txtValorBoletoComDesconto = new TextEdit();
            labelControl8 = new LabelControl();
            txtValorBoleto = new TextEdit();
            labelControl7 = new LabelControl();
            txtDescontoPontualidade = new TextEdit();
            labelControl6 = new LabelControl();
            txtJuros = new TextEdit();
            labelControl5 = new LabelControl();
            txtMulta = new TextEdit();
            labelControl3 = new LabelControl();
            txtPercentual = new TextEdit();
            labelControl2 = new LabelControl();
            txtValorMensalidade = new TextEdit();
            labelControl4 = new LabelControl();
            lblNome = new LabelControl();
            txtCodigo = new TextEdit();
            labelControl1 = new LabelControl();
            txtNome = new TextEdit();
            btnCancelar = new SimpleButton();
            btnSalvar = new SimpleButton();
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDiasPorSemana.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValorBoletoComDesconto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValorBoleto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescontoPontualidade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtJuros.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMulta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPercentual.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValorMensalidade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // Panel2
            // 
            Panel2.BorderStyle = BorderStyle.FixedSingle;
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(653, 1);
            Panel2.TabIndex = 77;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            xtraTabControl1.Size = new System.Drawing.Size(630, 247);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(txtDiasPorSemana);
            xtraTabPage1.Controls.Add(labelControl9);
            xtraTabPage1.Controls.Add(txtValorBoletoComDesconto);
            xtraTabPage1.Controls.Add(labelControl8);
            xtraTabPage1.Controls.Add(txtValorBoleto);
            xtraTabPage1.Controls.Add(labelControl7);
            xtraTabPage1.Controls.Add(txtDescontoPontualidade);
            xtraTabPage1.Controls.Add(labelControl6);
            xtraTabPage1.Controls.Add(txtJuros);
            xtraTabPage1.Controls.Add(labelControl5);
            xtraTabPage1.Controls.Add(txtMulta);
            xtraTabPage1.Controls.Add(labelControl3);
            xtraTabPage1.Controls.Add(txtPercentual);
            xtraTabPage1.Controls.Add(labelControl2);
            xtraTabPage1.Controls.Add(txtValorMensalidade);
            xtraTabPage1.Controls.Add(labelControl4);
            xtraTabPage1.Controls.Add(lblNome);
            xtraTabPage1.Controls.Add(txtCodigo);
            xtraTabPage1.Controls.Add(labelControl1);
            xtraTabPage1.Controls.Add(txtNome);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(628, 245);
            xtraTabPage1.Text = "Geral";
            // 
            // txtDiasPorSemana
            // 
            txtDiasPorSemana.EditValue = "0";
            txtDiasPorSemana.EnterMoveNextControl = true;
            txtDiasPorSemana.Location = new System.Drawing.Point(15, 194);
            txtDiasPorSemana.Name = "txtDiasPorSemana";
            txtDiasPorSemana.Properties.Appearance.Options.UseTextOptions = true;
            txtDiasPorSemana.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            txtDiasPorSemana.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtDiasPorSemana.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtDiasPorSemana.Properties.Mask.EditMask = "n0";
            txtDiasPorSemana.Properties.Mask.MaskType = MaskType.Numeric;
            txtDiasPorSemana.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDiasPorSemana.Properties.MaxLength = 2;
            txtDiasPorSemana.Size = new System.Drawing.Size(94, 28);
            txtDiasPorSemana.TabIndex = 19;
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(15, 175);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(79, 13);
            labelControl9.TabIndex = 18;
            labelControl9.Text = "Dias por semana";
            // 
            // txtValorBoletoComDesconto
            // 
            txtValorBoletoComDesconto.EditValue = "0";
            txtValorBoletoComDesconto.EnterMoveNextControl = true;
            txtValorBoletoComDesconto.Location = new System.Drawing.Point(510, 141);
            txtValorBoletoComDesconto.Name = "txtValorBoletoComDesconto";
            txtValorBoletoComDesconto.Properties.Appearance.Options.UseTextOptions = true;
            txtValorBoletoComDesconto.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txtValorBoletoComDesconto.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtValorBoletoComDesconto.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtValorBoletoComDesconto.Properties.Mask.EditMask = "n2";
            txtValorBoletoComDesconto.Properties.Mask.MaskType = MaskType.Numeric;
            txtValorBoletoComDesconto.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorBoletoComDesconto.Properties.ReadOnly = true;
            txtValorBoletoComDesconto.Size = new System.Drawing.Size(101, 28);
            txtValorBoletoComDesconto.TabIndex = 17;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(510, 122);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(89, 13);
            labelControl8.TabIndex = 16;
            labelControl8.Text = "Boleto c/ desconto";
            // 
            // txtValorBoleto
            // 
            txtValorBoleto.EditValue = "0";
            txtValorBoleto.EnterMoveNextControl = true;
            txtValorBoleto.Location = new System.Drawing.Point(434, 141);
            txtValorBoleto.Name = "txtValorBoleto";
            txtValorBoleto.Properties.Appearance.Options.UseTextOptions = true;
            txtValorBoleto.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txtValorBoleto.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtValorBoleto.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtValorBoleto.Properties.Mask.EditMask = "n2";
            txtValorBoleto.Properties.Mask.MaskType = MaskType.Numeric;
            txtValorBoleto.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorBoleto.Properties.ReadOnly = true;
            txtValorBoleto.Size = new System.Drawing.Size(70, 28);
            txtValorBoleto.TabIndex = 15;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(434, 122);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(57, 13);
            labelControl7.TabIndex = 14;
            labelControl7.Text = "Valor boleto";
            // 
            // txtDescontoPontualidade
            // 
            txtDescontoPontualidade.EditValue = "0";
            txtDescontoPontualidade.EnterMoveNextControl = true;
            txtDescontoPontualidade.Location = new System.Drawing.Point(334, 141);
            txtDescontoPontualidade.Name = "txtDescontoPontualidade";
            txtDescontoPontualidade.Properties.Appearance.Options.UseTextOptions = true;
            txtDescontoPontualidade.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txtDescontoPontualidade.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtDescontoPontualidade.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtDescontoPontualidade.Properties.Mask.EditMask = "n2";
            txtDescontoPontualidade.Properties.Mask.MaskType = MaskType.Numeric;
            txtDescontoPontualidade.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescontoPontualidade.Size = new System.Drawing.Size(94, 28);
            txtDescontoPontualidade.TabIndex = 13;
            txtDescontoPontualidade.EditValueChanged += new EventHandler(txtDescontoPontualidade_EditValueChanged);
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(334, 122);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(92, 13);
            labelControl6.TabIndex = 12;
            labelControl6.Text = "Desc. pontualidade";
            // 
            // txtJuros
            // 
            txtJuros.EditValue = "0";
            txtJuros.EnterMoveNextControl = true;
            txtJuros.Location = new System.Drawing.Point(257, 141);
            txtJuros.Name = "txtJuros";
            txtJuros.Properties.Appearance.Options.UseTextOptions = true;
            txtJuros.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txtJuros.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtJuros.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtJuros.Properties.Mask.EditMask = "n1";
            txtJuros.Properties.Mask.MaskType = MaskType.Numeric;
            txtJuros.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtJuros.Size = new System.Drawing.Size(71, 28);
            txtJuros.TabIndex = 11;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(257, 122);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(71, 13);
            labelControl5.TabIndex = 10;
            labelControl5.Text = "Juros/mês (%)";
            // 
            // txtMulta
            // 
            txtMulta.EditValue = "0";
            txtMulta.EnterMoveNextControl = true;
            txtMulta.Location = new System.Drawing.Point(186, 141);
            txtMulta.Name = "txtMulta";
            txtMulta.Properties.Appearance.Options.UseTextOptions = true;
            txtMulta.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txtMulta.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtMulta.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtMulta.Properties.Mask.EditMask = "n1";
            txtMulta.Properties.Mask.MaskType = MaskType.Numeric;
            txtMulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtMulta.Size = new System.Drawing.Size(65, 28);
            txtMulta.TabIndex = 9;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(186, 122);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(48, 13);
            labelControl3.TabIndex = 8;
            labelControl3.Text = "Multa (%)";
            // 
            // txtPercentual
            // 
            txtPercentual.EditValue = "0";
            txtPercentual.EnterMoveNextControl = true;
            txtPercentual.Location = new System.Drawing.Point(115, 141);
            txtPercentual.Name = "txtPercentual";
            txtPercentual.Properties.Appearance.Options.UseTextOptions = true;
            txtPercentual.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txtPercentual.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtPercentual.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtPercentual.Properties.Mask.EditMask = "n1";
            txtPercentual.Properties.Mask.MaskType = MaskType.Numeric;
            txtPercentual.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtPercentual.Size = new System.Drawing.Size(65, 28);
            txtPercentual.TabIndex = 7;
            txtPercentual.EditValueChanged += new EventHandler(txtPercentual_EditValueChanged);
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(115, 122);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(54, 13);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "Percentual ";
            // 
            // txtValorMensalidade
            // 
            txtValorMensalidade.EditValue = "0";
            txtValorMensalidade.EnterMoveNextControl = true;
            txtValorMensalidade.Location = new System.Drawing.Point(15, 141);
            txtValorMensalidade.Name = "txtValorMensalidade";
            txtValorMensalidade.Properties.Appearance.Options.UseTextOptions = true;
            txtValorMensalidade.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txtValorMensalidade.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtValorMensalidade.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtValorMensalidade.Properties.Mask.EditMask = "n2";
            txtValorMensalidade.Properties.Mask.MaskType = MaskType.Numeric;
            txtValorMensalidade.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorMensalidade.Size = new System.Drawing.Size(94, 28);
            txtValorMensalidade.TabIndex = 5;
            txtValorMensalidade.EditValueChanged += new EventHandler(txtValorMensalidade_EditValueChanged);
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(15, 122);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(86, 13);
            labelControl4.TabIndex = 4;
            labelControl4.Text = "Valor mensalidade";
            // 
            // lblNome
            // 
            lblNome.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblNome.Appearance.Options.UseFont = true;
            lblNome.Location = new System.Drawing.Point(16, 69);
            lblNome.Name = "lblNome";
            lblNome.Size = new System.Drawing.Size(32, 13);
            lblNome.TabIndex = 2;
            lblNome.Text = "Nome";
            // 
            // txtCodigo
            // 
            txtCodigo.Enabled = false;
            txtCodigo.EnterMoveNextControl = true;
            txtCodigo.Location = new System.Drawing.Point(15, 35);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.CharacterCasing = CharacterCasing.Upper;
            txtCodigo.Properties.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(53, 28);
            txtCodigo.TabIndex = 1;
            txtCodigo.TabStop = false;
            txtCodigo.Tag = "|";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(16, 16);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(38, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Código";
            // 
            // txtNome
            // 
            txtNome.EnterMoveNextControl = true;
            txtNome.Location = new System.Drawing.Point(15, 88);
            txtNome.Name = "txtNome";
            txtNome.Properties.CharacterCasing = CharacterCasing.Upper;
            txtNome.Properties.MaxLength = 80;
            txtNome.Size = new System.Drawing.Size(596, 28);
            txtNome.TabIndex = 3;
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(567, 268);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSalvar.Location = new System.Drawing.Point(486, 268);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(75, 26);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "&Salvar";
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.Dock = DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(653, 8);
            marqueeProgressBarControl1.TabIndex = 193;
            marqueeProgressBarControl1.Visible = false;
            // 
            // FormCategoriaNovo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(653, 302);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(xtraTabControl1);
            Controls.Add(Panel2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("FormCategoriaNovo.IconOptions.Image");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCategoriaNovo";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Categoria";
            Load += new EventHandler(Form_Load);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDiasPorSemana.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValorBoletoComDesconto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValorBoleto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescontoPontualidade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtJuros.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMulta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPercentual.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValorMensalidade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
