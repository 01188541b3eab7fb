using System.ComponentModel;

namespace ELLEVIO.UI.Associacao
{
    partial class FormReportMensalidadesEmAberto
    {
        private System.Windows.Forms.BindingSource bindingSourceExercicio;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportMensalidadesEmAberto));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtMesInicial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMesFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctlExercicio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceExercicio = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExercicioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaVencimentoMes12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAberto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMesInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMesFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlExercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExercicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(274, 178);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.Location = new System.Drawing.Point(193, 178);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(337, 157);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtMesInicial);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.txtMesFinal);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.ctlExercicio);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(335, 155);
            this.xtraTabPage1.Text = "Filtro";
            // 
            // txtMesInicial
            // 
            this.txtMesInicial.EditValue = "1";
            this.txtMesInicial.EnterMoveNextControl = true;
            this.txtMesInicial.Location = new System.Drawing.Point(155, 65);
            this.txtMesInicial.Name = "txtMesInicial";
            this.txtMesInicial.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMesInicial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtMesInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMesInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMesInicial.Properties.Mask.EditMask = "n0";
            this.txtMesInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMesInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMesInicial.Properties.MaxLength = 2;
            this.txtMesInicial.Size = new System.Drawing.Size(65, 28);
            this.txtMesInicial.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(85, 106);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Mês final";
            // 
            // txtMesFinal
            // 
            this.txtMesFinal.EditValue = "12";
            this.txtMesFinal.EnterMoveNextControl = true;
            this.txtMesFinal.Location = new System.Drawing.Point(155, 99);
            this.txtMesFinal.Name = "txtMesFinal";
            this.txtMesFinal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMesFinal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtMesFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMesFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMesFinal.Properties.Mask.EditMask = "n0";
            this.txtMesFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMesFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMesFinal.Properties.MaxLength = 2;
            this.txtMesFinal.Size = new System.Drawing.Size(65, 28);
            this.txtMesFinal.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(85, 72);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(58, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Mês inicial";
            // 
            // ctlExercicio
            // 
            this.ctlExercicio.EditValue = "";
            this.ctlExercicio.EnterMoveNextControl = true;
            this.ctlExercicio.Location = new System.Drawing.Point(155, 24);
            this.ctlExercicio.Name = "ctlExercicio";
            this.ctlExercicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlExercicio.Properties.DataSource = this.bindingSourceExercicio;
            this.ctlExercicio.Properties.DisplayMember = "ExercicioId";
            this.ctlExercicio.Properties.NullText = "";
            this.ctlExercicio.Properties.PopupView = this.gridView2;
            this.ctlExercicio.Properties.ValueMember = "ExercicioId";
            this.ctlExercicio.Size = new System.Drawing.Size(65, 28);
            this.ctlExercicio.TabIndex = 1;
            // 
            // bindingSourceExercicio
            // 
            this.bindingSourceExercicio.DataSource = typeof(ELLEVIO.Model.Associacao.Exercicio);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExercicioId,
            this.colDiaVencimentoMes01,
            this.colDiaVencimentoMes02,
            this.colDiaVencimentoMes03,
            this.colDiaVencimentoMes04,
            this.colDiaVencimentoMes05,
            this.colDiaVencimentoMes06,
            this.colDiaVencimentoMes07,
            this.colDiaVencimentoMes08,
            this.colDiaVencimentoMes09,
            this.colDiaVencimentoMes10,
            this.colDiaVencimentoMes11,
            this.colDiaVencimentoMes12,
            this.colAberto});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colExercicioId
            // 
            this.colExercicioId.AppearanceCell.Options.UseTextOptions = true;
            this.colExercicioId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colExercicioId.Caption = "Exercício";
            this.colExercicioId.DisplayFormat.FormatString = "0000";
            this.colExercicioId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExercicioId.FieldName = "ExercicioId";
            this.colExercicioId.Name = "colExercicioId";
            this.colExercicioId.OptionsColumn.FixedWidth = true;
            this.colExercicioId.Visible = true;
            this.colExercicioId.VisibleIndex = 0;
            this.colExercicioId.Width = 100;
            // 
            // colDiaVencimentoMes01
            // 
            this.colDiaVencimentoMes01.Caption = "Janeiro";
            this.colDiaVencimentoMes01.FieldName = "DiaVencimentoMes01";
            this.colDiaVencimentoMes01.Name = "colDiaVencimentoMes01";
            this.colDiaVencimentoMes01.Visible = true;
            this.colDiaVencimentoMes01.VisibleIndex = 1;
            this.colDiaVencimentoMes01.Width = 49;
            // 
            // colDiaVencimentoMes02
            // 
            this.colDiaVencimentoMes02.Caption = "Fevereiro";
            this.colDiaVencimentoMes02.FieldName = "DiaVencimentoMes02";
            this.colDiaVencimentoMes02.Name = "colDiaVencimentoMes02";
            this.colDiaVencimentoMes02.Visible = true;
            this.colDiaVencimentoMes02.VisibleIndex = 2;
            this.colDiaVencimentoMes02.Width = 49;
            // 
            // colDiaVencimentoMes03
            // 
            this.colDiaVencimentoMes03.Caption = "Março";
            this.colDiaVencimentoMes03.FieldName = "DiaVencimentoMes03";
            this.colDiaVencimentoMes03.Name = "colDiaVencimentoMes03";
            this.colDiaVencimentoMes03.Visible = true;
            this.colDiaVencimentoMes03.VisibleIndex = 3;
            this.colDiaVencimentoMes03.Width = 49;
            // 
            // colDiaVencimentoMes04
            // 
            this.colDiaVencimentoMes04.Caption = "Abril";
            this.colDiaVencimentoMes04.FieldName = "DiaVencimentoMes04";
            this.colDiaVencimentoMes04.Name = "colDiaVencimentoMes04";
            this.colDiaVencimentoMes04.Visible = true;
            this.colDiaVencimentoMes04.VisibleIndex = 4;
            this.colDiaVencimentoMes04.Width = 49;
            // 
            // colDiaVencimentoMes05
            // 
            this.colDiaVencimentoMes05.Caption = "Maio";
            this.colDiaVencimentoMes05.FieldName = "DiaVencimentoMes05";
            this.colDiaVencimentoMes05.Name = "colDiaVencimentoMes05";
            this.colDiaVencimentoMes05.Visible = true;
            this.colDiaVencimentoMes05.VisibleIndex = 5;
            this.colDiaVencimentoMes05.Width = 49;
            // 
            // colDiaVencimentoMes06
            // 
            this.colDiaVencimentoMes06.Caption = "Junho";
            this.colDiaVencimentoMes06.FieldName = "DiaVencimentoMes06";
            this.colDiaVencimentoMes06.Name = "colDiaVencimentoMes06";
            this.colDiaVencimentoMes06.Visible = true;
            this.colDiaVencimentoMes06.VisibleIndex = 6;
            this.colDiaVencimentoMes06.Width = 49;
            // 
            // colDiaVencimentoMes07
            // 
            this.colDiaVencimentoMes07.Caption = "Julho";
            this.colDiaVencimentoMes07.FieldName = "DiaVencimentoMes07";
            this.colDiaVencimentoMes07.Name = "colDiaVencimentoMes07";
            this.colDiaVencimentoMes07.Visible = true;
            this.colDiaVencimentoMes07.VisibleIndex = 7;
            this.colDiaVencimentoMes07.Width = 49;
            // 
            // colDiaVencimentoMes08
            // 
            this.colDiaVencimentoMes08.Caption = "Agosto";
            this.colDiaVencimentoMes08.FieldName = "DiaVencimentoMes08";
            this.colDiaVencimentoMes08.Name = "colDiaVencimentoMes08";
            this.colDiaVencimentoMes08.Visible = true;
            this.colDiaVencimentoMes08.VisibleIndex = 8;
            this.colDiaVencimentoMes08.Width = 49;
            // 
            // colDiaVencimentoMes09
            // 
            this.colDiaVencimentoMes09.Caption = "Setembro";
            this.colDiaVencimentoMes09.FieldName = "DiaVencimentoMes09";
            this.colDiaVencimentoMes09.Name = "colDiaVencimentoMes09";
            this.colDiaVencimentoMes09.Visible = true;
            this.colDiaVencimentoMes09.VisibleIndex = 9;
            this.colDiaVencimentoMes09.Width = 49;
            // 
            // colDiaVencimentoMes10
            // 
            this.colDiaVencimentoMes10.Caption = "Outubro";
            this.colDiaVencimentoMes10.FieldName = "DiaVencimentoMes10";
            this.colDiaVencimentoMes10.Name = "colDiaVencimentoMes10";
            this.colDiaVencimentoMes10.Visible = true;
            this.colDiaVencimentoMes10.VisibleIndex = 10;
            this.colDiaVencimentoMes10.Width = 49;
            // 
            // colDiaVencimentoMes11
            // 
            this.colDiaVencimentoMes11.Caption = "Novembro";
            this.colDiaVencimentoMes11.FieldName = "DiaVencimentoMes11";
            this.colDiaVencimentoMes11.Name = "colDiaVencimentoMes11";
            this.colDiaVencimentoMes11.Visible = true;
            this.colDiaVencimentoMes11.VisibleIndex = 11;
            this.colDiaVencimentoMes11.Width = 49;
            // 
            // colDiaVencimentoMes12
            // 
            this.colDiaVencimentoMes12.Caption = "Dezembro";
            this.colDiaVencimentoMes12.FieldName = "DiaVencimentoMes12";
            this.colDiaVencimentoMes12.Name = "colDiaVencimentoMes12";
            this.colDiaVencimentoMes12.Visible = true;
            this.colDiaVencimentoMes12.VisibleIndex = 12;
            this.colDiaVencimentoMes12.Width = 49;
            // 
            // colAberto
            // 
            this.colAberto.Caption = "Aberto?";
            this.colAberto.FieldName = "Aberto";
            this.colAberto.Name = "colAberto";
            this.colAberto.Visible = true;
            this.colAberto.VisibleIndex = 13;
            this.colAberto.Width = 65;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(85, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Exercício";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(360, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormReportMensalidadesEmAberto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 212);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormReportMensalidadesEmAberto.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportMensalidadesEmAberto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório de mensalidades em aberto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMesInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMesFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlExercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExercicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.TextEdit txtMesFinal;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlExercicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colExercicioId;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes01;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes02;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes03;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes04;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes05;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes06;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes07;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes08;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes09;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes10;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes11;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaVencimentoMes12;
        private DevExpress.XtraGrid.Columns.GridColumn colAberto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtMesInicial;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
