/*
 * Edits an Elmeza import configuration: which Imovel it uses, which bank account receives the
 * accounting entries, and how the LCDPR account is chosen. On Load, the Imovel and bank-account
 * lists are queried on a background thread. Three search-lookup controllers are then built over
 * those lists, and the controls are filled from the configuration. That order matters, because the
 * EditValue keys assigned from the configuration must find rows in data sources that already
 * exist. Picking an account fills read-only agency, bank and name fields, and the LCDPR type combo
 * shows or hides the second account row. OK validates the choices and writes them back to the
 * configuration object passed in by the caller.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms.Integracao
{
    /// <summary>
    /// Event wiring is split in two places. InitializeComponent hooks Load, both buttons and the
    /// combo, while PopularDependencias hooks SelectionChanged on the two account lookups.
    /// </summary>
    public class FormConfiguracaoImportacaoElmeza : XtraForm
    {
        /// <summary>
        /// Read by LerConfiguracao during Load and written only in btnSalvar_Click.
        /// </summary>
        private ConfiguracaoImportacaoElmeza _configuracao;
        /// <summary>
        /// Wraps the marquee bar so its Visible flag can be toggled by IniciarOperacao,
        /// FinalizarOperacao and the Load error path.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Filled on the worker thread in CarregarDependenciasAsync and handed to LookupImoveis, so
        /// it is null until that load finishes.
        /// </summary>
        private System.Collections.Generic.IList<Imovel> _imoveis;
        /// <summary>
        /// Each account lookup gets its own list, produced by a separate query and ToList call.
        /// </summary>
        private System.Collections.Generic.IList<ContaBancaria> _contasContabilidade;
        private System.Collections.Generic.IList<ContaBancaria> _contasDemonstrativo;

        private IContainer components;
        private GroupControl groupControl1;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl labelControl10;
        public TextEdit txtAgenciaCtb;
        public TextEdit txtBancoCtb;
        private LabelControl labelControl7;
        private LabelControl labelControl9;
        public SearchLookUpEdit ctlContaBancariaCtb;
        private GridView searchLookUpEdit1View;
        private GridColumn colNumero;
        private GridColumn colBancoId;
        private GridColumn gridColumn5;
        private GridColumn colAgencia;
        private GridColumn colAgenciaFone;
        private GridColumn colAgenciaGerente;
        private GridColumn colLimiteCredito;
        private LabelControl labelControl1;
        private ComboBoxEdit cboForma;
        private LabelControl labelContaLcdpr;
        public TextEdit txtAgenciaLcdpr;
        public TextEdit txtBancoLcdpr;
        private LabelControl labelBancoLcdpr;
        private LabelControl labelAgenciaLcdpr;
        public SearchLookUpEdit ctlContaBancariaLcdpr;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private LabelControl labelControl2;
        public TextEdit txtImovel;
        public SearchLookUpEdit ctlImovel;
        private GridView gridView2;
        private GridColumn colImovelId;
        private GridColumn colMunicipio;
        private GridColumn gridColumn11;
        private GridColumn colCAFIR;
        private GridColumn colCAEPF;
        private GridColumn colInscricaoEstadual;
        private GridColumn colNome;
        private GridColumn colTipoExploracao;
        private GridColumn colPercentualParticipacao;
        public TextEdit txtNomeContaLcdpr;
        private LabelControl labelNomeContaLcdpr;
        public TextEdit txtNomeContaCtb;
        private LabelControl labelControl3;

        /// <summary>
        /// Null until PopularDependencias runs, as are the two account lookup controllers below it.
        /// </summary>
        private IDXSearchLookUpEditController<Imovel> LookupImoveis { get; set; }
        private IDXSearchLookUpEditController<ContaBancaria> LookupContaContabilidade { get; set; }
        private IDXSearchLookUpEditController<ContaBancaria> LookupContaDemonstrativo { get; set; }

        /// <summary>
        /// The form edits this instance in place. The caller reads the result from the same object
        /// after the form closes, and Cancel leaves it unchanged.
        /// </summary>
        public FormConfiguracaoImportacaoElmeza(ConfiguracaoImportacaoElmeza configuracao)
        {
            InitializeComponent();
            // Created after InitializeComponent, because it needs the marquee control that
            // InitializeComponent creates.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _configuracao = configuracao;
        }

        /// <summary>
        /// This is an async void event handler, so any exception must be caught here. Nothing else
        /// can observe it.
        /// </summary>
        private async void FormConfiguracaoImportacaoElmeza_Load(object sender, EventArgs e)
        {
            // Save and Cancel stay disabled while loading. btnSalvar_Click uses the lookup
            // controllers, and those are created only in PopularDependencias.
            IniciarOperacao();

            try
            {
                // If a query throws on the worker thread, the exception is rethrown here at the
                // await, and the catch below runs back on the UI thread.
                await CarregarDependenciasAsync();

                // Lookups are built before LerConfiguracao so the keys it assigns can match rows
                // in their data sources. FinalizarOperacao comes last, so Save is enabled only
                // after the form is fully loaded.
                PopularDependencias();
                LerConfiguracao();
                FinalizarOperacao();
            }
            catch (Exception exception)
            {
                // Only Cancel is re-enabled here, which leaves the user a way out. Save stays
                // disabled because the lookup controllers may not exist after a failure.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                TratadorDeErro.Instancia.Tratar(exception);
            }
        }

        /// <summary>
        /// Paired with FinalizarOperacao, and called only at the start of Load.
        /// </summary>
        private void IniciarOperacao()
        {
            _progressInfoAdapter.Visible = true;
            btnSalvar.Enabled = false;
            btnCancelar.Enabled = false;
        }

        private void FinalizarOperacao()
        {
            _progressInfoAdapter.Visible = false;
            btnSalvar.Enabled = true;
            btnCancelar.Enabled = true;
        }

        private async Task CarregarDependenciasAsync()
        {
            // The queries run off the UI thread and only assign fields. Controls are touched after
            // the await, once execution is back on the UI thread.
            await Task.Run(() =>
            {
                var imovelControlador = new ControladorImovel();

                // ToList materializes the result on the worker thread, and the loop below then
                // edits the loaded objects in place.
                _imoveis = imovelControlador.Consultar().ToList();
                
                foreach (var imovel in _imoveis)
                {
                    // The state registration number is stored without spaces or punctuation, so
                    // the popup grid shows and searches it in that form.
                    imovel.InscricaoEstadual = imovel.InscricaoEstadual.LimparEspacosEPontuacao();
                }

                // Both account lists are ordered by bank, then account number, which gives the
                // order shown in the popups.
                _contasContabilidade = new ControladorContaBancaria().Consultar().OrderBy(x => x.BancoId).ThenBy(x => x.Numero)
                    .ToList();

                // A second query rather than reusing the first list, so the two lookups never
                // share one list instance.
                _contasDemonstrativo = new ControladorContaBancaria().Consultar().OrderBy(x => x.BancoId)
                    .ThenBy(x => x.Numero).ToList();
            });
        }



        private void PopularDependencias()
        {
            LookupImoveis = new DXSearchLookUpEditController<Imovel>();

            // Keyed by ImovelId, with the name mirrored into the read-only txtImovel next to the
            // lookup.
            LookupImoveis
                .Control(ctlImovel)
                .ValueProperty(x => x.ImovelId)
                .TextProperty(x => x.Nome)
                .TextControl(txtImovel)
                .DisplayLenght(3)
                .UpdateDataSource(_imoveis);

            LookupContaContabilidade = new DXSearchLookUpEditController<ContaBancaria>();

            // Keyed by ContaId, the same key LerConfiguracao assigns as EditValue and
            // btnSalvar_Click compares between the two account lookups.
            LookupContaContabilidade
                .Control(ctlContaBancariaCtb)
                .ValueProperty(x => x.ContaId)
                .DisplayProperty(x => x.Numero)
                .TextProperty(x => x.Nome)
                .UpdateDataSource(_contasContabilidade);

            // Keeps the read-only agency, bank and name fields of the accounting row in step with
            // the selection.
            LookupContaContabilidade
                .SelectionChanged += SelecaoModificadaContabilidade;

            LookupContaDemonstrativo = new DXSearchLookUpEditController<ContaBancaria>();

            // Same setup as the accounting lookup, but over its own list and feeding the LCDPR
            // row's read-only fields.
            LookupContaDemonstrativo
                .Control(ctlContaBancariaLcdpr)
                .ValueProperty(x => x.ContaId)
                .DisplayProperty(x => x.Numero)
                .TextProperty(x => x.Nome)
                .UpdateDataSource(_contasDemonstrativo);

            LookupContaDemonstrativo
                .SelectionChanged += SelecaoModificadaDemonstrativo;
        }

        /// <summary>
        /// Clears the read-only fields first, so clearing the selection leaves no stale agency,
        /// bank or name.
        /// </summary>
        private void SelecaoModificadaContabilidade(object sender, EventArgs e)
        {
            txtAgenciaCtb.EditValue = string.Empty;
            txtBancoCtb.EditValue = string.Empty;
            txtNomeContaCtb.EditValue = string.Empty;

            // A null result means nothing is selected, and the fields cleared above then stay
            // empty.
            var selecionada = LookupContaContabilidade.GetSelectedItem();

            if (selecionada != null)
            {
                txtAgenciaCtb.EditValue = selecionada.Agencia;
                // Banco must be loaded for the selected account. The bank number is padded to
                // three digits, so bank 1 with name "X" shows as "001 - X".
                txtBancoCtb.EditValue = selecionada.Banco.BancoId.ToString("000") + " - " + selecionada.Banco.Nome;
                txtNomeContaCtb.EditValue = selecionada.Nome;
            }
        }

        /// <summary>
        /// Mirror of SelecaoModificadaContabilidade for the LCDPR row. It clears the fields first
        /// and uses the same padded bank format, so bank 1 named "X" shows as "001 - X".
        /// </summary>
        private void SelecaoModificadaDemonstrativo(object sender, EventArgs e)
        {
            txtAgenciaLcdpr.EditValue = string.Empty;
            txtBancoLcdpr.EditValue = string.Empty;
            txtNomeContaLcdpr.EditValue = string.Empty;

            var selecionada = LookupContaDemonstrativo.GetSelectedItem();

            if (selecionada != null)
            {
                txtAgenciaLcdpr.EditValue = selecionada.Agencia;
                txtBancoLcdpr.EditValue = selecionada.Banco.BancoId.ToString("000") + " - " + selecionada.Banco.Nome;
                txtNomeContaLcdpr.EditValue = selecionada.Nome;
            }
        }

        /// <summary>
        /// Must run after PopularDependencias, because assigning EditValue selects a row by key
        /// from the lists that are already loaded.
        /// </summary>
        private void LerConfiguracao()
        {

            // A null property leaves the lookup empty.
            ctlImovel.EditValue = _configuracao.Imovel?.ImovelId;

            ctlContaBancariaCtb.EditValue = _configuracao.ContaBancariaParaContabilidade?.ContaId;

            // The combo items are ordered "A mesma conta", "Numerário em trânsito", "Conta
            // diferente", and the enum is cast straight to and from SelectedIndex. The enum's
            // numeric values must match this item order. Index 2 is the "different account" case
            // used throughout the form.
            cboForma.SelectedIndex = (int) _configuracao.TipoContaBancariaParaLCDPR;

            // The LCDPR lookup is filled only for ContaDiferente. With the same-account choice, the
            // stored LCDPR account is the accounting account and is shown in the first lookup.
            if (_configuracao.TipoContaBancariaParaLCDPR == ETipoContaBancariaLCDPR.ContaDiferente)
            {
                ctlContaBancariaLcdpr.EditValue = _configuracao.ContaBancariaParaLCDPR?.ContaId;
            }
        }

        /// <summary>
        /// Index 2 is ContaDiferente. All eight controls of the LCDPR account row share this one
        /// test, so they always appear and disappear together.
        /// </summary>
        private void cboForma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also runs when LerConfiguracao sets SelectedIndex, so the LCDPR account fields
            // start out matching the loaded configuration. At index -1 all of them stay hidden.
            labelContaLcdpr.Visible = cboForma.SelectedIndex == 2;
            ctlContaBancariaLcdpr.Visible = cboForma.SelectedIndex == 2;
            labelAgenciaLcdpr.Visible = cboForma.SelectedIndex == 2;
            txtAgenciaLcdpr.Visible = cboForma.SelectedIndex == 2;
            labelBancoLcdpr.Visible = cboForma.SelectedIndex == 2;
            txtBancoLcdpr.Visible = cboForma.SelectedIndex == 2;
            labelNomeContaLcdpr.Visible = cboForma.SelectedIndex == 2;
            txtNomeContaLcdpr.Visible = cboForma.SelectedIndex == 2;
        }

        /// <summary>
        /// Checks run in screen order, from Imovel through to the LCDPR account. Each failed check
        /// warns, moves focus to the control at fault and returns.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (LookupImoveis.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o imóvel.");
                this.ChangeFocus(ctlImovel);
                return;
            }

            if (LookupContaContabilidade.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a conta bancária para os lançamentos contábeis.");
                this.ChangeFocus(ctlContaBancariaCtb);
                return;
            }

            // Text entry is disabled on the combo, so its index is either -1 for no choice or the
            // index of one of the three items.
            if (cboForma.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o tipo de conta bancária para o LCDPR.");
                this.ChangeFocus(cboForma);
                return;
            }

            // The LCDPR account is required only when its row is visible, that is at index 2. For
            // the other types, a value left in the hidden lookup is ignored by these checks.
            if (cboForma.SelectedIndex == 2 && LookupContaDemonstrativo.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a conta bancária para os lançamentos do LCDPR.");
                this.ChangeFocus(ctlContaBancariaLcdpr);
                return;
            }

            // Both GetSelectedItem() calls here cannot return null, because the checks above have
            // already returned when either account is missing. Keep this check after them.
            if (cboForma.SelectedIndex == 2 && LookupContaContabilidade.GetSelectedItem().ContaId ==
                LookupContaDemonstrativo.GetSelectedItem().ContaId)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe uma conta bancária diferente para os lançamentos do LCDPR.");
                this.ChangeFocus(ctlContaBancariaLcdpr);
                return;
            }

            // Every validation runs before the first assignment. The configuration is therefore
            // either fully updated or left as it was.
            _configuracao.Imovel = LookupImoveis.GetSelectedItem();
            _configuracao.ContaBancariaParaContabilidade = LookupContaContabilidade.GetSelectedItem();
            // The reverse of the cast in LerConfiguracao, so index 2 becomes ContaDiferente again.
            _configuracao.TipoContaBancariaParaLCDPR = (ETipoContaBancariaLCDPR) cboForma.SelectedIndex;

            // For cash in transit ("Numerário em trânsito"), no LCDPR account is kept, even if one
            // was picked earlier in the hidden lookup.
            if (_configuracao.TipoContaBancariaParaLCDPR == ETipoContaBancariaLCDPR.MesmaConta)
            {
                // With MesmaConta, the same selected account is stored in both account properties.
                _configuracao.ContaBancariaParaLCDPR = LookupContaContabilidade.GetSelectedItem();
            }
            else if (_configuracao.TipoContaBancariaParaLCDPR == ETipoContaBancariaLCDPR.ContaDiferente)
            {
                _configuracao.ContaBancariaParaLCDPR = LookupContaDemonstrativo.GetSelectedItem();
            }
            else
            {
                _configuracao.ContaBancariaParaLCDPR = null;
            }

            // Close runs only after every assignment above, so the configuration is complete
            // whenever this path ends the form.
            Close();
        }

        /// <summary>
        /// Nothing is written on this path, so _configuracao keeps the values it had when the form
        /// opened.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The null check lets Dispose run when no component container was created, and the base
        /// class then releases the controls.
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
        /// BeginInit is called on every editor and grid view before its properties are set, and
        /// EndInit after, so each applies its settings as a batch. Layout is suspended on the group
        /// and the form until all children are added.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormConfiguracaoImportacaoElmeza));
            groupControl1 = new GroupControl();
            txtImovel = new TextEdit();
            ctlImovel = new SearchLookUpEdit();
            gridView2 = new GridView();
            colImovelId = new GridColumn();
            colMunicipio = new GridColumn();
            gridColumn11 = new GridColumn();
            colCAFIR = new GridColumn();
            colCAEPF = new GridColumn();
            colInscricaoEstadual = new GridColumn();
            colNome = new GridColumn();
            colTipoExploracao = new GridColumn();
            colPercentualParticipacao = new GridColumn();
            labelControl2 = new LabelControl();
            labelContaLcdpr = new LabelControl();
            txtAgenciaLcdpr = new TextEdit();
            txtBancoLcdpr = new TextEdit();
            labelBancoLcdpr = new LabelControl();
            labelAgenciaLcdpr = new LabelControl();
            ctlContaBancariaLcdpr = new SearchLookUpEdit();
            gridView1 = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            cboForma = new ComboBoxEdit();
            labelControl1 = new LabelControl();
            labelControl10 = new LabelControl();
            txtAgenciaCtb = new TextEdit();
            txtBancoCtb = new TextEdit();
            labelControl7 = new LabelControl();
            labelControl9 = new LabelControl();
            ctlContaBancariaCtb = new SearchLookUpEdit();
            searchLookUpEdit1View = new GridView();
            colNumero = new GridColumn();
            colBancoId = new GridColumn();
            gridColumn5 = new GridColumn();
            colAgencia = new GridColumn();
            colAgenciaFone = new GridColumn();
            colAgenciaGerente = new GridColumn();
            colLimiteCredito = new GridColumn();
            btnCancelar = new SimpleButton();
            btnSalvar = new SimpleButton();
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            labelControl3 = new LabelControl();
            txtNomeContaCtb = new TextEdit();
            labelNomeContaLcdpr = new LabelControl();
            txtNomeContaLcdpr = new TextEdit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)txtImovel.Properties).BeginInit();
            ((ISupportInitialize)ctlImovel.Properties).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)txtAgenciaLcdpr.Properties).BeginInit();
            ((ISupportInitialize)txtBancoLcdpr.Properties).BeginInit();
            ((ISupportInitialize)ctlContaBancariaLcdpr.Properties).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)cboForma.Properties).BeginInit();
            ((ISupportInitialize)txtAgenciaCtb.Properties).BeginInit();
            ((ISupportInitialize)txtBancoCtb.Properties).BeginInit();
            ((ISupportInitialize)ctlContaBancariaCtb.Properties).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((ISupportInitialize)txtNomeContaCtb.Properties).BeginInit();
            ((ISupportInitialize)txtNomeContaLcdpr.Properties).BeginInit();
            SuspendLayout();

            groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupControl1.Controls.Add(txtNomeContaLcdpr);
            groupControl1.Controls.Add(labelNomeContaLcdpr);
            groupControl1.Controls.Add(txtNomeContaCtb);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(txtImovel);
            groupControl1.Controls.Add(ctlImovel);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelContaLcdpr);
            groupControl1.Controls.Add(txtAgenciaLcdpr);
            groupControl1.Controls.Add(txtBancoLcdpr);
            groupControl1.Controls.Add(labelBancoLcdpr);
            groupControl1.Controls.Add(labelAgenciaLcdpr);
            groupControl1.Controls.Add(ctlContaBancariaLcdpr);
            groupControl1.Controls.Add(cboForma);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(txtAgenciaCtb);
            groupControl1.Controls.Add(txtBancoCtb);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(labelControl9);
            groupControl1.Controls.Add(ctlContaBancariaCtb);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(844, 244);
            groupControl1.TabIndex = 0;

            txtImovel.EnterMoveNextControl = true;
            txtImovel.Location = new System.Drawing.Point(102, 31);
            txtImovel.Name = "txtImovel";
            txtImovel.Properties.CharacterCasing = CharacterCasing.Upper;
            txtImovel.Properties.MaxLength = 60;
            txtImovel.Properties.ReadOnly = true;
            txtImovel.Size = new System.Drawing.Size(719, 28);
            txtImovel.TabIndex = 2;
            txtImovel.TabStop = false;

            ctlImovel.EditValue = "";
            ctlImovel.EnterMoveNextControl = true;
            ctlImovel.Location = new System.Drawing.Point(12, 31);
            ctlImovel.Name = "ctlImovel";
            ctlImovel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ctlImovel.Properties.DisplayMember = "ImovelId";
            ctlImovel.Properties.NullText = "";
            ctlImovel.Properties.PopupView = gridView2;
            ctlImovel.Properties.ValueMember = "ImovelId";
            ctlImovel.Size = new System.Drawing.Size(84, 28);
            ctlImovel.TabIndex = 1;

            gridView2.Columns.AddRange(new GridColumn[]
            {
                colImovelId, colMunicipio, gridColumn11, colCAFIR, colCAEPF, colInscricaoEstadual, colNome,
                colTipoExploracao, colPercentualParticipacao
            });
            gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            gridView2.OptionsBehavior.AutoPopulateColumns = false;
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsCustomization.AllowGroup = false;
            gridView2.OptionsNavigation.UseTabKey = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.ShowGroupPanel = false;

            colImovelId.AppearanceCell.Options.UseTextOptions = true;
            colImovelId.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            colImovelId.Caption = "Nº imóvel";
            colImovelId.DisplayFormat.FormatString = "0000";
            colImovelId.DisplayFormat.FormatType = FormatType.Numeric;
            colImovelId.FieldName = "ImovelId";
            colImovelId.Name = "colImovelId";
            colImovelId.OptionsColumn.FixedWidth = true;
            colImovelId.Visible = true;
            colImovelId.VisibleIndex = 0;
            colImovelId.Width = 84;

            colMunicipio.Caption = "Município";
            colMunicipio.FieldName = "Municipio.Nome";
            colMunicipio.Name = "colMunicipio";
            colMunicipio.Visible = true;
            colMunicipio.VisibleIndex = 2;
            colMunicipio.Width = 115;

            gridColumn11.Caption = "Estado";
            gridColumn11.FieldName = "Municipio.Estado";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 3;
            gridColumn11.Width = 58;

            colCAFIR.FieldName = "CAFIR";
            colCAFIR.Name = "colCAFIR";
            colCAFIR.Visible = true;
            colCAFIR.VisibleIndex = 5;
            colCAFIR.Width = 80;

            colCAEPF.FieldName = "CAEPF";
            colCAEPF.Name = "colCAEPF";
            colCAEPF.Visible = true;
            colCAEPF.VisibleIndex = 6;
            colCAEPF.Width = 130;

            colInscricaoEstadual.Caption = "Inscr. estadual";
            colInscricaoEstadual.FieldName = "InscricaoEstadual";
            colInscricaoEstadual.Name = "colInscricaoEstadual";
            colInscricaoEstadual.Visible = true;
            colInscricaoEstadual.VisibleIndex = 4;
            colInscricaoEstadual.Width = 120;

            colNome.FieldName = "Nome";
            colNome.Name = "colNome";
            colNome.Visible = true;
            colNome.VisibleIndex = 1;
            colNome.Width = 229;

            colTipoExploracao.Caption = "Exploração";
            colTipoExploracao.FieldName = "TipoExploracao";
            colTipoExploracao.Name = "colTipoExploracao";
            colTipoExploracao.Visible = true;
            colTipoExploracao.VisibleIndex = 7;
            colTipoExploracao.Width = 100;

            colPercentualParticipacao.Caption = "Participação (%)";
            colPercentualParticipacao.DisplayFormat.FormatString = "n2";
            colPercentualParticipacao.DisplayFormat.FormatType = FormatType.Numeric;
            colPercentualParticipacao.FieldName = "PercentualParticipacao";
            colPercentualParticipacao.Name = "colPercentualParticipacao";
            colPercentualParticipacao.Visible = true;
            colPercentualParticipacao.VisibleIndex = 8;
            colPercentualParticipacao.Width = 110;

            labelControl2.Location = new System.Drawing.Point(12, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(32, 13);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "Imóvel";

            labelContaLcdpr.Location = new System.Drawing.Point(12, 171);
            labelContaLcdpr.Name = "labelContaLcdpr";
            labelContaLcdpr.Size = new System.Drawing.Size(115, 13);
            labelContaLcdpr.TabIndex = 13;
            labelContaLcdpr.Text = "Conta bancária - LCDPR";

            txtAgenciaLcdpr.EnterMoveNextControl = true;
            txtAgenciaLcdpr.Location = new System.Drawing.Point(187, 190);
            txtAgenciaLcdpr.Name = "txtAgenciaLcdpr";
            txtAgenciaLcdpr.Properties.CharacterCasing = CharacterCasing.Upper;
            txtAgenciaLcdpr.Properties.MaxLength = 60;
            txtAgenciaLcdpr.Properties.ReadOnly = true;
            txtAgenciaLcdpr.Size = new System.Drawing.Size(85, 28);
            txtAgenciaLcdpr.TabIndex = 16;
            txtAgenciaLcdpr.TabStop = false;

            txtBancoLcdpr.EnterMoveNextControl = true;
            txtBancoLcdpr.Location = new System.Drawing.Point(278, 190);
            txtBancoLcdpr.Name = "txtBancoLcdpr";
            txtBancoLcdpr.Properties.CharacterCasing = CharacterCasing.Upper;
            txtBancoLcdpr.Properties.MaxLength = 60;
            txtBancoLcdpr.Properties.ReadOnly = true;
            txtBancoLcdpr.Size = new System.Drawing.Size(141, 28);
            txtBancoLcdpr.TabIndex = 18;
            txtBancoLcdpr.TabStop = false;

            labelBancoLcdpr.Location = new System.Drawing.Point(278, 171);
            labelBancoLcdpr.Name = "labelBancoLcdpr";
            labelBancoLcdpr.Size = new System.Drawing.Size(29, 13);
            labelBancoLcdpr.TabIndex = 17;
            labelBancoLcdpr.Text = "Banco";

            labelAgenciaLcdpr.Location = new System.Drawing.Point(187, 171);
            labelAgenciaLcdpr.Name = "labelAgenciaLcdpr";
            labelAgenciaLcdpr.Size = new System.Drawing.Size(38, 13);
            labelAgenciaLcdpr.TabIndex = 15;
            labelAgenciaLcdpr.Text = "Agência";

            ctlContaBancariaLcdpr.EditValue = "";
            ctlContaBancariaLcdpr.EnterMoveNextControl = true;
            ctlContaBancariaLcdpr.Location = new System.Drawing.Point(12, 190);
            ctlContaBancariaLcdpr.Name = "ctlContaBancariaLcdpr";
            ctlContaBancariaLcdpr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ctlContaBancariaLcdpr.Properties.DisplayMember = "Numero";
            ctlContaBancariaLcdpr.Properties.NullText = "";
            ctlContaBancariaLcdpr.Properties.PopupView = gridView1;
            ctlContaBancariaLcdpr.Properties.ValueMember = "Numero";
            ctlContaBancariaLcdpr.Size = new System.Drawing.Size(169, 28);
            ctlContaBancariaLcdpr.TabIndex = 14;

            gridView1.Columns.AddRange(new GridColumn[]
            {
                gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn6, gridColumn7, gridColumn8
            });
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsNavigation.UseTabKey = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView1.OptionsView.ShowGroupPanel = false;

            gridColumn1.Caption = "Número";
            gridColumn1.FieldName = "Numero";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 100;

            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gridColumn2.Caption = "Nº banco";
            gridColumn2.DisplayFormat.FormatString = "000";
            gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn2.FieldName = "BancoId";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.FixedWidth = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 70;

            gridColumn3.Caption = "Nome";
            gridColumn3.FieldName = "Nome";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 79;

            gridColumn4.Caption = "Agência";
            gridColumn4.FieldName = "Agencia";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.FixedWidth = true;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 70;

            gridColumn6.Caption = "Telefone";
            gridColumn6.FieldName = "AgenciaFone";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.FixedWidth = true;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 4;
            gridColumn6.Width = 100;

            gridColumn7.Caption = "Gerente";
            gridColumn7.FieldName = "AgenciaGerente";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 5;
            gridColumn7.Width = 93;

            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn8.Caption = "Limite";
            gridColumn8.DisplayFormat.FormatString = "n2";
            gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn8.FieldName = "LimiteCredito";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.FixedWidth = true;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 6;
            gridColumn8.Width = 93;

            cboForma.EnterMoveNextControl = true;
            cboForma.Location = new System.Drawing.Point(12, 137);
            cboForma.Name = "cboForma";
            cboForma.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboForma.Properties.Items.AddRange(new object[] { "A mesma conta", "Numerário em trânsito", "Conta diferente" });
            cboForma.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboForma.Size = new System.Drawing.Size(169, 28);
            cboForma.TabIndex = 12;
            cboForma.SelectedIndexChanged += cboForma_SelectedIndexChanged;

            labelControl1.Location = new System.Drawing.Point(12, 118);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(169, 13);
            labelControl1.TabIndex = 11;
            labelControl1.Text = "Tipo de conta bancária para LCDPR";

            labelControl10.Location = new System.Drawing.Point(12, 65);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(148, 13);
            labelControl10.TabIndex = 3;
            labelControl10.Text = "Conta bancária - Contabilidade";

            txtAgenciaCtb.EnterMoveNextControl = true;
            txtAgenciaCtb.Location = new System.Drawing.Point(187, 84);
            txtAgenciaCtb.Name = "txtAgenciaCtb";
            txtAgenciaCtb.Properties.CharacterCasing = CharacterCasing.Upper;
            txtAgenciaCtb.Properties.MaxLength = 60;
            txtAgenciaCtb.Properties.ReadOnly = true;
            txtAgenciaCtb.Size = new System.Drawing.Size(85, 28);
            txtAgenciaCtb.TabIndex = 6;
            txtAgenciaCtb.TabStop = false;

            txtBancoCtb.EnterMoveNextControl = true;
            txtBancoCtb.Location = new System.Drawing.Point(278, 84);
            txtBancoCtb.Name = "txtBancoCtb";
            txtBancoCtb.Properties.CharacterCasing = CharacterCasing.Upper;
            txtBancoCtb.Properties.MaxLength = 60;
            txtBancoCtb.Properties.ReadOnly = true;
            txtBancoCtb.Size = new System.Drawing.Size(141, 28);
            txtBancoCtb.TabIndex = 8;
            txtBancoCtb.TabStop = false;

            labelControl7.Location = new System.Drawing.Point(278, 65);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(29, 13);
            labelControl7.TabIndex = 7;
            labelControl7.Text = "Banco";

            labelControl9.Location = new System.Drawing.Point(187, 65);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(38, 13);
            labelControl9.TabIndex = 5;
            labelControl9.Text = "Agência";

            ctlContaBancariaCtb.EditValue = "";
            ctlContaBancariaCtb.EnterMoveNextControl = true;
            ctlContaBancariaCtb.Location = new System.Drawing.Point(12, 84);
            ctlContaBancariaCtb.Name = "ctlContaBancariaCtb";
            ctlContaBancariaCtb.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ctlContaBancariaCtb.Properties.DisplayMember = "Numero";
            ctlContaBancariaCtb.Properties.NullText = "";
            ctlContaBancariaCtb.Properties.PopupView = searchLookUpEdit1View;
            ctlContaBancariaCtb.Properties.ValueMember = "Numero";
            ctlContaBancariaCtb.Size = new System.Drawing.Size(169, 28);
            ctlContaBancariaCtb.TabIndex = 4;

            searchLookUpEdit1View.Columns.AddRange(new GridColumn[]
            {
                colNumero, colBancoId, gridColumn5, colAgencia, colAgenciaFone, colAgenciaGerente, colLimiteCredito
            });
            searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsBehavior.AllowIncrementalSearch = true;
            searchLookUpEdit1View.OptionsBehavior.AutoPopulateColumns = false;
            searchLookUpEdit1View.OptionsBehavior.Editable = false;
            searchLookUpEdit1View.OptionsCustomization.AllowGroup = false;
            searchLookUpEdit1View.OptionsNavigation.UseTabKey = false;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;

            colNumero.Caption = "Número";
            colNumero.FieldName = "Numero";
            colNumero.Name = "colNumero";
            colNumero.OptionsColumn.FixedWidth = true;
            colNumero.Visible = true;
            colNumero.VisibleIndex = 2;
            colNumero.Width = 100;

            colBancoId.AppearanceCell.Options.UseTextOptions = true;
            colBancoId.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            colBancoId.Caption = "Nº banco";
            colBancoId.DisplayFormat.FormatString = "000";
            colBancoId.DisplayFormat.FormatType = FormatType.Numeric;
            colBancoId.FieldName = "BancoId";
            colBancoId.Name = "colBancoId";
            colBancoId.OptionsColumn.FixedWidth = true;
            colBancoId.Visible = true;
            colBancoId.VisibleIndex = 0;
            colBancoId.Width = 70;

            gridColumn5.Caption = "Nome";
            gridColumn5.FieldName = "Nome";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            gridColumn5.Width = 79;

            colAgencia.Caption = "Agência";
            colAgencia.FieldName = "Agencia";
            colAgencia.Name = "colAgencia";
            colAgencia.OptionsColumn.FixedWidth = true;
            colAgencia.Visible = true;
            colAgencia.VisibleIndex = 1;
            colAgencia.Width = 70;

            colAgenciaFone.Caption = "Telefone";
            colAgenciaFone.FieldName = "AgenciaFone";
            colAgenciaFone.Name = "colAgenciaFone";
            colAgenciaFone.OptionsColumn.FixedWidth = true;
            colAgenciaFone.Visible = true;
            colAgenciaFone.VisibleIndex = 4;
            colAgenciaFone.Width = 100;

            colAgenciaGerente.Caption = "Gerente";
            colAgenciaGerente.FieldName = "AgenciaGerente";
            colAgenciaGerente.Name = "colAgenciaGerente";
            colAgenciaGerente.Visible = true;
            colAgenciaGerente.VisibleIndex = 5;
            colAgenciaGerente.Width = 93;

            colLimiteCredito.AppearanceHeader.Options.UseTextOptions = true;
            colLimiteCredito.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colLimiteCredito.Caption = "Limite";
            colLimiteCredito.DisplayFormat.FormatString = "n2";
            colLimiteCredito.DisplayFormat.FormatType = FormatType.Numeric;
            colLimiteCredito.FieldName = "LimiteCredito";
            colLimiteCredito.Name = "colLimiteCredito";
            colLimiteCredito.OptionsColumn.FixedWidth = true;
            colLimiteCredito.Visible = true;
            colLimiteCredito.VisibleIndex = 6;
            colLimiteCredito.Width = 93;

            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(781, 262);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += btnCancelar_Click;

            btnSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSalvar.Location = new System.Drawing.Point(700, 262);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(75, 26);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "&OK";
            btnSalvar.Click += btnSalvar_Click;

            marqueeProgressBarControl1.Dock = DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(868, 8);
            marqueeProgressBarControl1.TabIndex = 194;
            marqueeProgressBarControl1.Visible = false;

            labelControl3.Location = new System.Drawing.Point(425, 65);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(72, 13);
            labelControl3.TabIndex = 9;
            labelControl3.Text = "Nome da conta";

            txtNomeContaCtb.EnterMoveNextControl = true;
            txtNomeContaCtb.Location = new System.Drawing.Point(425, 84);
            txtNomeContaCtb.Name = "txtNomeContaCtb";
            txtNomeContaCtb.Properties.CharacterCasing = CharacterCasing.Upper;
            txtNomeContaCtb.Properties.MaxLength = 60;
            txtNomeContaCtb.Properties.ReadOnly = true;
            txtNomeContaCtb.Size = new System.Drawing.Size(396, 28);
            txtNomeContaCtb.TabIndex = 10;
            txtNomeContaCtb.TabStop = false;

            labelNomeContaLcdpr.Location = new System.Drawing.Point(425, 171);
            labelNomeContaLcdpr.Name = "labelNomeContaLcdpr";
            labelNomeContaLcdpr.Size = new System.Drawing.Size(72, 13);
            labelNomeContaLcdpr.TabIndex = 19;
            labelNomeContaLcdpr.Text = "Nome da conta";

            txtNomeContaLcdpr.EnterMoveNextControl = true;
            txtNomeContaLcdpr.Location = new System.Drawing.Point(425, 190);
            txtNomeContaLcdpr.Name = "txtNomeContaLcdpr";
            txtNomeContaLcdpr.Properties.CharacterCasing = CharacterCasing.Upper;
            txtNomeContaLcdpr.Properties.MaxLength = 60;
            txtNomeContaLcdpr.Properties.ReadOnly = true;
            txtNomeContaLcdpr.Size = new System.Drawing.Size(396, 28);
            txtNomeContaLcdpr.TabIndex = 20;
            txtNomeContaLcdpr.TabStop = false;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(868, 296);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(groupControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("FormConfiguracaoImportacaoElmeza.IconOptions.Image");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormConfiguracaoImportacaoElmeza";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configuração para importação de lançamentos";
            Load += FormConfiguracaoImportacaoElmeza_Load;

            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)txtImovel.Properties).EndInit();
            ((ISupportInitialize)ctlImovel.Properties).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)txtAgenciaLcdpr.Properties).EndInit();
            ((ISupportInitialize)txtBancoLcdpr.Properties).EndInit();
            ((ISupportInitialize)ctlContaBancariaLcdpr.Properties).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)cboForma.Properties).EndInit();
            ((ISupportInitialize)txtAgenciaCtb.Properties).EndInit();
            ((ISupportInitialize)txtBancoCtb.Properties).EndInit();
            ((ISupportInitialize)ctlContaBancariaCtb.Properties).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((ISupportInitialize)txtNomeContaCtb.Properties).EndInit();
            ((ISupportInitialize)txtNomeContaLcdpr.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
