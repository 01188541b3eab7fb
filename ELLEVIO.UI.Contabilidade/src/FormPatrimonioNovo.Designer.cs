using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ELLEVIO.UI.Contabilidade
{
    public partial class FormPatrimonioNovo
    {
        private System.ComponentModel.Container components;
        internal Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private TextEdit txtCodigo;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private TextEdit txtDescricao;
        private LabelControl labelControl2;
        public SearchLookUpEdit ctlPessoa;
        private GridView gridView3;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn2;
        private GridColumn gridColumn5;
        public TextEdit txtPessoa;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        public SearchLookUpEdit ctlGrupo;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        public TextEdit txtDescricaoGrupo;
        private LabelControl labelControl4;
        internal DevExpress.XtraGrid.GridControl grdDepreciacoes;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn colIndice;
        private GridColumn colData;
        private GridColumn colValor;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private TextEdit txtDataCadastro;
        private TextEdit txtDataAquisicao;
        private TextEdit txtValorAquisicaoIndice;
        private LabelControl labelControl8;
        private TextEdit txtValorAquisicaoMoedaCorrente;
        private TextEdit txtValorDepreciacaoAnteriorIndice;
        private LabelControl labelControl10;
        private TextEdit txtValorDepreciacaoAnteriorMoedaCorrente;
        private LabelControl labelControl9;
        public TextEdit txtTipoBaixa;
        private LabelControl labelControl12;
        private TextEdit txtDataBaixa;
        private LabelControl labelControl11;
        private TextEdit txtValorResidualIndice;
        private LabelControl labelControl16;
        private TextEdit txtValorResidualMoedaCorrente;
        private LabelControl labelControl15;
        public TextEdit txtDepreciacaoAcumulada;
        private LabelControl labelControl14;
        public TextEdit txtTaxaAnual;
        private LabelControl labelControl13;
        public SearchLookUpEdit ctlIndice;
        private GridView gridView4;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        public TextEdit txtIndiceDescricao;
        private LabelControl labelControl17;
         
        
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPatrimonioNovo));
            Panel2 = new System.Windows.Forms.Panel();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            ctlIndice = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            txtIndiceDescricao = new DevExpress.XtraEditors.TextEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            txtValorResidualIndice = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            txtValorResidualMoedaCorrente = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            txtDepreciacaoAcumulada = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            txtTaxaAnual = new DevExpress.XtraEditors.TextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            txtTipoBaixa = new DevExpress.XtraEditors.TextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            txtDataBaixa = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            txtValorDepreciacaoAnteriorIndice = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            txtValorDepreciacaoAnteriorMoedaCorrente = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            txtValorAquisicaoIndice = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            txtValorAquisicaoMoedaCorrente = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtDataCadastro = new DevExpress.XtraEditors.TextEdit();
            txtDataAquisicao = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ctlGrupo = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            txtDescricaoGrupo = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ctlPessoa = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPessoa = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtCodigo = new DevExpress.XtraEditors.TextEdit();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            grdDepreciacoes = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIndice = new DevExpress.XtraGrid.Columns.GridColumn();
            colData = new DevExpress.XtraGrid.Columns.GridColumn();
            colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlIndice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIndiceDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtValorResidualIndice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValorResidualMoedaCorrente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDepreciacaoAcumulada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxaAnual.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTipoBaixa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataBaixa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtValorDepreciacaoAnteriorIndice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValorDepreciacaoAnteriorMoedaCorrente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValorAquisicaoIndice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValorAquisicaoMoedaCorrente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataCadastro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataAquisicao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlGrupo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricaoGrupo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlPessoa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPessoa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdDepreciacoes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            //
            //Panel2
            //
            Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(681, 1);
            Panel2.TabIndex = 77;
            //
            //xtraTabControl1
            //
            xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(658, 540);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			xtraTabPage1,
			xtraTabPage2});
            //
            //xtraTabPage1
            //
            xtraTabPage1.Controls.Add(labelControl17);
            xtraTabPage1.Controls.Add(ctlIndice);
            xtraTabPage1.Controls.Add(txtIndiceDescricao);
            xtraTabPage1.Controls.Add(groupControl2);
            xtraTabPage1.Controls.Add(groupControl1);
            xtraTabPage1.Controls.Add(ctlGrupo);
            xtraTabPage1.Controls.Add(txtDescricaoGrupo);
            xtraTabPage1.Controls.Add(labelControl4);
            xtraTabPage1.Controls.Add(ctlPessoa);
            xtraTabPage1.Controls.Add(txtPessoa);
            xtraTabPage1.Controls.Add(labelControl3);
            xtraTabPage1.Controls.Add(txtDescricao);
            xtraTabPage1.Controls.Add(labelControl2);
            xtraTabPage1.Controls.Add(labelControl1);
            xtraTabPage1.Controls.Add(txtCodigo);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(656, 509);
            xtraTabPage1.Text = "Dados do bem";
            //
            //labelControl17
            //
            labelControl17.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl17.Appearance.Options.UseFont = true;
            labelControl17.Location = new System.Drawing.Point(101, 16);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(35, 13);
            labelControl17.TabIndex = 2;
            labelControl17.Text = "Índice";
            //
            //ctlIndice
            //
            ctlIndice.EditValue = "";
            ctlIndice.EnterMoveNextControl = true;
            ctlIndice.Location = new System.Drawing.Point(101, 35);
            ctlIndice.Name = "ctlIndice";
            ctlIndice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ctlIndice.Properties.DisplayMember = "CodigoReduzidoFormatado";
            ctlIndice.Properties.NullText = "";
            ctlIndice.Properties.PopupView = gridView4;
            ctlIndice.Properties.ValueMember = "ContaContabilId";
            ctlIndice.Size = new System.Drawing.Size(76, 28);
            ctlIndice.TabIndex = 3;
            //
            //gridView4
            //
            gridView4.Columns.AddRange(new GridColumn[] {
			gridColumn9,
			gridColumn10,
			gridColumn11,
			gridColumn12});
            gridView4.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsBehavior.AllowIncrementalSearch = true;
            gridView4.OptionsBehavior.AutoPopulateColumns = false;
            gridView4.OptionsBehavior.Editable = false;
            gridView4.OptionsCustomization.AllowGroup = false;
            gridView4.OptionsNavigation.UseTabKey = false;
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView4.OptionsView.ShowGroupPanel = false;
            //
            //gridColumn9
            //
            gridColumn9.Caption = "Código";
            gridColumn9.FieldName = "CodigoContaFormatado";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.FixedWidth = true;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 0;
            gridColumn9.Width = 130;
            //
            //gridColumn10
            //
            gridColumn10.Caption = "Cód. reduzido";
            gridColumn10.FieldName = "CodigoReduzidoFormatado";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.FixedWidth = true;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 1;
            gridColumn10.Width = 100;
            //
            //gridColumn11
            //
            gridColumn11.Caption = "Título";
            gridColumn11.FieldName = "Titulo";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 2;
            gridColumn11.Width = 340;
            //
            //gridColumn12
            //
            gridColumn12.FieldName = "Sinal";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.FixedWidth = true;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 3;
            gridColumn12.Width = 80;
            //
            //txtIndiceDescricao
            //
            txtIndiceDescricao.EnterMoveNextControl = true;
            txtIndiceDescricao.Location = new System.Drawing.Point(183, 35);
            txtIndiceDescricao.Name = "txtIndiceDescricao";
            txtIndiceDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtIndiceDescricao.Properties.MaxLength = 60;
            txtIndiceDescricao.Properties.ReadOnly = true;
            txtIndiceDescricao.Size = new System.Drawing.Size(455, 28);
            txtIndiceDescricao.TabIndex = 4;
            txtIndiceDescricao.TabStop = false;
            //
            //groupControl2
            //
            groupControl2.Controls.Add(txtValorResidualIndice);
            groupControl2.Controls.Add(labelControl16);
            groupControl2.Controls.Add(txtValorResidualMoedaCorrente);
            groupControl2.Controls.Add(labelControl15);
            groupControl2.Controls.Add(txtDepreciacaoAcumulada);
            groupControl2.Controls.Add(labelControl14);
            groupControl2.Controls.Add(txtTaxaAnual);
            groupControl2.Controls.Add(labelControl13);
            groupControl2.Controls.Add(txtTipoBaixa);
            groupControl2.Controls.Add(labelControl12);
            groupControl2.Controls.Add(txtDataBaixa);
            groupControl2.Controls.Add(labelControl11);
            groupControl2.Location = new System.Drawing.Point(330, 228);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(308, 268);
            groupControl2.TabIndex = 14;
            groupControl2.Text = "Situação do bem";
            //
            //txtValorResidualIndice
            //
            txtValorResidualIndice.EditValue = "0";
            txtValorResidualIndice.EnterMoveNextControl = true;
            txtValorResidualIndice.Location = new System.Drawing.Point(16, 210);
            txtValorResidualIndice.Name = "txtValorResidualIndice";
            txtValorResidualIndice.Properties.Appearance.Options.UseTextOptions = true;
            txtValorResidualIndice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtValorResidualIndice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorResidualIndice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorResidualIndice.Properties.Mask.EditMask = "n2";
            txtValorResidualIndice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValorResidualIndice.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorResidualIndice.Properties.ReadOnly = true;
            txtValorResidualIndice.Size = new System.Drawing.Size(273, 28);
            txtValorResidualIndice.TabIndex = 11;
            //
            //labelControl16
            //
            labelControl16.Location = new System.Drawing.Point(16, 191);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(119, 13);
            labelControl16.TabIndex = 10;
            labelControl16.Text = "Valor residual (em índice)";
            //
            //txtValorResidualMoedaCorrente
            //
            txtValorResidualMoedaCorrente.EditValue = "0";
            txtValorResidualMoedaCorrente.EnterMoveNextControl = true;
            txtValorResidualMoedaCorrente.Location = new System.Drawing.Point(16, 157);
            txtValorResidualMoedaCorrente.Name = "txtValorResidualMoedaCorrente";
            txtValorResidualMoedaCorrente.Properties.Appearance.Options.UseTextOptions = true;
            txtValorResidualMoedaCorrente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtValorResidualMoedaCorrente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorResidualMoedaCorrente.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorResidualMoedaCorrente.Properties.Mask.EditMask = "n2";
            txtValorResidualMoedaCorrente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValorResidualMoedaCorrente.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorResidualMoedaCorrente.Properties.ReadOnly = true;
            txtValorResidualMoedaCorrente.Size = new System.Drawing.Size(273, 28);
            txtValorResidualMoedaCorrente.TabIndex = 9;
            //
            //labelControl15
            //
            labelControl15.Location = new System.Drawing.Point(16, 138);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(168, 13);
            labelControl15.TabIndex = 8;
            labelControl15.Text = "Valor residual (em moeda corrente)";
            //
            //txtDepreciacaoAcumulada
            //
            txtDepreciacaoAcumulada.EditValue = "0,00%";
            txtDepreciacaoAcumulada.EnterMoveNextControl = true;
            txtDepreciacaoAcumulada.Location = new System.Drawing.Point(107, 104);
            txtDepreciacaoAcumulada.Name = "txtDepreciacaoAcumulada";
            txtDepreciacaoAcumulada.Properties.Appearance.Options.UseTextOptions = true;
            txtDepreciacaoAcumulada.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtDepreciacaoAcumulada.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDepreciacaoAcumulada.Properties.MaxLength = 60;
            txtDepreciacaoAcumulada.Properties.ReadOnly = true;
            txtDepreciacaoAcumulada.Size = new System.Drawing.Size(182, 28);
            txtDepreciacaoAcumulada.TabIndex = 7;
            txtDepreciacaoAcumulada.TabStop = false;
            //
            //labelControl14
            //
            labelControl14.Location = new System.Drawing.Point(107, 85);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(135, 13);
            labelControl14.TabIndex = 6;
            labelControl14.Text = "Depreciação acumulada (%)";
            //
            //txtTaxaAnual
            //
            txtTaxaAnual.EnterMoveNextControl = true;
            txtTaxaAnual.Location = new System.Drawing.Point(16, 104);
            txtTaxaAnual.Name = "txtTaxaAnual";
            txtTaxaAnual.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTaxaAnual.Properties.MaxLength = 60;
            txtTaxaAnual.Properties.ReadOnly = true;
            txtTaxaAnual.Size = new System.Drawing.Size(85, 28);
            txtTaxaAnual.TabIndex = 5;
            txtTaxaAnual.TabStop = false;
            //
            //labelControl13
            //
            labelControl13.Location = new System.Drawing.Point(16, 85);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(75, 13);
            labelControl13.TabIndex = 4;
            labelControl13.Text = "Taxa anual (%)";
            //
            //txtTipoBaixa
            //
            txtTipoBaixa.EnterMoveNextControl = true;
            txtTipoBaixa.Location = new System.Drawing.Point(107, 51);
            txtTipoBaixa.Name = "txtTipoBaixa";
            txtTipoBaixa.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTipoBaixa.Properties.MaxLength = 60;
            txtTipoBaixa.Properties.ReadOnly = true;
            txtTipoBaixa.Size = new System.Drawing.Size(182, 28);
            txtTipoBaixa.TabIndex = 3;
            txtTipoBaixa.TabStop = false;
            //
            //labelControl12
            //
            labelControl12.Location = new System.Drawing.Point(107, 32);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(64, 13);
            labelControl12.TabIndex = 2;
            labelControl12.Text = "Tipo da baixa";
            //
            //txtDataBaixa
            //
            txtDataBaixa.EditValue = "";
            txtDataBaixa.EnterMoveNextControl = true;
            txtDataBaixa.Location = new System.Drawing.Point(16, 51);
            txtDataBaixa.Name = "txtDataBaixa";
            txtDataBaixa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDataBaixa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDataBaixa.Properties.Mask.EditMask = "00/00/0000";
            txtDataBaixa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtDataBaixa.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDataBaixa.Properties.ReadOnly = true;
            txtDataBaixa.Size = new System.Drawing.Size(85, 28);
            txtDataBaixa.TabIndex = 1;
            //
            //labelControl11
            //
            labelControl11.Location = new System.Drawing.Point(16, 32);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(67, 13);
            labelControl11.TabIndex = 0;
            labelControl11.Text = "Data da baixa";
            //
            //groupControl1
            //
            groupControl1.Controls.Add(txtValorDepreciacaoAnteriorIndice);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(txtValorDepreciacaoAnteriorMoedaCorrente);
            groupControl1.Controls.Add(labelControl9);
            groupControl1.Controls.Add(txtValorAquisicaoIndice);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(txtValorAquisicaoMoedaCorrente);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(txtDataCadastro);
            groupControl1.Controls.Add(txtDataAquisicao);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Location = new System.Drawing.Point(16, 228);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(308, 268);
            groupControl1.TabIndex = 13;
            groupControl1.Text = "Dados da aquisição";
            //
            //txtValorDepreciacaoAnteriorIndice
            //
            txtValorDepreciacaoAnteriorIndice.EditValue = "0";
            txtValorDepreciacaoAnteriorIndice.EnterMoveNextControl = true;
            txtValorDepreciacaoAnteriorIndice.Location = new System.Drawing.Point(16, 210);
            txtValorDepreciacaoAnteriorIndice.Name = "txtValorDepreciacaoAnteriorIndice";
            txtValorDepreciacaoAnteriorIndice.Properties.Appearance.Options.UseTextOptions = true;
            txtValorDepreciacaoAnteriorIndice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtValorDepreciacaoAnteriorIndice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorDepreciacaoAnteriorIndice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorDepreciacaoAnteriorIndice.Properties.Mask.EditMask = "n6";
            txtValorDepreciacaoAnteriorIndice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValorDepreciacaoAnteriorIndice.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorDepreciacaoAnteriorIndice.Size = new System.Drawing.Size(273, 28);
            txtValorDepreciacaoAnteriorIndice.TabIndex = 11;
            //
            //labelControl10
            //
            labelControl10.Location = new System.Drawing.Point(16, 191);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(164, 13);
            labelControl10.TabIndex = 10;
            labelControl10.Text = "Valor depreciação anterior (índice)";
            //
            //txtValorDepreciacaoAnteriorMoedaCorrente
            //
            txtValorDepreciacaoAnteriorMoedaCorrente.EditValue = "0";
            txtValorDepreciacaoAnteriorMoedaCorrente.EnterMoveNextControl = true;
            txtValorDepreciacaoAnteriorMoedaCorrente.Location = new System.Drawing.Point(16, 157);
            txtValorDepreciacaoAnteriorMoedaCorrente.Name = "txtValorDepreciacaoAnteriorMoedaCorrente";
            txtValorDepreciacaoAnteriorMoedaCorrente.Properties.Appearance.Options.UseTextOptions = true;
            txtValorDepreciacaoAnteriorMoedaCorrente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtValorDepreciacaoAnteriorMoedaCorrente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorDepreciacaoAnteriorMoedaCorrente.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorDepreciacaoAnteriorMoedaCorrente.Properties.Mask.EditMask = "n2";
            txtValorDepreciacaoAnteriorMoedaCorrente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValorDepreciacaoAnteriorMoedaCorrente.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorDepreciacaoAnteriorMoedaCorrente.Size = new System.Drawing.Size(273, 28);
            txtValorDepreciacaoAnteriorMoedaCorrente.TabIndex = 9;
            //
            //labelControl9
            //
            labelControl9.Location = new System.Drawing.Point(16, 138);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(213, 13);
            labelControl9.TabIndex = 8;
            labelControl9.Text = "Valor depreciação anterior (moeda corrente)";
            //
            //txtValorAquisicaoIndice
            //
            txtValorAquisicaoIndice.EditValue = "0";
            txtValorAquisicaoIndice.EnterMoveNextControl = true;
            txtValorAquisicaoIndice.Location = new System.Drawing.Point(183, 104);
            txtValorAquisicaoIndice.Name = "txtValorAquisicaoIndice";
            txtValorAquisicaoIndice.Properties.Appearance.Options.UseTextOptions = true;
            txtValorAquisicaoIndice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtValorAquisicaoIndice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorAquisicaoIndice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorAquisicaoIndice.Properties.Mask.EditMask = "n2";
            txtValorAquisicaoIndice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValorAquisicaoIndice.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorAquisicaoIndice.Size = new System.Drawing.Size(106, 28);
            txtValorAquisicaoIndice.TabIndex = 7;
            //
            //labelControl8
            //
            labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new System.Drawing.Point(183, 85);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(98, 13);
            labelControl8.TabIndex = 6;
            labelControl8.Text = "Valor (em índice)";
            //
            //txtValorAquisicaoMoedaCorrente
            //
            txtValorAquisicaoMoedaCorrente.EditValue = "0";
            txtValorAquisicaoMoedaCorrente.EnterMoveNextControl = true;
            txtValorAquisicaoMoedaCorrente.Location = new System.Drawing.Point(16, 104);
            txtValorAquisicaoMoedaCorrente.Name = "txtValorAquisicaoMoedaCorrente";
            txtValorAquisicaoMoedaCorrente.Properties.Appearance.Options.UseTextOptions = true;
            txtValorAquisicaoMoedaCorrente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtValorAquisicaoMoedaCorrente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorAquisicaoMoedaCorrente.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValorAquisicaoMoedaCorrente.Properties.Mask.EditMask = "n2";
            txtValorAquisicaoMoedaCorrente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValorAquisicaoMoedaCorrente.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorAquisicaoMoedaCorrente.Size = new System.Drawing.Size(161, 28);
            txtValorAquisicaoMoedaCorrente.TabIndex = 5;
            //
            //labelControl7
            //
            labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Location = new System.Drawing.Point(16, 85);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(150, 13);
            labelControl7.TabIndex = 4;
            labelControl7.Text = "Valor (em moeda corrente)";
            //
            //labelControl6
            //
            labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(126, 32);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(80, 13);
            labelControl6.TabIndex = 2;
            labelControl6.Text = "Data cadastro";
            //
            //txtDataCadastro
            //
            txtDataCadastro.EditValue = "";
            txtDataCadastro.EnterMoveNextControl = true;
            txtDataCadastro.Location = new System.Drawing.Point(126, 51);
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDataCadastro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDataCadastro.Properties.Mask.EditMask = "00/00/0000";
            txtDataCadastro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtDataCadastro.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDataCadastro.Size = new System.Drawing.Size(86, 28);
            txtDataCadastro.TabIndex = 3;
            //
            //txtDataAquisicao
            //
            txtDataAquisicao.EditValue = "";
            txtDataAquisicao.EnterMoveNextControl = true;
            txtDataAquisicao.Location = new System.Drawing.Point(16, 51);
            txtDataAquisicao.Name = "txtDataAquisicao";
            txtDataAquisicao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDataAquisicao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDataAquisicao.Properties.Mask.EditMask = "00/00/0000";
            txtDataAquisicao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtDataAquisicao.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDataAquisicao.Size = new System.Drawing.Size(104, 28);
            txtDataAquisicao.TabIndex = 1;
            //
            //labelControl5
            //
            labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(16, 32);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(90, 13);
            labelControl5.TabIndex = 0;
            labelControl5.Text = "Data da compra";
            //
            //ctlGrupo
            //
            ctlGrupo.EditValue = "";
            ctlGrupo.EnterMoveNextControl = true;
            ctlGrupo.Location = new System.Drawing.Point(16, 194);
            ctlGrupo.Name = "ctlGrupo";
            ctlGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ctlGrupo.Properties.DisplayMember = "PessoaId";
            ctlGrupo.Properties.NullText = "";
            ctlGrupo.Properties.PopupView = gridView1;
            ctlGrupo.Properties.ValueMember = "PessoaId";
            ctlGrupo.Size = new System.Drawing.Size(79, 28);
            ctlGrupo.TabIndex = 11;
            //
            //gridView1
            //
            gridView1.Columns.AddRange(new GridColumn[] {
			gridColumn1,
			gridColumn6,
			gridColumn7,
			gridColumn8});
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            //
            //gridColumn1
            //
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn1.Caption = "Código";
            gridColumn1.DisplayFormat.FormatString = "00000";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.FieldName = "PessoaId";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 80;
            //
            //gridColumn6
            //
            gridColumn6.Caption = "Razão social";
            gridColumn6.FieldName = "RazaoSocial";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 1;
            gridColumn6.Width = 300;
            //
            //gridColumn7
            //
            gridColumn7.Caption = "CPF / CNPJ";
            gridColumn7.FieldName = "CpfCnpj";
            gridColumn7.MinWidth = 130;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.FixedWidth = true;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 2;
            gridColumn7.Width = 130;
            //
            //gridColumn8
            //
            gridColumn8.Caption = "Nome fantasia";
            gridColumn8.FieldName = "NomeFantasia";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 3;
            gridColumn8.Width = 300;
            //
            //txtDescricaoGrupo
            //
            txtDescricaoGrupo.EnterMoveNextControl = true;
            txtDescricaoGrupo.Location = new System.Drawing.Point(101, 194);
            txtDescricaoGrupo.Name = "txtDescricaoGrupo";
            txtDescricaoGrupo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDescricaoGrupo.Properties.MaxLength = 60;
            txtDescricaoGrupo.Properties.ReadOnly = true;
            txtDescricaoGrupo.Size = new System.Drawing.Size(537, 28);
            txtDescricaoGrupo.TabIndex = 12;
            txtDescricaoGrupo.TabStop = false;
            //
            //labelControl4
            //
            labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(16, 175);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(34, 13);
            labelControl4.TabIndex = 10;
            labelControl4.Text = "Grupo";
            //
            //ctlPessoa
            //
            ctlPessoa.EditValue = "";
            ctlPessoa.EnterMoveNextControl = true;
            ctlPessoa.Location = new System.Drawing.Point(16, 141);
            ctlPessoa.Name = "ctlPessoa";
            ctlPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ctlPessoa.Properties.DisplayMember = "PessoaId";
            ctlPessoa.Properties.NullText = "";
            ctlPessoa.Properties.PopupView = gridView3;
            ctlPessoa.Properties.ValueMember = "PessoaId";
            ctlPessoa.Size = new System.Drawing.Size(79, 28);
            ctlPessoa.TabIndex = 8;
            //
            //gridView3
            //
            gridView3.Columns.AddRange(new GridColumn[] {
			gridColumn3,
			gridColumn4,
			gridColumn2,
			gridColumn5});
            gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ColumnAutoWidth = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            //
            //gridColumn3
            //
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn3.Caption = "Código";
            gridColumn3.DisplayFormat.FormatString = "00000";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "PessoaId";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.FixedWidth = true;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            gridColumn3.Width = 80;
            //
            //gridColumn4
            //
            gridColumn4.Caption = "Razão social";
            gridColumn4.FieldName = "RazaoSocial";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 300;
            //
            //gridColumn2
            //
            gridColumn2.Caption = "CPF / CNPJ";
            gridColumn2.FieldName = "CpfCnpj";
            gridColumn2.MinWidth = 130;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.FixedWidth = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 130;
            //
            //gridColumn5
            //
            gridColumn5.Caption = "Nome fantasia";
            gridColumn5.FieldName = "NomeFantasia";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            gridColumn5.Width = 300;
            //
            //txtPessoa
            //
            txtPessoa.EnterMoveNextControl = true;
            txtPessoa.Location = new System.Drawing.Point(101, 141);
            txtPessoa.Name = "txtPessoa";
            txtPessoa.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPessoa.Properties.MaxLength = 60;
            txtPessoa.Properties.ReadOnly = true;
            txtPessoa.Size = new System.Drawing.Size(537, 28);
            txtPessoa.TabIndex = 9;
            txtPessoa.TabStop = false;
            //
            //labelControl3
            //
            labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(16, 122);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(65, 13);
            labelControl3.TabIndex = 7;
            labelControl3.Text = "Fornecedor";
            //
            //txtDescricao
            //
            txtDescricao.Location = new System.Drawing.Point(16, 88);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDescricao.Properties.MaxLength = 60;
            txtDescricao.Size = new System.Drawing.Size(622, 28);
            txtDescricao.TabIndex = 6;
            //
            //labelControl2
            //
            labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(16, 69);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(57, 13);
            labelControl2.TabIndex = 5;
            labelControl2.Text = "Descrição";
            //
            //labelControl1
            //
            labelControl1.Location = new System.Drawing.Point(16, 16);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(33, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Código";
            //
            //txtCodigo
            //
            txtCodigo.Location = new System.Drawing.Point(16, 35);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(79, 28);
            txtCodigo.TabIndex = 1;
            //
            //xtraTabPage2
            //
            xtraTabPage2.Controls.Add(grdDepreciacoes);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(656, 510);
            xtraTabPage2.Text = "Depreciações";
            //
            //grdDepreciacoes
            //
            grdDepreciacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            grdDepreciacoes.Cursor = System.Windows.Forms.Cursors.Default;
            grdDepreciacoes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdDepreciacoes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grdDepreciacoes.EmbeddedNavigator.ShowToolTips = false;
            grdDepreciacoes.Location = new System.Drawing.Point(16, 16);
            grdDepreciacoes.LookAndFeel.UseWindowsXPTheme = true;
            grdDepreciacoes.MainView = gridView2;
            grdDepreciacoes.Name = "grdDepreciacoes";
            grdDepreciacoes.Size = new System.Drawing.Size(622, 387);
            grdDepreciacoes.TabIndex = 1;
            grdDepreciacoes.UseEmbeddedNavigator = true;
            grdDepreciacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			gridView2});
            //
            //gridView2
            //
            gridView2.Columns.AddRange(new GridColumn[] {
			colIndice,
			colData,
			colValor});
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.GridControl = grdDepreciacoes;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            gridView2.OptionsBehavior.AutoPopulateColumns = false;
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsCustomization.AllowGroup = false;
            gridView2.OptionsNavigation.UseTabKey = false;
            gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            //
            //colIndice
            //
            colIndice.Caption = "Índice";
            colIndice.FieldName = "Indice.Descricao";
            colIndice.Name = "colIndice";
            colIndice.Visible = true;
            colIndice.VisibleIndex = 0;
            colIndice.Width = 200;
            //
            //colData
            //
            colData.FieldName = "Data";
            colData.Name = "colData";
            colData.OptionsColumn.FixedWidth = true;
            colData.Visible = true;
            colData.VisibleIndex = 1;
            colData.Width = 100;
            //
            //colValor
            //
            colValor.AppearanceHeader.Options.UseTextOptions = true;
            colValor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValor.DisplayFormat.FormatString = "n6";
            colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValor.FieldName = "Valor";
            colValor.Name = "colValor";
            colValor.Visible = true;
            colValor.VisibleIndex = 2;
            colValor.Width = 150;
            //
            //btnCancelar
            //
            btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(595, 561);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            //
            //btnSalvar
            //
            btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSalvar.Location = new System.Drawing.Point(514, 561);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(75, 26);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "&Salvar";
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            //
            //marqueeProgressBarControl1
            //
            marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 1);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(681, 8);
            marqueeProgressBarControl1.TabIndex = 193;
            marqueeProgressBarControl1.Visible = false;
            //
            //FormPatrimonioNovo
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(681, 595);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(xtraTabControl1);
            Controls.Add(Panel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FormPatrimonioNovo.IconOptions.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPatrimonioNovo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Bem patrimonial";
            Load += new System.EventHandler(Form_Load);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ctlIndice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIndiceDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtValorResidualIndice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValorResidualMoedaCorrente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDepreciacaoAcumulada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxaAnual.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTipoBaixa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataBaixa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtValorDepreciacaoAnteriorIndice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValorDepreciacaoAnteriorMoedaCorrente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValorAquisicaoIndice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValorAquisicaoMoedaCorrente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataCadastro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataAquisicao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlGrupo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricaoGrupo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlPessoa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPessoa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdDepreciacoes).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
