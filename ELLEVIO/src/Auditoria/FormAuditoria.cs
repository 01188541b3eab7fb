/*
 * A WinForms audit viewer in which the user picks a date range, checks operation types and may
 * enter text, and the apply handler validates these inputs, reads them on the UI thread, runs
 * ControladorAuditoria.Consultar on a background task and binds the returned list to the grid. The
 * Estado property locks the filter inputs and shows the marquee bar while a query runs. Estado is
 * set back to Ocioso whether the query succeeds or fails. Grid focus and selection events, and
 * each reload, fill the read-only details memo from the selected record's Metadados.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ELLEVIO;
using ELLEVIO.Business.Geral;
using ELLEVIO.Model.Sistema;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.Auditoria
{
    /// <summary>
    /// Audit trail screen with the filter panel on the left, the results grid, and the selected
    /// record's Metadados below.
    /// </summary>
    public class FormAuditoria : XtraForm
    {
        /// <summary>
        /// Created once in the constructor, after InitializeComponent, because it wraps
        /// marqueeProgressBarControl1, which must already exist.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Only the Estado setter applies the enabled and visible changes, so writing this field
        /// directly would change the value without updating any control.
        /// </summary>
        private EstadoTela _estado;

        public FormAuditoria()
        {
            // Must run first: the adapter and the grid styling below use controls created here.
            InitializeComponent();
            // The adapter drives the marquee bar, which is shown whenever Estado is not Ocioso.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            grdDados.ConfigureGridControlStyle(false);
        }

        /// <summary>
        /// Ocioso enables the filter inputs and hides the marquee; any other value disables them
        /// and shows it. The grid and details stay usable in both states.
        /// </summary>
        public EstadoTela Estado
        {
            get { return _estado; }
            set
            {
                _estado = value;

                // Both branches list the same seven filter controls, so a new filter control must
                // be added to both or it will stay enabled during a query.
                if (_estado == EstadoTela.Ocioso)
                {
                    _progressInfoAdapter.Visible = false;

                    txtDataInicial.Enabled = true;
                    txtDataFinal.Enabled = true;
                    chkTipos.Enabled = true;
                    btnMarcarTodos.Enabled = true;
                    btnDesmarcarTodos.Enabled = true;
                    txtTextoParaFiltro.Enabled = true;
                    btnAplicarFiltro.Enabled = true;
                }
                else
                {
                    txtDataInicial.Enabled = false;
                    txtDataFinal.Enabled = false;
                    chkTipos.Enabled = false;
                    btnMarcarTodos.Enabled = false;
                    btnDesmarcarTodos.Enabled = false;
                    txtTextoParaFiltro.Enabled = false;
                    btnAplicarFiltro.Enabled = false;

                    _progressInfoAdapter.Visible = true;
                }
            }
        }

        #region Eventos

        private void FormAuditoria_Load(object sender, EventArgs e)
        {
            // The default range covers the last 10 days, ending now.
            txtDataInicial.EditValue = DateTime.Now.AddDays(-10);
            txtDataFinal.EditValue = DateTime.Now;
            // Focus goes to the apply button, so pressing Enter runs the first query with these
            // defaults.
            this.ChangeFocus(btnAplicarFiltro);
        }

        private void FormAuditoria_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private async void btnAplicarFiltro_Click(object sender, EventArgs e)
        {
            // Validar shows its own warning and moves focus, so this handler just returns and
            // Estado stays Ocioso.
            if (!Validar()) return;
            // This disables every filter input, this button included, so a second click can't
            // start another query while this one is awaited.
            Estado = EstadoTela.Executando;

            // Values are read here on the UI thread. The Task.Run lambda below uses only these
            // locals and must not touch the controls.
            var dataInicial = txtDataInicial.EditValue.ToDateTime();
            var dataFinal = txtDataFinal.EditValue.ToDateTime();
            // The editor's CharacterCasing setting upper-cases typed text, so the filter reaches
            // Consultar in upper case.
            var filtro = txtTextoParaFiltro.Text;
            // Validar has already rejected an empty check list, so this list gets at least one
            // entry.
            var tipos = new List<TipoAuditoria>();

            // Only the first two characters of each description are read, so "1 - Inclusão" gives
            // "1 " and "10 - Outros" gives "10". Type numbers must lead the text, stay below 100
            // and match the TipoAuditoria values they are cast to.
            foreach (CheckedListBoxItem op in chkTipos.CheckedItems)
            {
                //obtem o numero do tipo que esta no inicio da descricao.  "1 - Inclusão"
                tipos.Add((TipoAuditoria)op.Description.Substring(0, 2).ToInt());
            }

            try
            {
                //executa a consulta em thread pq é uma operação demorada.
                IList<RegistroAuditoria> registros = await Task.Run(() =>
                {
                    // A new controller is created for each query, and it sees only the values
                    // captured above.
                    return new ControladorAuditoria().Consultar(dataInicial, dataFinal, filtro, tipos);
                });

                txtDetalhes.EditValue = String.Empty;
                grdDados.DataSource = registros;
                grdDados.RefreshDataSource();
                // Runs after the new data source is bound, so the details follow the selection
                // among the new records.
                AtualizarDetalhes();

                // Estado is restored before the "no records" message, so the inputs are already
                // enabled while that message is shown.
                Estado = EstadoTela.Ocioso;

                if (registros.Count == 0)
                {
                    CustomMessageBox.Instance.ShowInformationMessage("Nenhum registro encontrado.");
                }

                this.ChangeFocus(grdDados);
            }
            catch (Exception ex)
            {
                // This handler is async void, so without this catch a failure would escape and
                // leave the screen in Executando with its inputs disabled.
                Estado = EstadoTela.Ocioso;
                // The user sees only the generic message, while the exception itself goes to the
                // log.
                TratadorDeErro.Instancia.RegistrarNoLog(ex);
                CustomMessageBox.Instance.ShowErrorMessage("Ocorreu um erro ao carregar os dados de auditoria.\nTente novamente.");
                this.ChangeFocus(grdDados);
            }            
        }

        /// <summary>
        /// Checks stop at the first failure, which shows a warning and moves focus to that field.
        /// </summary>
        public bool Validar()
        {
            // The designer starts both date editors with an empty string, and a cleared or partly
            // typed mask also fails this check.
            if (!txtDataInicial.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data inicial.");
                this.ChangeFocus(txtDataInicial);
                return false;
            }

            if (!txtDataFinal.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data final.");
                this.ChangeFocus(txtDataFinal);
                return false;
            }

            // Equal dates pass this check, so the Hoje button's identical start and end are
            // accepted.
            if (txtDataInicial.EditValue.ToDateTime() > txtDataFinal.EditValue.ToDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("A data inicial não pode ser maior que a data final.");
                this.ChangeFocus(txtDataInicial);
                return false;
            }

            // This check guarantees that the type list built in btnAplicarFiltro_Click is never
            // empty.
            if (chkTipos.CheckedItems.Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Marque para quais tipos de operações você quer visualizar dados de auditoria.");
                this.ChangeFocus(chkTipos);
                return false;
            }

            return true;
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            chkTipos.CheckAll();
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            // After this, Validar blocks Aplicar until at least one type is checked again.
            chkTipos.UnCheckAll();
        }

        #endregion


        /// <summary>
        /// Focus changes and selection changes both lead to AtualizarDetalhes, which only reads the
        /// selected record and rewrites the memo.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            AtualizarDetalhes();
        }

        private void GridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            AtualizarDetalhes();
        }


        private void btnHoje_Click(object sender, EventArgs e)
        {
            // Start and end get the same instant, which Validar's start-after-end check accepts.
            txtDataInicial.EditValue = DateTime.Now;
            txtDataFinal.EditValue = DateTime.Now;
            this.ChangeFocus(btnAplicarFiltro);
        }

        private void btn7Dias_Click(object sender, EventArgs e)
        {
            // AddDays keeps the current time of day, so at 10:00 on the 15th the start value is
            // 10:00 on the 8th.
            txtDataInicial.EditValue = DateTime.Now.AddDays(-7);
            txtDataFinal.EditValue = DateTime.Now;
            this.ChangeFocus(btnAplicarFiltro);
        }

        private void btn30Dias_Click(object sender, EventArgs e)
        {
            // This works the same way as the 7-day button: at 10:00 on the 31st the start value is
            // 10:00 on the 1st.
            txtDataInicial.EditValue = DateTime.Now.AddDays(-30);
            txtDataFinal.EditValue = DateTime.Now;
            this.ChangeFocus(btnAplicarFiltro);
        }

        private void AtualizarDetalhes()
        {
            // A null record or null Metadados clears the details instead of keeping the previous
            // text.
            var registro = grdDados.GetSelectedItem<RegistroAuditoria>();
            txtDetalhes.Text = registro?.Metadados ?? string.Empty;
        }

        #region Componentes

        /// <summary>
        /// Holds the components registered with it, such as the binding source, and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private BindingSource registroAuditoriaBindingSource;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        internal DevExpress.XtraGrid.GridControl grdDados;
        internal DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        private GridColumn colFilialId;
        private GridColumn colTipo;
        private GridColumn colDataHora;
        /// <summary>
        /// This second column is bound to DataHora, like colDataHora, but shows only HH:mm, while
        /// colDataHora shows the date as dd/MM/yyyy.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn colUsuario;
        private GridColumn colDescricao;
        private GridColumn colComputador;
        private GridColumn colUsuarioWindows;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MemoEdit txtDetalhes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private XtraScrollableControl xtraScrollableControl1;
        private GroupControl groupControl1;
        private SimpleButton btn30Dias;
        private SimpleButton btn7Dias;
        private SimpleButton btnHoje;
        private SimpleButton btnDesmarcarTodos;
        private SimpleButton btnMarcarTodos;
        private SimpleButton btnAplicarFiltro;
        private TextEdit txtTextoParaFiltro;
        private LabelControl labelControl4;
        /// <summary>
        /// All ten items start checked in the designer, so the first query covers every type unless
        /// the user changes the list.
        /// </summary>
        private CheckedListBoxControl chkTipos;
        private LabelControl labelControl3;
        private TextEdit txtDataFinal;
        private LabelControl labelControl1;
        /// <summary>
        /// This is a plain TextEdit with a 00/00/0000 simple mask rather than a date editor, so
        /// Validar's IsDateTime check is what rejects incomplete input.
        /// </summary>
        private TextEdit txtDataInicial;
        private LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed through base.Dispose, so only the components container
            // needs explicit disposal here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, wraps property setting in BeginInit/EndInit and
        /// Suspend/ResumeLayout, and wires all event handlers, including Load, FormClosing and the
        /// grid's SelectionChanged and FocusedRowChanged. GridView1 has AutoPopulateColumns off and
        /// Editable off, so only the eight declared columns appear and rows are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAuditoria));
            registroAuditoriaBindingSource = new BindingSource(components);
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            xtraScrollableControl1 = new XtraScrollableControl();
            groupControl1 = new GroupControl();
            btn30Dias = new SimpleButton();
            btn7Dias = new SimpleButton();
            btnHoje = new SimpleButton();
            btnDesmarcarTodos = new SimpleButton();
            btnMarcarTodos = new SimpleButton();
            btnAplicarFiltro = new SimpleButton();
            txtTextoParaFiltro = new TextEdit();
            labelControl4 = new LabelControl();
            chkTipos = new CheckedListBoxControl();
            labelControl3 = new LabelControl();
            txtDataFinal = new TextEdit();
            labelControl1 = new LabelControl();
            txtDataInicial = new TextEdit();
            labelControl2 = new LabelControl();
            txtDetalhes = new MemoEdit();
            grdDados = new DevExpress.XtraGrid.GridControl();
            GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFilialId = new GridColumn();
            colTipo = new GridColumn();
            colDataHora = new GridColumn();
            gridColumn1 = new GridColumn();
            colUsuario = new GridColumn();
            colDescricao = new GridColumn();
            colComputador = new GridColumn();
            colUsuarioWindows = new GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)registroAuditoriaBindingSource).BeginInit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)txtTextoParaFiltro.Properties).BeginInit();
            ((ISupportInitialize)chkTipos).BeginInit();
            ((ISupportInitialize)txtDataFinal.Properties).BeginInit();
            ((ISupportInitialize)txtDataInicial.Properties).BeginInit();
            ((ISupportInitialize)txtDetalhes.Properties).BeginInit();
            ((ISupportInitialize)grdDados).BeginInit();
            ((ISupportInitialize)GridView1).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // registroAuditoriaBindingSource
            // 
            registroAuditoriaBindingSource.DataSource = typeof(RegistroAuditoria);
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.Dock = DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new Point(0, 0);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 30;
            marqueeProgressBarControl1.Size = new Size(1371, 8);
            marqueeProgressBarControl1.TabIndex = 194;
            marqueeProgressBarControl1.Visible = false;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(xtraScrollableControl1);
            layoutControl1.Controls.Add(txtDetalhes);
            layoutControl1.Controls.Add(grdDados);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 8);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(984, 406, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1371, 689);
            layoutControl1.TabIndex = 195;
            layoutControl1.Text = "layoutControl1";
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(groupControl1);
            xtraScrollableControl1.Location = new Point(11, 11);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new Size(251, 667);
            xtraScrollableControl1.TabIndex = 5;
            // 
            // groupControl1
            // 
            groupControl1.BorderStyle = BorderStyles.NoBorder;
            groupControl1.Controls.Add(btn30Dias);
            groupControl1.Controls.Add(btn7Dias);
            groupControl1.Controls.Add(btnHoje);
            groupControl1.Controls.Add(btnDesmarcarTodos);
            groupControl1.Controls.Add(btnMarcarTodos);
            groupControl1.Controls.Add(btnAplicarFiltro);
            groupControl1.Controls.Add(txtTextoParaFiltro);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(chkTipos);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(txtDataFinal);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(txtDataInicial);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(236, 587);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Filtro";
            // 
            // btn30Dias
            // 
            btn30Dias.ImageOptions.Image = (Image)resources.GetObject("btn30Dias.ImageOptions.Image");
            btn30Dias.Location = new Point(160, 411);
            btn30Dias.Name = "btn30Dias";
            btn30Dias.Size = new Size(69, 26);
            btn30Dias.TabIndex = 8;
            btn30Dias.TabStop = false;
            btn30Dias.Text = "30 dias";
            btn30Dias.Click += new EventHandler(btn30Dias_Click);
            // 
            // btn7Dias
            // 
            btn7Dias.ImageOptions.Image = (Image)resources.GetObject("btn7Dias.ImageOptions.Image");
            btn7Dias.Location = new Point(85, 411);
            btn7Dias.Name = "btn7Dias";
            btn7Dias.Size = new Size(69, 26);
            btn7Dias.TabIndex = 7;
            btn7Dias.TabStop = false;
            btn7Dias.Text = "7 dias";
            btn7Dias.Click += new EventHandler(btn7Dias_Click);
            // 
            // btnHoje
            // 
            btnHoje.ImageOptions.Image = (Image)resources.GetObject("btnHoje.ImageOptions.Image");
            btnHoje.Location = new Point(10, 411);
            btnHoje.Name = "btnHoje";
            btnHoje.Size = new Size(69, 26);
            btnHoje.TabIndex = 6;
            btnHoje.TabStop = false;
            btnHoje.Text = "Hoje";
            btnHoje.Click += new EventHandler(btnHoje_Click);
            // 
            // btnDesmarcarTodos
            // 
            btnDesmarcarTodos.ImageOptions.Image = (Image)resources.GetObject("btnDesmarcarTodos.ImageOptions.Image");
            btnDesmarcarTodos.Location = new Point(117, 444);
            btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            btnDesmarcarTodos.Size = new Size(112, 26);
            btnDesmarcarTodos.TabIndex = 10;
            btnDesmarcarTodos.TabStop = false;
            btnDesmarcarTodos.Text = "Demarcar todos";
            btnDesmarcarTodos.Click += new EventHandler(btnDesmarcarTodos_Click);
            // 
            // btnMarcarTodos
            // 
            btnMarcarTodos.ImageOptions.Image = (Image)resources.GetObject("btnMarcarTodos.ImageOptions.Image");
            btnMarcarTodos.Location = new Point(12, 444);
            btnMarcarTodos.Name = "btnMarcarTodos";
            btnMarcarTodos.Size = new Size(99, 26);
            btnMarcarTodos.TabIndex = 9;
            btnMarcarTodos.TabStop = false;
            btnMarcarTodos.Text = "Marcar todos";
            btnMarcarTodos.Click += new EventHandler(btnMarcarTodos_Click);
            // 
            // btnAplicarFiltro
            // 
            btnAplicarFiltro.ImageOptions.Image = (Image)resources.GetObject("btnAplicarFiltro.ImageOptions.Image");
            btnAplicarFiltro.Location = new Point(117, 549);
            btnAplicarFiltro.Name = "btnAplicarFiltro";
            btnAplicarFiltro.Size = new Size(112, 26);
            btnAplicarFiltro.TabIndex = 13;
            btnAplicarFiltro.Text = "Aplicar   ";
            btnAplicarFiltro.Click += new EventHandler(btnAplicarFiltro_Click);
            // 
            // txtTextoParaFiltro
            // 
            txtTextoParaFiltro.EnterMoveNextControl = true;
            txtTextoParaFiltro.Location = new Point(10, 506);
            txtTextoParaFiltro.Name = "txtTextoParaFiltro";
            txtTextoParaFiltro.Properties.CharacterCasing = CharacterCasing.Upper;
            txtTextoParaFiltro.Size = new Size(219, 28);
            txtTextoParaFiltro.TabIndex = 12;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(10, 487);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(182, 13);
            labelControl4.TabIndex = 11;
            labelControl4.Text = "Procurar no texto do campo detalhes:";
            // 
            // chkTipos
            // 
            chkTipos.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem(null, "1 - Inclusão", CheckState.Checked),
                new CheckedListBoxItem(null, "2 - Alteração", CheckState.Checked),
                new CheckedListBoxItem(null, "3 - Exclusão", CheckState.Checked),
                new CheckedListBoxItem(null, "4 - Exportação", CheckState.Checked),
                new CheckedListBoxItem(null, "5 - Importação", CheckState.Checked),
                new CheckedListBoxItem(null, "6 - Impressão de documentos", CheckState.Checked),
                new CheckedListBoxItem(null, "7 - Operações críticas", CheckState.Checked),
                new CheckedListBoxItem(null, "8 - Aviso", CheckState.Checked),
                new CheckedListBoxItem(null, "9 - Erro", CheckState.Checked),
                new CheckedListBoxItem(null, "10 - Outros", CheckState.Checked)});
            chkTipos.Location = new Point(10, 75);
            chkTipos.Name = "chkTipos";
            chkTipos.Size = new Size(219, 318);
            chkTipos.TabIndex = 5;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new Point(10, 56);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(109, 13);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Tipos de operações";
            // 
            // txtDataFinal
            // 
            txtDataFinal.EditValue = "";
            txtDataFinal.EnterMoveNextControl = true;
            txtDataFinal.Location = new Point(118, 22);
            txtDataFinal.Name = "txtDataFinal";
            txtDataFinal.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtDataFinal.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtDataFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDataFinal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            txtDataFinal.Properties.MaskSettings.Set("mask", "00/00/0000");
            txtDataFinal.Size = new Size(111, 28);
            txtDataFinal.TabIndex = 3;
            txtDataFinal.Tag = "DataEmissao|TwoWay|None||DateTime";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(120, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(54, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Data final";
            // 
            // txtDataInicial
            // 
            txtDataInicial.EditValue = "";
            txtDataInicial.EnterMoveNextControl = true;
            txtDataInicial.Location = new Point(10, 22);
            txtDataInicial.Name = "txtDataInicial";
            txtDataInicial.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtDataInicial.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtDataInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDataInicial.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            txtDataInicial.Properties.MaskSettings.Set("mask", "00/00/0000");
            txtDataInicial.Size = new Size(102, 28);
            txtDataInicial.TabIndex = 1;
            txtDataInicial.Tag = "DataEmissao|TwoWay|None||DateTime";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new Point(12, 3);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(62, 13);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "Data inicial";
            // 
            // txtDetalhes
            // 
            txtDetalhes.Location = new Point(268, 446);
            txtDetalhes.Name = "txtDetalhes";
            txtDetalhes.Properties.Appearance.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDetalhes.Properties.Appearance.Options.UseFont = true;
            txtDetalhes.Properties.ReadOnly = true;
            txtDetalhes.Size = new Size(1092, 232);
            txtDetalhes.StyleController = layoutControl1;
            txtDetalhes.TabIndex = 1;
            // 
            // grdDados
            // 
            grdDados.Cursor = Cursors.Default;
            grdDados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdDados.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdDados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdDados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdDados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdDados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdDados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdDados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdDados.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            grdDados.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdDados.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            grdDados.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdDados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdDados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grdDados.EmbeddedNavigator.ShowToolTips = false;
            grdDados.Location = new Point(268, 11);
            grdDados.LookAndFeel.UseWindowsXPTheme = true;
            grdDados.MainView = GridView1;
            grdDados.Name = "grdDados";
            grdDados.Size = new Size(1092, 410);
            grdDados.TabIndex = 0;
            grdDados.UseEmbeddedNavigator = true;
            grdDados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                GridView1});
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new GridColumn[] {
                colFilialId,
                colTipo,
                colDataHora,
                gridColumn1,
                colUsuario,
                colDescricao,
                colComputador,
                colUsuarioWindows});
            GridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            GridView1.GridControl = grdDados;
            GridView1.Name = "GridView1";
            GridView1.OptionsBehavior.AllowIncrementalSearch = true;
            GridView1.OptionsBehavior.AutoPopulateColumns = false;
            GridView1.OptionsBehavior.Editable = false;
            GridView1.OptionsCustomization.AllowGroup = false;
            GridView1.OptionsNavigation.UseTabKey = false;
            GridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            GridView1.OptionsView.ColumnAutoWidth = false;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(GridView1_SelectionChanged);
            GridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView1_FocusedRowChanged);
            // 
            // colFilialId
            // 
            colFilialId.AppearanceCell.Options.UseTextOptions = true;
            colFilialId.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            colFilialId.Caption = "Filial";
            colFilialId.FieldName = "FilialId";
            colFilialId.Name = "colFilialId";
            colFilialId.Visible = true;
            colFilialId.VisibleIndex = 1;
            // 
            // colTipo
            // 
            colTipo.FieldName = "Tipo";
            colTipo.Name = "colTipo";
            colTipo.Visible = true;
            colTipo.VisibleIndex = 0;
            colTipo.Width = 150;
            // 
            // colDataHora
            // 
            colDataHora.Caption = "Data";
            colDataHora.DisplayFormat.FormatString = "dd/MM/yyyy";
            colDataHora.DisplayFormat.FormatType = FormatType.DateTime;
            colDataHora.FieldName = "DataHora";
            colDataHora.Name = "colDataHora";
            colDataHora.Visible = true;
            colDataHora.VisibleIndex = 2;
            colDataHora.Width = 91;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Hora";
            gridColumn1.DisplayFormat.FormatString = "HH:mm";
            gridColumn1.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn1.FieldName = "DataHora";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 3;
            // 
            // colUsuario
            // 
            colUsuario.Caption = "Usuário";
            colUsuario.FieldName = "Usuario";
            colUsuario.Name = "colUsuario";
            colUsuario.Visible = true;
            colUsuario.VisibleIndex = 4;
            colUsuario.Width = 100;
            // 
            // colDescricao
            // 
            colDescricao.Caption = "Descrição";
            colDescricao.FieldName = "Descricao";
            colDescricao.Name = "colDescricao";
            colDescricao.Visible = true;
            colDescricao.VisibleIndex = 5;
            colDescricao.Width = 403;
            // 
            // colComputador
            // 
            colComputador.FieldName = "Computador";
            colComputador.Name = "colComputador";
            colComputador.Visible = true;
            colComputador.VisibleIndex = 6;
            colComputador.Width = 190;
            // 
            // colUsuarioWindows
            // 
            colUsuarioWindows.Caption = "Usuário S.O.";
            colUsuarioWindows.FieldName = "UsuarioWindows";
            colUsuarioWindows.Name = "colUsuarioWindows";
            colUsuarioWindows.Visible = true;
            colUsuarioWindows.VisibleIndex = 7;
            colUsuarioWindows.Width = 164;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem1});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            Root.Size = new Size(1371, 689);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = grdDados;
            layoutControlItem2.CustomizationFormText = "Registros:";
            layoutControlItem2.Location = new Point(257, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(1098, 416);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtDetalhes;
            layoutControlItem3.Location = new Point(257, 416);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(1098, 257);
            layoutControlItem3.Text = "Detalhes:";
            layoutControlItem3.TextLocation = Locations.Top;
            layoutControlItem3.TextSize = new Size(46, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = xtraScrollableControl1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(257, 0);
            layoutControlItem1.MinSize = new Size(257, 7);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(257, 673);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // FormAuditoria
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1371, 697);
            Controls.Add(layoutControl1);
            Controls.Add(marqueeProgressBarControl1);
            IconOptions.Image = (Image)resources.GetObject("FormAuditoria.IconOptions.Image");
            Name = "FormAuditoria";
            Text = " Auditoria";
            FormClosing += new FormClosingEventHandler(FormAuditoria_FormClosing);
            Load += new EventHandler(FormAuditoria_Load);
            ((ISupportInitialize)registroAuditoriaBindingSource).EndInit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            xtraScrollableControl1.ResumeLayout(false);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)txtTextoParaFiltro.Properties).EndInit();
            ((ISupportInitialize)chkTipos).EndInit();
            ((ISupportInitialize)txtDataFinal.Properties).EndInit();
            ((ISupportInitialize)txtDataInicial.Properties).EndInit();
            ((ISupportInitialize)txtDetalhes.Properties).EndInit();
            ((ISupportInitialize)grdDados).EndInit();
            ((ISupportInitialize)GridView1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
