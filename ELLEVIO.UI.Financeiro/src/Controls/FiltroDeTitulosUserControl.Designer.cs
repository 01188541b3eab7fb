namespace ELLEVIO.UI.Financeiro.Controls
{
    partial class FiltroDeTitulosUserControl
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiltroDeTitulosUserControl));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnAtalhos = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btmEmAberto_ontem = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmAberto_hoje = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmAberto_SemanaPassada = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmAberto_EstaSemana = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmAberto_SemanaSeguinte = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmAberto_MesPassado = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmAberto_EsteMes = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmAberto_MesSeguinte = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmAberto_tudo = new DevExpress.XtraBars.BarButtonItem();
            this.btmEmQuitados_tudo = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.lblArea = new DevExpress.XtraEditors.LabelControl();
            this.cboSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctlConta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoReduzido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFonteReceita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentroCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtConta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataVencimentoFinal = new DevExpress.XtraEditors.TextEdit();
            this.txtDataVencimentoInicio = new DevExpress.XtraEditors.TextEdit();
            this.txtDataEmissaoFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataEmissaoInicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnTodosOsLancamentos = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimentoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimentoInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissaoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissaoInicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnAtalhos);
            this.groupControl1.Controls.Add(this.btnLimpar);
            this.groupControl1.Controls.Add(this.btnAplicar);
            this.groupControl1.Controls.Add(this.lblArea);
            this.groupControl1.Controls.Add(this.cboSituacao);
            this.groupControl1.Controls.Add(this.ctlConta);
            this.groupControl1.Controls.Add(this.txtConta);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtDataVencimentoFinal);
            this.groupControl1.Controls.Add(this.txtDataVencimentoInicio);
            this.groupControl1.Controls.Add(this.txtDataEmissaoFinal);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtDataEmissaoInicio);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1029, 158);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Filtro (F3)";
            // 
            // btnAtalhos
            // 
            this.btnAtalhos.Appearance.Options.UseTextOptions = true;
            this.btnAtalhos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAtalhos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnAtalhos.DropDownControl = this.popupMenu1;
            this.btnAtalhos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtalhos.ImageOptions.Image")));
            this.btnAtalhos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAtalhos.Location = new System.Drawing.Point(206, 109);
            this.btnAtalhos.Name = "btnAtalhos";
            this.btnAtalhos.Size = new System.Drawing.Size(166, 26);
            this.btnAtalhos.TabIndex = 16;
            this.btnAtalhos.Text = "  Filtro personalizado";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_ontem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_hoje),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_SemanaPassada, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_EstaSemana),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_SemanaSeguinte),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_MesPassado, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_EsteMes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_MesSeguinte),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmAberto_tudo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmEmQuitados_tudo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTodosOsLancamentos, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btmEmAberto_ontem
            // 
            this.btmEmAberto_ontem.Caption = "Em aberto - ontem";
            this.btmEmAberto_ontem.Id = 0;
            this.btmEmAberto_ontem.Name = "btmEmAberto_ontem";
            this.btmEmAberto_ontem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_ontem_ItemClick);
            // 
            // btmEmAberto_hoje
            // 
            this.btmEmAberto_hoje.Caption = "Em aberto - hoje";
            this.btmEmAberto_hoje.Id = 1;
            this.btmEmAberto_hoje.Name = "btmEmAberto_hoje";
            this.btmEmAberto_hoje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_hoje_ItemClick);
            // 
            // btmEmAberto_SemanaPassada
            // 
            this.btmEmAberto_SemanaPassada.Caption = "Em aberto - semana passada";
            this.btmEmAberto_SemanaPassada.Id = 2;
            this.btmEmAberto_SemanaPassada.Name = "btmEmAberto_SemanaPassada";
            this.btmEmAberto_SemanaPassada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_SemanaPassada_ItemClick);
            // 
            // btmEmAberto_EstaSemana
            // 
            this.btmEmAberto_EstaSemana.Caption = "Em aberto - esta semana";
            this.btmEmAberto_EstaSemana.Id = 3;
            this.btmEmAberto_EstaSemana.Name = "btmEmAberto_EstaSemana";
            this.btmEmAberto_EstaSemana.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_EstaSemana_ItemClick);
            // 
            // btmEmAberto_SemanaSeguinte
            // 
            this.btmEmAberto_SemanaSeguinte.Caption = "Em aberto - semana seguinte";
            this.btmEmAberto_SemanaSeguinte.Id = 4;
            this.btmEmAberto_SemanaSeguinte.Name = "btmEmAberto_SemanaSeguinte";
            this.btmEmAberto_SemanaSeguinte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_SemanaSeguinte_ItemClick);
            // 
            // btmEmAberto_MesPassado
            // 
            this.btmEmAberto_MesPassado.Caption = "Em aberto - mês passado";
            this.btmEmAberto_MesPassado.Id = 5;
            this.btmEmAberto_MesPassado.Name = "btmEmAberto_MesPassado";
            this.btmEmAberto_MesPassado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_MesPassado_ItemClick);
            // 
            // btmEmAberto_EsteMes
            // 
            this.btmEmAberto_EsteMes.Caption = "Em aberto - este mês";
            this.btmEmAberto_EsteMes.Id = 6;
            this.btmEmAberto_EsteMes.Name = "btmEmAberto_EsteMes";
            this.btmEmAberto_EsteMes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_EsteMes_ItemClick);
            // 
            // btmEmAberto_MesSeguinte
            // 
            this.btmEmAberto_MesSeguinte.Caption = "Em aberto - mês seguinte";
            this.btmEmAberto_MesSeguinte.Id = 7;
            this.btmEmAberto_MesSeguinte.Name = "btmEmAberto_MesSeguinte";
            this.btmEmAberto_MesSeguinte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_MesSeguinte_ItemClick);
            // 
            // btmEmAberto_tudo
            // 
            this.btmEmAberto_tudo.Caption = "Em aberto - tudo";
            this.btmEmAberto_tudo.Id = 14;
            this.btmEmAberto_tudo.Name = "btmEmAberto_tudo";
            this.btmEmAberto_tudo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmAberto_tudo_ItemClick);
            // 
            // btmEmQuitados_tudo
            // 
            this.btmEmQuitados_tudo.Caption = "Quitados - tudo";
            this.btmEmQuitados_tudo.Id = 13;
            this.btmEmQuitados_tudo.Name = "btmEmQuitados_tudo";
            this.btmEmQuitados_tudo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmEmQuitados_Tudo_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btmEmAberto_ontem,
            this.btmEmAberto_hoje,
            this.btmEmAberto_SemanaPassada,
            this.btmEmAberto_EstaSemana,
            this.btmEmAberto_SemanaSeguinte,
            this.btmEmAberto_MesPassado,
            this.btmEmAberto_EsteMes,
            this.btmEmAberto_MesSeguinte,
            this.btmEmQuitados_tudo,
            this.btmEmAberto_tudo,
            this.btnTodosOsLancamentos});
            this.barManager1.MaxItemId = 16;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1029, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 158);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1029, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 158);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1029, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 158);
            // 
            // btnLimpar
            // 
            this.btnLimpar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpar.ImageOptions.Image")));
            this.btnLimpar.Location = new System.Drawing.Point(109, 109);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(91, 26);
            this.btnLimpar.TabIndex = 15;
            this.btnLimpar.Text = "Limpar ";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnAplicar
            // 
            this.btnAplicar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicar.ImageOptions.Image")));
            this.btnAplicar.Location = new System.Drawing.Point(12, 109);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(91, 26);
            this.btnAplicar.TabIndex = 14;
            this.btnAplicar.Text = "Aplicar   ";
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // lblArea
            // 
            this.lblArea.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblArea.Appearance.Options.UseFont = true;
            this.lblArea.Location = new System.Drawing.Point(12, 36);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(42, 13);
            this.lblArea.TabIndex = 0;
            this.lblArea.Text = "Situação";
            // 
            // cboSituacao
            // 
            this.cboSituacao.EnterMoveNextControl = true;
            this.cboSituacao.Location = new System.Drawing.Point(12, 55);
            this.cboSituacao.Name = "cboSituacao";
            this.cboSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSituacao.Properties.Items.AddRange(new object[] {
            "Todos",
            "Em aberto",
            "Quitados"});
            this.cboSituacao.Size = new System.Drawing.Size(91, 28);
            this.cboSituacao.TabIndex = 1;
            // 
            // ctlConta
            // 
            this.ctlConta.EditValue = "";
            this.ctlConta.EnterMoveNextControl = true;
            this.ctlConta.Location = new System.Drawing.Point(441, 55);
            this.ctlConta.Name = "ctlConta";
            this.ctlConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlConta.Properties.DisplayFormat.FormatString = "0000-0";
            this.ctlConta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlConta.Properties.DisplayMember = "ContaId";
            this.ctlConta.Properties.EditFormat.FormatString = "0000-0";
            this.ctlConta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlConta.Properties.NullText = "";
            this.ctlConta.Properties.PopupView = this.gridView7;
            this.ctlConta.Properties.ValueMember = "ContaId";
            this.ctlConta.Size = new System.Drawing.Size(91, 28);
            this.ctlConta.TabIndex = 12;
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoReduzido,
            this.gridColumn15,
            this.colSetor,
            this.colFonteReceita,
            this.colCentroCusto,
            this.colSubnivel1,
            this.colSubnivel2,
            this.colSubnivel3,
            this.colSubnivel4});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView7.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsCustomization.AllowGroup = false;
            this.gridView7.OptionsNavigation.UseTabKey = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoReduzido
            // 
            this.colCodigoReduzido.AppearanceCell.Options.UseTextOptions = true;
            this.colCodigoReduzido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodigoReduzido.Caption = "Código";
            this.colCodigoReduzido.DisplayFormat.FormatString = "00000";
            this.colCodigoReduzido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCodigoReduzido.FieldName = "ContaId";
            this.colCodigoReduzido.Name = "colCodigoReduzido";
            this.colCodigoReduzido.OptionsColumn.FixedWidth = true;
            this.colCodigoReduzido.Visible = true;
            this.colCodigoReduzido.VisibleIndex = 0;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "Nome";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 185;
            // 
            // colSetor
            // 
            this.colSetor.Caption = "Setor";
            this.colSetor.FieldName = "Setor.Nome";
            this.colSetor.Name = "colSetor";
            this.colSetor.Visible = true;
            this.colSetor.VisibleIndex = 2;
            this.colSetor.Width = 99;
            // 
            // colFonteReceita
            // 
            this.colFonteReceita.Caption = "Fonte de receita";
            this.colFonteReceita.FieldName = "FonteReceita.Nome";
            this.colFonteReceita.Name = "colFonteReceita";
            this.colFonteReceita.Visible = true;
            this.colFonteReceita.VisibleIndex = 3;
            this.colFonteReceita.Width = 115;
            // 
            // colCentroCusto
            // 
            this.colCentroCusto.Caption = "Centro de custo";
            this.colCentroCusto.FieldName = "CentroCusto.Nome";
            this.colCentroCusto.Name = "colCentroCusto";
            this.colCentroCusto.Visible = true;
            this.colCentroCusto.VisibleIndex = 4;
            this.colCentroCusto.Width = 112;
            // 
            // colSubnivel1
            // 
            this.colSubnivel1.Caption = "Subnível 1";
            this.colSubnivel1.FieldName = "Subnivel1.Nome";
            this.colSubnivel1.Name = "colSubnivel1";
            this.colSubnivel1.Visible = true;
            this.colSubnivel1.VisibleIndex = 5;
            this.colSubnivel1.Width = 134;
            // 
            // colSubnivel2
            // 
            this.colSubnivel2.Caption = "Subnível 2";
            this.colSubnivel2.FieldName = "Subnivel2.Nome";
            this.colSubnivel2.Name = "colSubnivel2";
            this.colSubnivel2.Visible = true;
            this.colSubnivel2.VisibleIndex = 6;
            this.colSubnivel2.Width = 124;
            // 
            // colSubnivel3
            // 
            this.colSubnivel3.Caption = "Subnível 3";
            this.colSubnivel3.FieldName = "Subnivel3.Nome";
            this.colSubnivel3.Name = "colSubnivel3";
            this.colSubnivel3.Visible = true;
            this.colSubnivel3.VisibleIndex = 7;
            this.colSubnivel3.Width = 138;
            // 
            // colSubnivel4
            // 
            this.colSubnivel4.Caption = "Subnível 4";
            this.colSubnivel4.FieldName = "Subnivel4.Nome";
            this.colSubnivel4.Name = "colSubnivel4";
            this.colSubnivel4.Visible = true;
            this.colSubnivel4.VisibleIndex = 8;
            this.colSubnivel4.Width = 63;
            // 
            // txtConta
            // 
            this.txtConta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtConta.EnterMoveNextControl = true;
            this.txtConta.Location = new System.Drawing.Point(538, 55);
            this.txtConta.Name = "txtConta";
            this.txtConta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConta.Properties.MaxLength = 60;
            this.txtConta.Properties.ReadOnly = true;
            this.txtConta.Size = new System.Drawing.Size(475, 28);
            this.txtConta.TabIndex = 13;
            this.txtConta.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(441, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Conta de custo";
            // 
            // txtDataVencimentoFinal
            // 
            this.txtDataVencimentoFinal.EditValue = "";
            this.txtDataVencimentoFinal.EnterMoveNextControl = true;
            this.txtDataVencimentoFinal.Location = new System.Drawing.Point(358, 55);
            this.txtDataVencimentoFinal.Name = "txtDataVencimentoFinal";
            this.txtDataVencimentoFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimentoFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimentoFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataVencimentoFinal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataVencimentoFinal.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataVencimentoFinal.Size = new System.Drawing.Size(77, 28);
            this.txtDataVencimentoFinal.TabIndex = 7;
            // 
            // txtDataVencimentoInicio
            // 
            this.txtDataVencimentoInicio.EditValue = "";
            this.txtDataVencimentoInicio.EnterMoveNextControl = true;
            this.txtDataVencimentoInicio.Location = new System.Drawing.Point(275, 55);
            this.txtDataVencimentoInicio.Name = "txtDataVencimentoInicio";
            this.txtDataVencimentoInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimentoInicio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataVencimentoInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataVencimentoInicio.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataVencimentoInicio.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataVencimentoInicio.Size = new System.Drawing.Size(77, 28);
            this.txtDataVencimentoInicio.TabIndex = 6;
            // 
            // txtDataEmissaoFinal
            // 
            this.txtDataEmissaoFinal.EditValue = "";
            this.txtDataEmissaoFinal.EnterMoveNextControl = true;
            this.txtDataEmissaoFinal.Location = new System.Drawing.Point(192, 55);
            this.txtDataEmissaoFinal.Name = "txtDataEmissaoFinal";
            this.txtDataEmissaoFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissaoFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissaoFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataEmissaoFinal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataEmissaoFinal.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataEmissaoFinal.Size = new System.Drawing.Size(77, 28);
            this.txtDataEmissaoFinal.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(275, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Dt. vencimento";
            // 
            // txtDataEmissaoInicio
            // 
            this.txtDataEmissaoInicio.EditValue = "";
            this.txtDataEmissaoInicio.EnterMoveNextControl = true;
            this.txtDataEmissaoInicio.Location = new System.Drawing.Point(109, 55);
            this.txtDataEmissaoInicio.Name = "txtDataEmissaoInicio";
            this.txtDataEmissaoInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissaoInicio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEmissaoInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataEmissaoInicio.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtDataEmissaoInicio.Properties.MaskSettings.Set("mask", "00/00/0000");
            this.txtDataEmissaoInicio.Size = new System.Drawing.Size(77, 28);
            this.txtDataEmissaoInicio.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(109, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Dt. emissão";
            // 
            // btnTodosOsLancamentos
            // 
            this.btnTodosOsLancamentos.Caption = "Todos os lançamentos";
            this.btnTodosOsLancamentos.Id = 15;
            this.btnTodosOsLancamentos.Name = "btnTodosOsLancamentos";
            this.btnTodosOsLancamentos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTodosOsLancamentos_ItemClick);
            // 
            // FiltroDeTitulosUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FiltroDeTitulosUserControl";
            this.Size = new System.Drawing.Size(1029, 158);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimentoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimentoInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissaoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissaoInicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnAplicar;
        private DevExpress.XtraEditors.LabelControl lblArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboSituacao;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlConta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReduzido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colFonteReceita;
        private DevExpress.XtraGrid.Columns.GridColumn colCentroCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colSubnivel1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubnivel2;
        private DevExpress.XtraGrid.Columns.GridColumn colSubnivel3;
        private DevExpress.XtraGrid.Columns.GridColumn colSubnivel4;
        public DevExpress.XtraEditors.TextEdit txtConta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDataVencimentoFinal;
        private DevExpress.XtraEditors.TextEdit txtDataVencimentoInicio;
        private DevExpress.XtraEditors.TextEdit txtDataEmissaoFinal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDataEmissaoInicio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DropDownButton btnAtalhos;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_ontem;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_hoje;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_SemanaPassada;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_EstaSemana;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_SemanaSeguinte;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_MesPassado;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_EsteMes;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_MesSeguinte;
        private DevExpress.XtraBars.BarButtonItem btmEmQuitados_tudo;
        private DevExpress.XtraBars.BarButtonItem btmEmAberto_tudo;
        private DevExpress.XtraBars.BarButtonItem btnTodosOsLancamentos;
    }
}
