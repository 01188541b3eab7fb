namespace ELLEVIO.UI.Igrejas.Secretaria.Forms;

public partial class FormMembroNovo
{
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponentPart4()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ELLEVIO.UI.Igrejas.Secretaria.Forms.FormMembroNovo));
		this.btnLimparDadosDeDependente.Name = "btnLimparDadosDeDependente";
		this.btnLimparDadosDeDependente.Size = new System.Drawing.Size(75, 26);
		this.btnLimparDadosDeDependente.TabIndex = 9;
		this.btnLimparDadosDeDependente.Text = "&Limpar";
		this.btnLimparDadosDeDependente.Click += new System.EventHandler(this.btnLimparDadosDeDependente_Click);
		// 
		// btnAdicionarDependente
		// 
		this.btnAdicionarDependente.Location = new System.Drawing.Point(515, 144);
		this.btnAdicionarDependente.Name = "btnAdicionarDependente";
		this.btnAdicionarDependente.Size = new System.Drawing.Size(75, 26);
		this.btnAdicionarDependente.TabIndex = 8;
		this.btnAdicionarDependente.Text = "&Adicionar";
		this.btnAdicionarDependente.Click += new System.EventHandler(this.btnAdicionarDependente_Click);
		// 
		// label39
		// 
		this.label39.AutoSize = true;
		this.label39.Location = new System.Drawing.Point(192, 94);
		this.label39.Name = "label39";
		this.label39.Size = new System.Drawing.Size(102, 13);
		this.label39.TabIndex = 6;
		this.label39.Text = "Data de nascimento";
		// 
		// txtDataNascimentoDependente
		// 
		this.txtDataNascimentoDependente.EditValue = "";
		this.txtDataNascimentoDependente.EnterMoveNextControl = true;
		this.txtDataNascimentoDependente.Location = new System.Drawing.Point(195, 118);
		this.txtDataNascimentoDependente.Name = "txtDataNascimentoDependente";
		this.txtDataNascimentoDependente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txtDataNascimentoDependente.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txtDataNascimentoDependente.Properties.Mask.EditMask = "00/00/0000";
		this.txtDataNascimentoDependente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
		this.txtDataNascimentoDependente.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.txtDataNascimentoDependente.Size = new System.Drawing.Size(99, 28);
		this.txtDataNascimentoDependente.TabIndex = 7;
		this.txtDataNascimentoDependente.Tag = "";
		// 
		// groupControl4
		// 
		this.groupControl4.Controls.Add(this.txtNome4);
		this.groupControl4.Controls.Add(this.txtCodigo4);
		this.groupControl4.Location = new System.Drawing.Point(12, 8);
		this.groupControl4.Name = "groupControl4";
		this.groupControl4.Size = new System.Drawing.Size(751, 75);
		this.groupControl4.TabIndex = 0;
		this.groupControl4.Text = "Código e nome";
		// 
		// txtNome4
		// 
		this.txtNome4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
		this.txtNome4.EnterMoveNextControl = true;
		this.txtNome4.Location = new System.Drawing.Point(67, 39);
		this.txtNome4.Name = "txtNome4";
		this.txtNome4.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
		this.txtNome4.Properties.Appearance.Options.UseBackColor = true;
		this.txtNome4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtNome4.Properties.MaxLength = 60;
		this.txtNome4.Properties.ReadOnly = true;
		this.txtNome4.Size = new System.Drawing.Size(666, 28);
		this.txtNome4.TabIndex = 1;
		this.txtNome4.Tag = "Nome|TwoWay|TextNotNull|Informe o nome do visitante.";
		// 
		// txtCodigo4
		// 
		this.txtCodigo4.EnterMoveNextControl = true;
		this.txtCodigo4.Location = new System.Drawing.Point(9, 39);
		this.txtCodigo4.Name = "txtCodigo4";
		this.txtCodigo4.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
		this.txtCodigo4.Properties.Appearance.Options.UseBackColor = true;
		this.txtCodigo4.Properties.DisplayFormat.FormatString = "0000";
		this.txtCodigo4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txtCodigo4.Properties.ReadOnly = true;
		this.txtCodigo4.Size = new System.Drawing.Size(52, 28);
		this.txtCodigo4.TabIndex = 0;
		this.txtCodigo4.Tag = "VisitanteId|OneWay|None|";
		// 
		// page5Ocorrencias
		// 
		this.page5Ocorrencias.Controls.Add(this.panelFoto5);
		this.page5Ocorrencias.Controls.Add(this.groupControl11);
		this.page5Ocorrencias.Controls.Add(this.groupControl5);
		this.page5Ocorrencias.Name = "page5Ocorrencias";
		this.page5Ocorrencias.Size = new System.Drawing.Size(909, 531);
		this.page5Ocorrencias.Text = "Histórico de ocorrências";
		// 
		// panelFoto5
		// 
		this.panelFoto5.Appearance.BackColor = System.Drawing.Color.White;
		this.panelFoto5.Appearance.Options.UseBackColor = true;
		this.panelFoto5.Controls.Add(this.ctlFoto5);
		this.panelFoto5.Location = new System.Drawing.Point(782, 8);
		this.panelFoto5.Name = "panelFoto5";
		this.panelFoto5.Size = new System.Drawing.Size(110, 110);
		this.panelFoto5.TabIndex = 59;
		// 
		// ctlFoto5
		// 
		this.ctlFoto5.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ctlFoto5.Location = new System.Drawing.Point(2, 2);
		this.ctlFoto5.Name = "ctlFoto5";
		this.ctlFoto5.Size = new System.Drawing.Size(106, 106);
		this.ctlFoto5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.ctlFoto5.TabIndex = 1;
		this.ctlFoto5.TabStop = false;
		// 
		// groupControl11
		// 
		this.groupControl11.Controls.Add(this.grdOcorrencias);
		this.groupControl11.Controls.Add(this.btnImprimirOcorrencias);
		this.groupControl11.Location = new System.Drawing.Point(12, 89);
		this.groupControl11.Name = "groupControl11";
		this.groupControl11.Size = new System.Drawing.Size(751, 431);
		this.groupControl11.TabIndex = 2;
		this.groupControl11.Text = "Ocorrências";
		// 
		// grdOcorrencias
		// 
		this.grdOcorrencias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
		this.grdOcorrencias.DataSource = this.ocorrenciaBindingSource;
		// 
		// grdOcorrencias.EmbeddedNavigator
		// 
		this.grdOcorrencias.EmbeddedNavigator.Buttons.Append.Enabled = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.Append.Visible = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.Edit.Enabled = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.Edit.Visible = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.NextPage.Visible = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.Remove.Enabled = false;
		this.grdOcorrencias.EmbeddedNavigator.Buttons.Remove.Visible = false;
		this.grdOcorrencias.EmbeddedNavigator.ShowToolTips = false;
		this.grdOcorrencias.Location = new System.Drawing.Point(9, 43);
		this.grdOcorrencias.LookAndFeel.UseWindowsXPTheme = true;
		this.grdOcorrencias.MainView = this.gridView10;
		this.grdOcorrencias.Name = "grdOcorrencias";
		this.grdOcorrencias.Size = new System.Drawing.Size(728, 343);
		this.grdOcorrencias.TabIndex = 0;
		this.grdOcorrencias.UseEmbeddedNavigator = true;
		this.grdOcorrencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
		// 
		// gridView10
		// 
		this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOcorrenciaId,
            this.colTipoOcorrenciaId,
            this.colTipoOcorrencia,
            this.colData1,
            this.colObservacao});
		this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.gridView10.GridControl = this.grdOcorrencias;
		this.gridView10.Name = "gridView10";
		this.gridView10.OptionsBehavior.AllowIncrementalSearch = true;
		this.gridView10.OptionsBehavior.AutoPopulateColumns = false;
		this.gridView10.OptionsBehavior.Editable = false;
		this.gridView10.OptionsCustomization.AllowGroup = false;
		this.gridView10.OptionsNavigation.UseTabKey = false;
		this.gridView10.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
		this.gridView10.OptionsView.ShowGroupPanel = false;
		// 
		// colOcorrenciaId
		// 
		this.colOcorrenciaId.DisplayFormat.FormatString = "000";
		this.colOcorrenciaId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colOcorrenciaId.FieldName = "Ocorrencia.OcorrenciaId";
		this.colOcorrenciaId.Name = "colOcorrenciaId";
		this.colOcorrenciaId.OptionsColumn.FixedWidth = true;
		this.colOcorrenciaId.Width = 70;
		// 
		// colTipoOcorrenciaId
		// 
		this.colTipoOcorrenciaId.AppearanceCell.Options.UseTextOptions = true;
		this.colTipoOcorrenciaId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.colTipoOcorrenciaId.Caption = "Código";
		this.colTipoOcorrenciaId.DisplayFormat.FormatString = "000";
		this.colTipoOcorrenciaId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colTipoOcorrenciaId.FieldName = "Ocorrencia.OcorrenciaId";
		this.colTipoOcorrenciaId.Name = "colTipoOcorrenciaId";
		this.colTipoOcorrenciaId.OptionsColumn.FixedWidth = true;
		this.colTipoOcorrenciaId.Visible = true;
		this.colTipoOcorrenciaId.VisibleIndex = 0;
		this.colTipoOcorrenciaId.Width = 80;
		// 
		// colTipoOcorrencia
		// 
		this.colTipoOcorrencia.Caption = "Descrição ocorrência";
		this.colTipoOcorrencia.FieldName = "Ocorrencia.Descricao";
		this.colTipoOcorrencia.Name = "colTipoOcorrencia";
		this.colTipoOcorrencia.Visible = true;
		this.colTipoOcorrencia.VisibleIndex = 1;
		this.colTipoOcorrencia.Width = 185;
		// 
		// colData1
		// 
		this.colData1.Caption = "Data";
		this.colData1.DisplayFormat.FormatString = "dd/MM/yyyy";
		this.colData1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.colData1.FieldName = "Data";
		this.colData1.Name = "colData1";
		this.colData1.OptionsColumn.FixedWidth = true;
		this.colData1.Visible = true;
		this.colData1.VisibleIndex = 2;
		this.colData1.Width = 90;
		// 
		// colObservacao
		// 
		this.colObservacao.Caption = "Observação";
		this.colObservacao.FieldName = "Observacao";
		this.colObservacao.Name = "colObservacao";
		this.colObservacao.Visible = true;
		this.colObservacao.VisibleIndex = 3;
		this.colObservacao.Width = 285;
		// 
		// btnImprimirOcorrencias
		// 
		this.btnImprimirOcorrencias.Location = new System.Drawing.Point(662, 392);
		this.btnImprimirOcorrencias.Name = "btnImprimirOcorrencias";
		this.btnImprimirOcorrencias.Size = new System.Drawing.Size(75, 26);
		this.btnImprimirOcorrencias.TabIndex = 1;
		this.btnImprimirOcorrencias.Text = "&Imprimir";
		this.btnImprimirOcorrencias.Visible = false;
		this.btnImprimirOcorrencias.Click += new System.EventHandler(this.btnImprimirOcorrencias_Click);
		// 
		// groupControl5
		// 
		this.groupControl5.Controls.Add(this.txtNome5);
		this.groupControl5.Controls.Add(this.txtCodigo5);
		this.groupControl5.Location = new System.Drawing.Point(12, 8);
		this.groupControl5.Name = "groupControl5";
		this.groupControl5.Size = new System.Drawing.Size(751, 75);
		this.groupControl5.TabIndex = 0;
		this.groupControl5.Text = "Código e nome";
		// 
		// txtNome5
		// 
		this.txtNome5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
		this.txtNome5.EnterMoveNextControl = true;
		this.txtNome5.Location = new System.Drawing.Point(67, 39);
		this.txtNome5.Name = "txtNome5";
		this.txtNome5.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
		this.txtNome5.Properties.Appearance.Options.UseBackColor = true;
		this.txtNome5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtNome5.Properties.MaxLength = 60;
		this.txtNome5.Properties.ReadOnly = true;
		this.txtNome5.Size = new System.Drawing.Size(666, 28);
		this.txtNome5.TabIndex = 1;
		this.txtNome5.Tag = "Nome|TwoWay|TextNotNull|Informe o nome do visitante.";
		// 
		// txtCodigo5
		// 
		this.txtCodigo5.EnterMoveNextControl = true;
		this.txtCodigo5.Location = new System.Drawing.Point(9, 39);
		this.txtCodigo5.Name = "txtCodigo5";
		this.txtCodigo5.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
		this.txtCodigo5.Properties.Appearance.Options.UseBackColor = true;
		this.txtCodigo5.Properties.DisplayFormat.FormatString = "0000";
		this.txtCodigo5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txtCodigo5.Properties.ReadOnly = true;
		this.txtCodigo5.Size = new System.Drawing.Size(52, 28);
		this.txtCodigo5.TabIndex = 0;
		this.txtCodigo5.Tag = "VisitanteId|OneWay|None|";
		// 
		// page6Financeiro
		// 
		this.page6Financeiro.Controls.Add(this.panelFoto6);
		this.page6Financeiro.Controls.Add(this.groupControl12);
		this.page6Financeiro.Controls.Add(this.groupControl10);
		this.page6Financeiro.Name = "page6Financeiro";
		this.page6Financeiro.Size = new System.Drawing.Size(909, 531);
		this.page6Financeiro.Text = "Histórico financeiro";
		// 
		// panelFoto6
		// 
		this.panelFoto6.Appearance.BackColor = System.Drawing.Color.White;
		this.panelFoto6.Appearance.Options.UseBackColor = true;
		this.panelFoto6.Controls.Add(this.ctlFoto6);
		this.panelFoto6.Location = new System.Drawing.Point(782, 8);
		this.panelFoto6.Name = "panelFoto6";
		this.panelFoto6.Size = new System.Drawing.Size(110, 110);
		this.panelFoto6.TabIndex = 58;
		// 
		// ctlFoto6
		// 
		this.ctlFoto6.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ctlFoto6.Location = new System.Drawing.Point(2, 2);
		this.ctlFoto6.Name = "ctlFoto6";
		this.ctlFoto6.Size = new System.Drawing.Size(106, 106);
		this.ctlFoto6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.ctlFoto6.TabIndex = 0;
		this.ctlFoto6.TabStop = false;
		// 
		// groupControl12
		// 
		this.groupControl12.Controls.Add(this.grdFinanceiro);
		this.groupControl12.Controls.Add(this.btnImprimirHistoricoFinanceiro);
		this.groupControl12.Location = new System.Drawing.Point(12, 89);
		this.groupControl12.Name = "groupControl12";
		this.groupControl12.Size = new System.Drawing.Size(751, 424);
		this.groupControl12.TabIndex = 2;
		this.groupControl12.Text = "Lançamentos financeiros";
		// 
		// grdFinanceiro
		// 
		this.grdFinanceiro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
		this.grdFinanceiro.DataSource = this.lancamentoBindingSource;
		// 
		// grdFinanceiro.EmbeddedNavigator
		// 
		this.grdFinanceiro.EmbeddedNavigator.Buttons.Append.Enabled = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.Append.Visible = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.Edit.Enabled = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.Edit.Visible = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.NextPage.Visible = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.Remove.Enabled = false;
		this.grdFinanceiro.EmbeddedNavigator.Buttons.Remove.Visible = false;
		this.grdFinanceiro.EmbeddedNavigator.ShowToolTips = false;
		this.grdFinanceiro.Location = new System.Drawing.Point(12, 43);
		this.grdFinanceiro.LookAndFeel.UseWindowsXPTheme = true;
		this.grdFinanceiro.MainView = this.gridView13;
		this.grdFinanceiro.Name = "grdFinanceiro";
		this.grdFinanceiro.Size = new System.Drawing.Size(728, 338);
		this.grdFinanceiro.TabIndex = 0;
		this.grdFinanceiro.UseEmbeddedNavigator = true;
		this.grdFinanceiro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView13});
		// 
		// gridView13
		// 
		this.gridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colData,
            this.colCodigoIgreja,
            this.colRazaoSocial1,
            this.colValor});
		this.gridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.gridView13.GridControl = this.grdFinanceiro;
		this.gridView13.Name = "gridView13";
		this.gridView13.OptionsBehavior.AllowIncrementalSearch = true;
		this.gridView13.OptionsBehavior.AutoPopulateColumns = false;
		this.gridView13.OptionsBehavior.Editable = false;
		this.gridView13.OptionsCustomization.AllowGroup = false;
		this.gridView13.OptionsNavigation.UseTabKey = false;
		this.gridView13.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
		this.gridView13.OptionsView.ShowGroupPanel = false;
		// 
		// colData
		// 
		this.colData.FieldName = "Data";
		this.colData.Name = "colData";
		this.colData.OptionsColumn.FixedWidth = true;
		this.colData.Visible = true;
		this.colData.VisibleIndex = 0;
		this.colData.Width = 100;
		// 
		// colCodigoIgreja
		// 
		this.colCodigoIgreja.AppearanceCell.Options.UseTextOptions = true;
		this.colCodigoIgreja.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.colCodigoIgreja.Caption = "Cód. igreja";
		this.colCodigoIgreja.DisplayFormat.FormatString = "000";
		this.colCodigoIgreja.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colCodigoIgreja.FieldName = "CodigoIgreja";
		this.colCodigoIgreja.Name = "colCodigoIgreja";
		this.colCodigoIgreja.OptionsColumn.FixedWidth = true;
		this.colCodigoIgreja.Visible = true;
		this.colCodigoIgreja.VisibleIndex = 1;
		this.colCodigoIgreja.Width = 80;
		// 
		// colRazaoSocial1
		// 
		this.colRazaoSocial1.Caption = "Razão social igreja";
		this.colRazaoSocial1.FieldName = "RazaoSocial";
		this.colRazaoSocial1.Name = "colRazaoSocial1";
		this.colRazaoSocial1.Visible = true;
		this.colRazaoSocial1.VisibleIndex = 2;
		this.colRazaoSocial1.Width = 337;
		// 
		// colValor
		// 
		this.colValor.AppearanceCell.Options.UseTextOptions = true;
		this.colValor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.colValor.AppearanceHeader.Options.UseTextOptions = true;
		this.colValor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colValor.DisplayFormat.FormatString = "n2";
		this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colValor.FieldName = "Valor";
		this.colValor.Name = "colValor";
		this.colValor.OptionsColumn.FixedWidth = true;
		this.colValor.Visible = true;
		this.colValor.VisibleIndex = 3;
		this.colValor.Width = 120;
		// 
		// btnImprimirHistoricoFinanceiro
		// 
		this.btnImprimirHistoricoFinanceiro.Location = new System.Drawing.Point(665, 387);
		this.btnImprimirHistoricoFinanceiro.Name = "btnImprimirHistoricoFinanceiro";
		this.btnImprimirHistoricoFinanceiro.Size = new System.Drawing.Size(75, 26);
		this.btnImprimirHistoricoFinanceiro.TabIndex = 1;
		this.btnImprimirHistoricoFinanceiro.Text = "&Imprimir";
		this.btnImprimirHistoricoFinanceiro.Visible = false;
		this.btnImprimirHistoricoFinanceiro.Click += new System.EventHandler(this.btnImprimirHistoricoFinanceiro_Click);
		// 
		// groupControl10
		// 
		this.groupControl10.Controls.Add(this.txtNome6);
		this.groupControl10.Controls.Add(this.txtCodigo6);
		this.groupControl10.Location = new System.Drawing.Point(12, 8);
		this.groupControl10.Name = "groupControl10";
		this.groupControl10.Size = new System.Drawing.Size(751, 75);
		this.groupControl10.TabIndex = 0;
		this.groupControl10.Text = "Código e nome";
		// 
		// txtNome6
		// 
		this.txtNome6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
		this.txtNome6.EnterMoveNextControl = true;
		this.txtNome6.Location = new System.Drawing.Point(67, 39);
		this.txtNome6.Name = "txtNome6";
		this.txtNome6.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
		this.txtNome6.Properties.Appearance.Options.UseBackColor = true;
		this.txtNome6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtNome6.Properties.MaxLength = 60;
		this.txtNome6.Properties.ReadOnly = true;
		this.txtNome6.Size = new System.Drawing.Size(666, 28);
		this.txtNome6.TabIndex = 1;
		this.txtNome6.Tag = "Nome|TwoWay|TextNotNull|Informe o nome do visitante.";
		// 
		// txtCodigo6
		// 
		this.txtCodigo6.EnterMoveNextControl = true;
		this.txtCodigo6.Location = new System.Drawing.Point(9, 39);
		this.txtCodigo6.Name = "txtCodigo6";
		this.txtCodigo6.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
		this.txtCodigo6.Properties.Appearance.Options.UseBackColor = true;
		this.txtCodigo6.Properties.DisplayFormat.FormatString = "0000";
		this.txtCodigo6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txtCodigo6.Properties.ReadOnly = true;
		this.txtCodigo6.Size = new System.Drawing.Size(52, 28);
		this.txtCodigo6.TabIndex = 0;
		this.txtCodigo6.Tag = "VisitanteId|OneWay|None|";
		// 
		// page7Auditoria
		// 
		this.page7Auditoria.Controls.Add(this.panelFoto7);
		this.page7Auditoria.Controls.Add(this.groupControl17);
		this.page7Auditoria.Controls.Add(this.groupControl16);
		this.page7Auditoria.Name = "page7Auditoria";
		this.page7Auditoria.Size = new System.Drawing.Size(909, 531);
		this.page7Auditoria.Text = "Auditoria";
		// 
		// panelFoto7
		// 
		this.panelFoto7.Appearance.BackColor = System.Drawing.Color.White;
		this.panelFoto7.Appearance.Options.UseBackColor = true;
		this.panelFoto7.Controls.Add(this.ctlFoto7);
		this.panelFoto7.Location = new System.Drawing.Point(782, 8);
		this.panelFoto7.Name = "panelFoto7";
		this.panelFoto7.Size = new System.Drawing.Size(110, 110);
		this.panelFoto7.TabIndex = 60;
		// 
		// ctlFoto7
		// 
		this.ctlFoto7.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ctlFoto7.Location = new System.Drawing.Point(2, 2);
		this.ctlFoto7.Name = "ctlFoto7";
		this.ctlFoto7.Size = new System.Drawing.Size(106, 106);
		this.ctlFoto7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.ctlFoto7.TabIndex = 0;
		this.ctlFoto7.TabStop = false;
		// 
		// groupControl17
		// 
		this.groupControl17.Controls.Add(this.txtNome7);
		this.groupControl17.Controls.Add(this.txtCodigo7);
		this.groupControl17.Location = new System.Drawing.Point(12, 8);
		this.groupControl17.Name = "groupControl17";
		this.groupControl17.Size = new System.Drawing.Size(751, 75);
		this.groupControl17.TabIndex = 59;
		this.groupControl17.Text = "Código e nome";
		// 
		// txtNome7
		// 
		this.txtNome7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
		this.txtNome7.EnterMoveNextControl = true;
		this.txtNome7.Location = new System.Drawing.Point(67, 39);
		this.txtNome7.Name = "txtNome7";
		this.txtNome7.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
		this.txtNome7.Properties.Appearance.Options.UseBackColor = true;
		this.txtNome7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtNome7.Properties.MaxLength = 60;
		this.txtNome7.Properties.ReadOnly = true;
		this.txtNome7.Size = new System.Drawing.Size(666, 28);
		this.txtNome7.TabIndex = 1;
		this.txtNome7.Tag = "Nome|TwoWay|TextNotNull|Informe o nome do visitante.";
		// 
		// txtCodigo7
		// 
		this.txtCodigo7.EnterMoveNextControl = true;
		this.txtCodigo7.Location = new System.Drawing.Point(9, 39);
		this.txtCodigo7.Name = "txtCodigo7";
		this.txtCodigo7.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
		this.txtCodigo7.Properties.Appearance.Options.UseBackColor = true;
		this.txtCodigo7.Properties.DisplayFormat.FormatString = "0000";
		this.txtCodigo7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txtCodigo7.Properties.ReadOnly = true;
		this.txtCodigo7.Size = new System.Drawing.Size(52, 28);
		this.txtCodigo7.TabIndex = 0;
		this.txtCodigo7.Tag = "VisitanteId|OneWay|None|";
		// 
		// groupControl16
		// 
		this.groupControl16.Controls.Add(this.label29);
		this.groupControl16.Controls.Add(this.txtDataAlteracao);
		this.groupControl16.Controls.Add(this.txtUsuarioAlteracao);
		this.groupControl16.Controls.Add(this.txtDataInclusao);
		this.groupControl16.Controls.Add(this.txtUsuarioInclusao);
		this.groupControl16.Controls.Add(this.label28);
		this.groupControl16.Controls.Add(this.label27);
		this.groupControl16.Controls.Add(this.label26);
		this.groupControl16.Location = new System.Drawing.Point(12, 89);
		this.groupControl16.Name = "groupControl16";
		this.groupControl16.Size = new System.Drawing.Size(751, 349);
		this.groupControl16.TabIndex = 27;
		this.groupControl16.Text = "Auditoria";
		// 
		// label29
		// 
		this.label29.AutoSize = true;
		this.label29.Location = new System.Drawing.Point(12, 164);
		this.label29.Name = "label29";
		this.label29.Size = new System.Drawing.Size(93, 13);
		this.label29.TabIndex = 6;
		this.label29.Tag = "";
		this.label29.Text = "Data da alteração";
		// 
		// txtDataAlteracao
		// 
		this.txtDataAlteracao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
		this.txtDataAlteracao.EditValue = "";
		this.txtDataAlteracao.EnterMoveNextControl = true;
		this.txtDataAlteracao.Location = new System.Drawing.Point(111, 157);
		this.txtDataAlteracao.Name = "txtDataAlteracao";
		this.txtDataAlteracao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtDataAlteracao.Properties.ReadOnly = true;
		this.txtDataAlteracao.Size = new System.Drawing.Size(179, 28);
		this.txtDataAlteracao.TabIndex = 7;
		this.txtDataAlteracao.TabStop = false;
		this.txtDataAlteracao.Tag = "Auditoria.DataAlteracao|OneWay|None||DateTime";
		// 
		// txtUsuarioAlteracao
		// 
		this.txtUsuarioAlteracao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
		this.txtUsuarioAlteracao.EnterMoveNextControl = true;
		this.txtUsuarioAlteracao.Location = new System.Drawing.Point(111, 123);
		this.txtUsuarioAlteracao.Name = "txtUsuarioAlteracao";
		this.txtUsuarioAlteracao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtUsuarioAlteracao.Properties.ReadOnly = true;
		this.txtUsuarioAlteracao.Size = new System.Drawing.Size(523, 28);
		this.txtUsuarioAlteracao.TabIndex = 5;
		this.txtUsuarioAlteracao.TabStop = false;
		this.txtUsuarioAlteracao.Tag = "Auditoria.UsuarioAlteracao|OneWay|None";
		// 
		// txtDataInclusao
		// 
		this.txtDataInclusao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
		this.txtDataInclusao.EnterMoveNextControl = true;
		this.txtDataInclusao.Location = new System.Drawing.Point(109, 89);
		this.txtDataInclusao.Name = "txtDataInclusao";
		this.txtDataInclusao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtDataInclusao.Properties.ReadOnly = true;
		this.txtDataInclusao.Size = new System.Drawing.Size(179, 28);
		this.txtDataInclusao.TabIndex = 3;
		this.txtDataInclusao.TabStop = false;
		this.txtDataInclusao.Tag = "Auditoria.DataInclusao|OneWay|None||DateTime";
		// 
		// txtUsuarioInclusao
		// 
		this.txtUsuarioInclusao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
		this.txtUsuarioInclusao.EnterMoveNextControl = true;
		this.txtUsuarioInclusao.Location = new System.Drawing.Point(109, 55);
		this.txtUsuarioInclusao.Name = "txtUsuarioInclusao";
		this.txtUsuarioInclusao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtUsuarioInclusao.Properties.ReadOnly = true;
		this.txtUsuarioInclusao.Size = new System.Drawing.Size(523, 28);
		this.txtUsuarioInclusao.TabIndex = 1;
		this.txtUsuarioInclusao.TabStop = false;
		// 
		// label28
		// 
		this.label28.AutoSize = true;
		this.label28.Location = new System.Drawing.Point(12, 96);
		this.label28.Name = "label28";
		this.label28.Size = new System.Drawing.Size(86, 13);
		this.label28.TabIndex = 2;
		this.label28.Tag = "";
		this.label28.Text = "Data da inclusão";
		// 
		// label27
		// 
		this.label27.AutoSize = true;
		this.label27.Location = new System.Drawing.Point(12, 130);
		this.label27.Name = "label27";
		this.label27.Size = new System.Drawing.Size(91, 13);
		this.label27.TabIndex = 4;
		this.label27.Tag = "";
		this.label27.Text = "Usuário alteração";
		// 
		// label26
		// 
		this.label26.AutoSize = true;
		this.label26.Location = new System.Drawing.Point(12, 62);
		this.label26.Name = "label26";
		this.label26.Size = new System.Drawing.Size(84, 13);
		this.label26.TabIndex = 0;
		this.label26.Tag = "";
		this.label26.Text = "Usuário inclusão";
		// 
		// btnExportar
		// 
		this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.btnExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportar.ImageOptions.Image")));
		this.btnExportar.Location = new System.Drawing.Point(12, 582);
		this.btnExportar.Name = "btnExportar";
		this.btnExportar.Size = new System.Drawing.Size(114, 26);
		this.btnExportar.TabIndex = 194;
		this.btnExportar.Text = "&Exportar...";
		this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
		// 
		// saveFileDialog1
		// 
		this.saveFileDialog1.DefaultExt = "ellevio";
		this.saveFileDialog1.FileName = "Membro.ellevio";
		// 
		// FormMembroNovo
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(933, 614);
		this.Controls.Add(this.btnExportar);
		this.Controls.Add(this.xtraTabControl1);
		this.Controls.Add(this.marqueeProgressBarControl1);
		this.Controls.Add(this.btnCancelar);
		this.Controls.Add(this.btnSalvar);
		this.Controls.Add(this.Panel2);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormMembroNovo.IconOptions.Image")));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FormMembroNovo";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Membro";
		this.Load += new System.EventHandler(this.FormMembroNovo_Load);
		((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
		this.xtraTabControl1.ResumeLayout(false);
		this.page1DadosPessoais.ResumeLayout(false);
		this.page1DadosPessoais.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.panelFoto1)).EndInit();
		this.panelFoto1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ctlFoto1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtRgDataEmissao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtRgOrgaoEmissor.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtRg.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDescricaoFormacao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDescricaoEscolaridade.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
		this.groupControl2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtNome1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCodigo1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtNomeNaturalidade.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtNomeCidade.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ctlNaturalidade.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cidadeBindingSource1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtMae.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPai.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ctlProfissao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.profissaoBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ctlFormacao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.formacaoBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ctlEscolaridade.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.escolaridadeBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataCasamento.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboEstadoCivil.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboSexo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboNacionalidade.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataNascimento.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtTelefoneComercial.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtTelefoneCelular.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ctlCidade.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cidadeBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
		this.page2DadosEclesiasticos.ResumeLayout(false);
		this.page2DadosEclesiasticos.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtDescricaoFuncao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.panelFoto2)).EndInit();
		this.panelFoto2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ctlFoto2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboCursoTeologia.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboCursoTeologiaLocal.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataBatismoEspiritoSanto.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtRegRalvavex.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtProcedencia.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtRegVeltavex.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtMembroDesde.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataBatismoAguas.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
		this.groupControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtNome2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCodigo2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ctlFuncao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.funcaoBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDescricaoCargo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ctlCargo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cargoBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtNomeIgreja.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ctlIgreja.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.igrejaBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtObservacoes.Properties)).EndInit();
		this.page3Consagracao.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelFoto3)).EndInit();
		this.panelFoto3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ctlFoto3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
		this.groupControl7.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.groupControl15)).EndInit();
		this.groupControl15.ResumeLayout(false);
		this.groupControl15.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtLocalPastor.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataPastor.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboPastor.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
		this.groupControl14.ResumeLayout(false);
		this.groupControl14.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtLocalEvangelista.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataEvangelista.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboEvangelista.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
		this.groupControl13.ResumeLayout(false);
		this.groupControl13.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtLocalPresbitero.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataPresbitero.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboPresbitero.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
		this.groupControl6.ResumeLayout(false);
		this.groupControl6.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtLocalDiacono.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataDiacono.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboDiacono.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
		this.groupControl3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtNome3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCodigo3.Properties)).EndInit();
		this.page4Dependentes.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelFoto4)).EndInit();
		this.panelFoto4.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ctlFoto4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
		this.groupControl8.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.grdDependentes)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dependenteBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
		this.groupControl9.ResumeLayout(false);
		this.groupControl9.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.cboGrauParentescoDependente.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboSexoDependente.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtNomeDependente.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataNascimentoDependente.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
		this.groupControl4.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtNome4.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCodigo4.Properties)).EndInit();
		this.page5Ocorrencias.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelFoto5)).EndInit();
		this.panelFoto5.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ctlFoto5)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
		this.groupControl11.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.grdOcorrencias)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ocorrenciaBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
		this.groupControl5.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtNome5.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCodigo5.Properties)).EndInit();
		this.page6Financeiro.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelFoto6)).EndInit();
		this.panelFoto6.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ctlFoto6)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
		this.groupControl12.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.grdFinanceiro)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lancamentoBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
		this.groupControl10.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtNome6.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCodigo6.Properties)).EndInit();
		this.page7Auditoria.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelFoto7)).EndInit();
		this.panelFoto7.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ctlFoto7)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl17)).EndInit();
		this.groupControl17.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtNome7.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCodigo7.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl16)).EndInit();
		this.groupControl16.ResumeLayout(false);
		this.groupControl16.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtDataAlteracao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtUsuarioAlteracao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDataInclusao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtUsuarioInclusao.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.parentescoBindingSource)).EndInit();
		this.ResumeLayout(false);
	}
}
