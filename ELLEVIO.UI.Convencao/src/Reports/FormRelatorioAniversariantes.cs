/*
 * Collects a church, a position and a day/month range, then queries the members whose birthdays
 * fall in that range. On load, the church and position lists are read on a worker thread and then
 * bound on the UI thread to two search lookups, each paired with a read-only text box. Clicking
 * the view button checks both dates, copies the current selections into fields, and runs the
 * member query on a worker thread. Those fields are how the UI thread hands data to the worker.
 * Any exception goes to TratadorDeErro: a failed load closes the form, while a failed query
 * re-enables the buttons for another try.
 */
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace ELLEVIO.UI.Convencao.Reports;
/// <summary>
/// Birthday-range dialog. The lookup lists load on a worker thread, and the visible progress bar
/// also serves as the busy flag that blocks closing.
/// </summary>
public class FormRelatorioAniversariantes : XtraForm, ITelaRelatorio
{
    /// <summary>
    /// Filled by CarregarDependenciasAsync and null until that finishes; PopularDependencias hands
    /// them to the lookup controllers.
    /// </summary>
    private IList<Cargo> _listaCargos;
    private IList<ClsConvencaoIgrejaDto> _listaIgrejas;
    private readonly IProgressInfoAdapter _progressInfoAdapter;
    private IList<MembroDto> _lista;
    /// <summary>
    /// These three are written in btnVisualizar_Click before ProcessarAsync starts, and
    /// ListarAniversariantes reads them on the worker thread.
    /// </summary>
    private ClsConvencaoIgrejaDto _igreja;
    private Cargo _cargo;
    private PeriodoAniversario _periodo;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnCancelar;
    private DevExpress.XtraEditors.SimpleButton btnVisualizar;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    public DevExpress.XtraEditors.TextEdit txtNomeIgreja;
    public DevExpress.XtraEditors.SearchLookUpEdit ctlIgreja;
    private System.Windows.Forms.BindingSource igrejaBindingSource;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
    private DevExpress.XtraGrid.Columns.GridColumn colIgrejaId;
    private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
    private DevExpress.XtraGrid.Columns.GridColumn colCidade;
    private DevExpress.XtraEditors.LabelControl labelControl40;
    public DevExpress.XtraEditors.SearchLookUpEdit ctlCargo;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
    private DevExpress.XtraGrid.Columns.GridColumn colCargoId1;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao3;
    private DevExpress.XtraGrid.Columns.GridColumn colSigla;
    public DevExpress.XtraEditors.TextEdit txtDescricaoCargo;
    private System.Windows.Forms.BindingSource cargoBindingSource;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit txtPeriodoFinal;
    private DevExpress.XtraEditors.TextEdit txtPeriodoInicial;
    /// <summary>
    /// Assigned only in PopularDependencias, so they are null until Form_Load's await completes;
    /// btnVisualizar stays disabled until then, which keeps btnVisualizar_Click from reading them
    /// too early.
    /// </summary>
    private IDXSearchLookUpEditController<ClsConvencaoIgrejaDto> IgrejaLookupController { get; set; }
    private IDXSearchLookUpEditController<Cargo> CargoLookupController { get; set; }
    public FormRelatorioAniversariantes()
    {
        InitializeComponent();
        // This is created after InitializeComponent, since the progress control exists only from
        // then on.
        _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
    }
    /// <summary>
    /// An exception escaping an async void handler would not reach any caller, so the try/catch
    /// here must handle every load and bind failure.
    /// </summary>
    private async void Form_Load(object sender, EventArgs e)
    {
        // The buttons stay disabled until the lookups are bound, so no report can be requested
        // before the lists are loaded.
        btnCancelar.Enabled = false;
        btnVisualizar.Enabled = false;
        _progressInfoAdapter.Visible = true;
        try
        {
            await CarregarDependenciasAsync();
            PopularDependencias();
            _progressInfoAdapter.Visible = false;
            btnCancelar.Enabled = true;
            btnVisualizar.Enabled = true;
            this.ChangeFocus(ctlIgreja);
        }
        catch (Exception ex)
        {
            // A failed load leaves the lookups unbound, so the dialog is closed instead of left
            // open; the bar is hidden first so Form_Closing allows that Close.
            TratadorDeErro.Instancia.Tratar(ex);
            _progressInfoAdapter.Visible = false;
            this.Close();
        }
    }
    private void Form_Closing(object sender, FormClosingEventArgs e)
    {
        // Closing is refused while background work runs, so the form stays open until the awaited
        // work returns.
        if (_progressInfoAdapter.Visible)
        {
            // Cancel is only ever set to true, so once the bar is hidden a close proceeds
            // normally.
            e.Cancel = true;
        }
    }
    private async void btnVisualizar_Click(object sender, EventArgs e)
    {
        // An untouched box keeps the EditValue "" set in InitializeComponent, which fails the
        // length test below.
        var periodoInicialEditValue = txtPeriodoInicial.EditValue.ToStringOrEmpty();
        var periodoFinalEditValue = txtPeriodoFinal.EditValue.ToStringOrEmpty();
        // The "00/00" mask yields "dd/mm", so any length other than 5 means a partly filled date.
        // For example, "26/12" gives day 26 and month 12 below.
        if (periodoInicialEditValue.Length != 5 || periodoFinalEditValue.Length != 5)
        {
            CustomMessageBox.Instance.ShowWarningMessage("Período inválido.");
            this.ChangeFocus(txtPeriodoInicial);
            return;
        }
        _periodo = new PeriodoAniversario();
        _periodo.DiaInicial = periodoInicialEditValue.Substring(startIndex: 0, length: 2).ToShort(); //26/12
        // Substring from index 3 takes the remaining two characters and skips the slash at index
        // 2, so "26/12" yields 12.
        _periodo.MesInicial = periodoInicialEditValue.Substring(startIndex: 3).ToShort();
        _periodo.DiaFinal = periodoFinalEditValue.Substring(startIndex: 0, length: 2).ToShort();
        _periodo.MesFinal = periodoFinalEditValue.Substring(startIndex: 3).ToShort();
        // The checks above only cover the text's shape. Day and month ranges are judged by
        // EhValido.
        if (!_periodo.EhValido())
        {
            CustomMessageBox.Instance.ShowWarningMessage("Período inválido.");
            this.ChangeFocus(txtPeriodoInicial);
            return;
        }
        // Selections are read here on the UI thread because ListarAniversariantes runs on a worker
        // thread and must not touch controls.
        _igreja = IgrejaLookupController.GetSelectedItem();
        _cargo = CargoLookupController.GetSelectedItem();
        // Disabling both buttons before the await stops a second click from starting another query
        // while one is running.
        btnVisualizar.Enabled = false;
        btnCancelar.Enabled = false;
        _progressInfoAdapter.Visible = true;
        try
        {
            await ProcessarAsync();
            // The progress bar must be hidden before Close, or Form_Closing would cancel the
            // close.
            _progressInfoAdapter.Visible = false;
            // Hiding first keeps the dialog off screen while Visualizar runs; Close then ends the
            // dialog once it returns.
            this.Hide();
            this.Visualizar();
            this.Close();
        }
        catch (Exception ex)
        {
            // On failure the dialog stays open with the inputs as entered, and both buttons are
            // enabled again so the user can retry or cancel.
            TratadorDeErro.Instancia.Tratar(ex);
            _progressInfoAdapter.Visible = false;
            btnVisualizar.Enabled = true;
            btnCancelar.Enabled = true;
        }
    }
    private void btnCancelar_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }
    public async System.Threading.Tasks.Task CarregarDependenciasAsync()
    {
        // Both lists are filled off the UI thread. They are bound to controls only after the
        // await, in PopularDependencias.
        await System.Threading.Tasks.Task.Run(() =>
        {
            // ToList runs both queries and holds their results before the unit of work is
            // disposed; only the church controller receives it. The sorting fixes the order the
            // lookups display.
            using (var uow = new UnidadeDeTrabalho())
            {
                _listaIgrejas = new ControladorIgrejaDto(uow).ListarTodosComPermissao().OrderBy(x => x.RazaoSocial).ToList();
                _listaCargos = new ControladorCargo().Consultar().OrderBy(x => x.Descricao).ToList();
            }
        });
    }
    /// <summary>
    /// This binds controls, so it must run on the UI thread, and only after
    /// CarregarDependenciasAsync has filled both lists.
    /// </summary>
    public void PopularDependencias()
    {
        // Each controller links a search lookup to its read-only text box, storing IgrejaId or
        // CargoId as the value and showing RazaoSocial or Descricao as the text.
        IgrejaLookupController = new DXSearchLookUpEditController<ClsConvencaoIgrejaDto>();
        IgrejaLookupController
            .Control(ctlIgreja)
            .ValueProperty(x => x.IgrejaId)
            .TextProperty(x => x.RazaoSocial)
            .TextControl(txtNomeIgreja)
            .DisplayLenght(3)
            .UpdateDataSource(_listaIgrejas);

        CargoLookupController = new DXSearchLookUpEditController<Cargo>();
        CargoLookupController
            .Control(ctlCargo)
            .ValueProperty(x => x.CargoId)
            .TextProperty(x => x.Descricao)
            .TextControl(txtDescricaoCargo)
            .DisplayLenght(2)
            .UpdateDataSource(_listaCargos);
    }
    public async System.Threading.Tasks.Task ProcessarAsync()
    {
        // An exception thrown inside ListarAniversariantes is rethrown at this await, and from
        // there at the await in btnVisualizar_Click, whose catch handles it.
        await System.Threading.Tasks.Task.Run(ListarAniversariantes);
    }
    private void ListarAniversariantes()
    {
        // A church or position left unselected is sent as id 0.
        _lista = new ControladorMembroDto().ListarAniversariantes(_igreja?.IgrejaId ?? 0, _cargo?.CargoId ?? 0, _periodo);
    }
    public void Visualizar()
    {
    }
    /// <summary>
    /// Components are released only on an explicit dispose with disposing true, and only if
    /// components is set; base.Dispose runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the layout. A tab control with no header holds the church, position and period
    /// inputs. The marquee bar is docked at the top and starts hidden, and the two buttons sit at
    /// the bottom right. It also attaches the Load, FormClosing and both Click handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelatorioAniversariantes));
        this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
        this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.txtPeriodoFinal = new DevExpress.XtraEditors.TextEdit();
        this.txtPeriodoInicial = new DevExpress.XtraEditors.TextEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.txtDescricaoCargo = new DevExpress.XtraEditors.TextEdit();
        this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
        this.ctlCargo = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colCargoId1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescricao3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSigla = new DevExpress.XtraGrid.Columns.GridColumn();
        this.txtNomeIgreja = new DevExpress.XtraEditors.TextEdit();
        this.ctlIgreja = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.igrejaBindingSource = new System.Windows.Forms.BindingSource();
        this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIgrejaId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.cargoBindingSource = new System.Windows.Forms.BindingSource();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.xtraTabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtPeriodoFinal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPeriodoInicial.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoCargo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCargo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNomeIgreja.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlIgreja.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.igrejaBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cargoBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // btnCancelar
        // 
        this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancelar.Location = new System.Drawing.Point(445, 217);
        this.btnCancelar.Name = "btnCancelar";
        this.btnCancelar.Size = new System.Drawing.Size(75, 26);
        this.btnCancelar.TabIndex = 2;
        this.btnCancelar.Text = "&Cancelar";
        this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
        // 
        // btnVisualizar
        // 
        this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnVisualizar.Location = new System.Drawing.Point(364, 217);
        this.btnVisualizar.Name = "btnVisualizar";
        this.btnVisualizar.Size = new System.Drawing.Size(75, 26);
        this.btnVisualizar.TabIndex = 1;
        this.btnVisualizar.Text = "&Visualizar";
        this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
        // 
        // xtraTabControl1
        // 
        this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
        this.xtraTabControl1.Name = "xtraTabControl1";
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
        this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        this.xtraTabControl1.Size = new System.Drawing.Size(508, 196);
        this.xtraTabControl1.TabIndex = 0;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.xtraTabPage1});
        // 
        // xtraTabPage1
        // 
        this.xtraTabPage1.Controls.Add(this.txtPeriodoFinal);
        this.xtraTabPage1.Controls.Add(this.txtPeriodoInicial);
        this.xtraTabPage1.Controls.Add(this.labelControl2);
        this.xtraTabPage1.Controls.Add(this.txtDescricaoCargo);
        this.xtraTabPage1.Controls.Add(this.labelControl40);
        this.xtraTabPage1.Controls.Add(this.ctlCargo);
        this.xtraTabPage1.Controls.Add(this.txtNomeIgreja);
        this.xtraTabPage1.Controls.Add(this.ctlIgreja);
        this.xtraTabPage1.Controls.Add(this.labelControl1);
        this.xtraTabPage1.Name = "xtraTabPage1";
        this.xtraTabPage1.Size = new System.Drawing.Size(506, 194);
        this.xtraTabPage1.Text = "Geral";
        // 
        // txtPeriodoFinal
        // 
        this.txtPeriodoFinal.EditValue = "";
        this.txtPeriodoFinal.EnterMoveNextControl = true;
        this.txtPeriodoFinal.Location = new System.Drawing.Point(106, 141);
        this.txtPeriodoFinal.Name = "txtPeriodoFinal";
        this.txtPeriodoFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtPeriodoFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtPeriodoFinal.Properties.Mask.EditMask = "00/00";
        this.txtPeriodoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
        this.txtPeriodoFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtPeriodoFinal.Size = new System.Drawing.Size(84, 28);
        this.txtPeriodoFinal.TabIndex = 8;
        // 
        // txtPeriodoInicial
        // 
        this.txtPeriodoInicial.EditValue = "";
        this.txtPeriodoInicial.EnterMoveNextControl = true;
        this.txtPeriodoInicial.Location = new System.Drawing.Point(16, 141);
        this.txtPeriodoInicial.Name = "txtPeriodoInicial";
        this.txtPeriodoInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtPeriodoInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtPeriodoInicial.Properties.Mask.EditMask = "00/00";
        this.txtPeriodoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
        this.txtPeriodoInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtPeriodoInicial.Size = new System.Drawing.Size(84, 28);
        this.txtPeriodoInicial.TabIndex = 7;
        // 
        // labelControl2
        // 
        this.labelControl2.Location = new System.Drawing.Point(16, 122);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(36, 13);
        this.labelControl2.TabIndex = 6;
        this.labelControl2.Text = "Período";
        // 
        // txtDescricaoCargo
        // 
        this.txtDescricaoCargo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtDescricaoCargo.EnterMoveNextControl = true;
        this.txtDescricaoCargo.Location = new System.Drawing.Point(106, 88);
        this.txtDescricaoCargo.Name = "txtDescricaoCargo";
        this.txtDescricaoCargo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtDescricaoCargo.Properties.ReadOnly = true;
        this.txtDescricaoCargo.Size = new System.Drawing.Size(387, 28);
        this.txtDescricaoCargo.TabIndex = 5;
        this.txtDescricaoCargo.TabStop = false;
        this.txtDescricaoCargo.Tag = "";
        // 
        // labelControl40
        // 
        this.labelControl40.Location = new System.Drawing.Point(16, 69);
        this.labelControl40.Name = "labelControl40";
        this.labelControl40.Size = new System.Drawing.Size(29, 13);
        this.labelControl40.TabIndex = 3;
        this.labelControl40.Text = "Cargo";
        // 
        // ctlCargo
        // 
        this.ctlCargo.EditValue = "";
        this.ctlCargo.EnterMoveNextControl = true;
        this.ctlCargo.Location = new System.Drawing.Point(16, 88);
        this.ctlCargo.Name = "ctlCargo";
        this.ctlCargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ctlCargo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.ctlCargo.Properties.DisplayMember = "CargoId";
        this.ctlCargo.Properties.NullText = "";
        this.ctlCargo.Properties.PopupView = this.gridView6;
        this.ctlCargo.Properties.ValueMember = "CargoId";
        this.ctlCargo.Size = new System.Drawing.Size(84, 28);
        this.ctlCargo.TabIndex = 4;
        this.ctlCargo.Tag = "CargoId|TwoWay|ValueNotZero|Informe o cargo exercido pelo membro.";
        // 
        // gridView6
        // 
        this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colCargoId1,
        this.colDescricao3,
        this.colSigla});
        this.gridView6.DetailHeight = 200;
        this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView6.Name = "gridView6";
        this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView6.OptionsView.ShowGroupPanel = false;
        // 
        // colCargoId1
        // 
        this.colCargoId1.AppearanceCell.Options.UseTextOptions = true;
        this.colCargoId1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.colCargoId1.Caption = "Código";
        this.colCargoId1.DisplayFormat.FormatString = "00";
        this.colCargoId1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colCargoId1.FieldName = "CargoId";
        this.colCargoId1.Name = "colCargoId1";
        this.colCargoId1.OptionsColumn.FixedWidth = true;
        this.colCargoId1.Visible = true;
        this.colCargoId1.VisibleIndex = 0;
        // 
        // colDescricao3
        // 
        this.colDescricao3.Caption = "Descrição";
        this.colDescricao3.FieldName = "Descricao";
        this.colDescricao3.Name = "colDescricao3";
        this.colDescricao3.Visible = true;
        this.colDescricao3.VisibleIndex = 1;
        this.colDescricao3.Width = 234;
        // 
        // colSigla
        // 
        this.colSigla.Caption = "Sigla";
        this.colSigla.FieldName = "Sigla";
        this.colSigla.Name = "colSigla";
        this.colSigla.OptionsColumn.FixedWidth = true;
        this.colSigla.Visible = true;
        this.colSigla.VisibleIndex = 2;
        this.colSigla.Width = 120;
        // 
        // txtNomeIgreja
        // 
        this.txtNomeIgreja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtNomeIgreja.EnterMoveNextControl = true;
        this.txtNomeIgreja.Location = new System.Drawing.Point(106, 35);
        this.txtNomeIgreja.Name = "txtNomeIgreja";
        this.txtNomeIgreja.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtNomeIgreja.Properties.ReadOnly = true;
        this.txtNomeIgreja.Size = new System.Drawing.Size(387, 28);
        this.txtNomeIgreja.TabIndex = 2;
        this.txtNomeIgreja.TabStop = false;
        this.txtNomeIgreja.Tag = "";
        // 
        // ctlIgreja
        // 
        this.ctlIgreja.EditValue = "";
        this.ctlIgreja.EnterMoveNextControl = true;
        this.ctlIgreja.Location = new System.Drawing.Point(16, 35);
        this.ctlIgreja.Name = "ctlIgreja";
        this.ctlIgreja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ctlIgreja.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.ctlIgreja.Properties.DataSource = this.igrejaBindingSource;
        this.ctlIgreja.Properties.DisplayMember = "IgrejaId";
        this.ctlIgreja.Properties.PopupView = this.gridView5;
        this.ctlIgreja.Properties.ValueMember = "IgrejaId";
        this.ctlIgreja.Size = new System.Drawing.Size(84, 28);
        this.ctlIgreja.TabIndex = 1;
        this.ctlIgreja.Tag = "IgrejaId|TwoWay|ValueNotZero|Informe a igreja à qual o membro está ligado.";
        // 
        // igrejaBindingSource
        // 
        this.igrejaBindingSource.DataSource = typeof(ELLEVIO.Model.Convencao.Dto.ClsConvencaoIgrejaDto);
        // 
        // gridView5
        // 
        this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIgrejaId,
        this.colRazaoSocial,
        this.colCidade});
        this.gridView5.DetailHeight = 200;
        this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView5.Name = "gridView5";
        this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView5.OptionsView.ShowGroupPanel = false;
        // 
        // colIgrejaId
        // 
        this.colIgrejaId.AppearanceCell.Options.UseTextOptions = true;
        this.colIgrejaId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.colIgrejaId.Caption = "Código";
        this.colIgrejaId.DisplayFormat.FormatString = "000";
        this.colIgrejaId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colIgrejaId.FieldName = "IgrejaId";
        this.colIgrejaId.Name = "colIgrejaId";
        this.colIgrejaId.OptionsColumn.FixedWidth = true;
        this.colIgrejaId.Visible = true;
        this.colIgrejaId.VisibleIndex = 0;
        // 
        // colRazaoSocial
        // 
        this.colRazaoSocial.Caption = "Nome da igreja";
        this.colRazaoSocial.FieldName = "RazaoSocial";
        this.colRazaoSocial.Name = "colRazaoSocial";
        this.colRazaoSocial.Visible = true;
        this.colRazaoSocial.VisibleIndex = 1;
        // 
        // colCidade
        // 
        this.colCidade.Caption = "Cidade";
        this.colCidade.FieldName = "Cidade";
        this.colCidade.Name = "colCidade";
        this.colCidade.Visible = true;
        this.colCidade.VisibleIndex = 2;
        // 
        // labelControl1
        // 
        this.labelControl1.Location = new System.Drawing.Point(16, 16);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(29, 13);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Igreja";
        // 
        // marqueeProgressBarControl1
        // 
        this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.marqueeProgressBarControl1.EditValue = 0;
        this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
        this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
        this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
        this.marqueeProgressBarControl1.Size = new System.Drawing.Size(531, 8);
        this.marqueeProgressBarControl1.TabIndex = 194;
        this.marqueeProgressBarControl1.Visible = false;
        // 
        // FormRelatorioAniversariantes
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(531, 251);
        this.Controls.Add(this.marqueeProgressBarControl1);
        this.Controls.Add(this.xtraTabControl1);
        this.Controls.Add(this.btnVisualizar);
        this.Controls.Add(this.btnCancelar);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormRelatorioAniversariantes.IconOptions.Image")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FormRelatorioAniversariantes";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Listagem de aniversariantes";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
        this.Load += new System.EventHandler(this.Form_Load);
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        this.xtraTabPage1.ResumeLayout(false);
        this.xtraTabPage1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtPeriodoFinal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPeriodoInicial.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoCargo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCargo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNomeIgreja.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlIgreja.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.igrejaBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cargoBindingSource)).EndInit();
        this.ResumeLayout(false);
    }
}
