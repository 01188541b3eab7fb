namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    partial class FormMembroNovo
    {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponentPart2()
        {
            this.txtRg.Name = "txtRg";
            this.txtRg.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtRg.Properties.MaxLength = 15;
            this.txtRg.Size = new System.Drawing.Size(376, 28);
            this.txtRg.TabIndex = 41;
            this.txtRg.Tag = "RG|TwoWay|None";
            // 
            // txtCpf
            // 
            this.txtCpf.EditValue = "";
            this.txtCpf.EnterMoveNextControl = true;
            this.txtCpf.Location = new System.Drawing.Point(12, 119);
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCpf.Properties.Mask.EditMask = "000.000.000-00";
            this.txtCpf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtCpf.Properties.Mask.SaveLiteral = false;
            this.txtCpf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCpf.Properties.MaxLength = 30;
            this.txtCpf.Size = new System.Drawing.Size(101, 28);
            this.txtCpf.TabIndex = 2;
            this.txtCpf.Tag = "CPF|TwoWay|None";
            this.txtCpf.Leave += new System.EventHandler(this.txtCpf_Leave);
            // 
            // txtDescricaoFormacao
            // 
            this.txtDescricaoFormacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoFormacao.EnterMoveNextControl = true;
            this.txtDescricaoFormacao.Location = new System.Drawing.Point(119, 331);
            this.txtDescricaoFormacao.Name = "txtDescricaoFormacao";
            this.txtDescricaoFormacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoFormacao.Properties.ReadOnly = true;
            this.txtDescricaoFormacao.Size = new System.Drawing.Size(269, 28);
            this.txtDescricaoFormacao.TabIndex = 32;
            this.txtDescricaoFormacao.TabStop = false;
            this.txtDescricaoFormacao.Tag = "";
            // 
            // txtDescricaoEscolaridade
            // 
            this.txtDescricaoEscolaridade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoEscolaridade.EnterMoveNextControl = true;
            this.txtDescricaoEscolaridade.Location = new System.Drawing.Point(484, 278);
            this.txtDescricaoEscolaridade.Name = "txtDescricaoEscolaridade";
            this.txtDescricaoEscolaridade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoEscolaridade.Properties.ReadOnly = true;
            this.txtDescricaoEscolaridade.Size = new System.Drawing.Size(408, 28);
            this.txtDescricaoEscolaridade.TabIndex = 29;
            this.txtDescricaoEscolaridade.TabStop = false;
            this.txtDescricaoEscolaridade.Tag = "";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtNome1);
            this.groupControl2.Controls.Add(this.txtCodigo1);
            this.groupControl2.Location = new System.Drawing.Point(12, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(751, 75);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Código e nome";
            // 
            // txtNome1
            // 
            this.txtNome1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome1.EnterMoveNextControl = true;
            this.txtNome1.Location = new System.Drawing.Point(67, 39);
            this.txtNome1.Name = "txtNome1";
            this.txtNome1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome1.Properties.Appearance.Options.UseBackColor = true;
            this.txtNome1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome1.Properties.MaxLength = 60;
            this.txtNome1.Size = new System.Drawing.Size(670, 28);
            this.txtNome1.TabIndex = 1;
            this.txtNome1.Tag = "Nome|TwoWay|TextNotNull|Informe o nome do membro.";
            this.txtNome1.EditValueChanged += new System.EventHandler(this.txtNome1_EditValueChanged);
            // 
            // txtCodigo1
            // 
            this.txtCodigo1.EnterMoveNextControl = true;
            this.txtCodigo1.Location = new System.Drawing.Point(9, 39);
            this.txtCodigo1.Name = "txtCodigo1";
            this.txtCodigo1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo1.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigo1.Properties.DisplayFormat.FormatString = "0000";
            this.txtCodigo1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCodigo1.Properties.ReadOnly = true;
            this.txtCodigo1.Size = new System.Drawing.Size(52, 28);
            this.txtCodigo1.TabIndex = 0;
            this.txtCodigo1.Tag = "MembroId|OneWay|None|";
            // 
            // txtNomeProfissao
            // 
            this.txtNomeProfissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeProfissao.EnterMoveNextControl = true;
            this.txtNomeProfissao.Location = new System.Drawing.Point(484, 331);
            this.txtNomeProfissao.Name = "txtNomeProfissao";
            this.txtNomeProfissao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeProfissao.Properties.ReadOnly = true;
            this.txtNomeProfissao.Size = new System.Drawing.Size(408, 28);
            this.txtNomeProfissao.TabIndex = 35;
            this.txtNomeProfissao.TabStop = false;
            this.txtNomeProfissao.Tag = "";
            // 
            // txtNomeNaturalidade
            // 
            this.txtNomeNaturalidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeNaturalidade.EnterMoveNextControl = true;
            this.txtNomeNaturalidade.Location = new System.Drawing.Point(306, 225);
            this.txtNomeNaturalidade.Name = "txtNomeNaturalidade";
            this.txtNomeNaturalidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeNaturalidade.Properties.ReadOnly = true;
            this.txtNomeNaturalidade.Size = new System.Drawing.Size(586, 28);
            this.txtNomeNaturalidade.TabIndex = 20;
            this.txtNomeNaturalidade.TabStop = false;
            this.txtNomeNaturalidade.Tag = "";
            // 
            // txtNomeCidade
            // 
            this.txtNomeCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeCidade.EnterMoveNextControl = true;
            this.txtNomeCidade.Location = new System.Drawing.Point(119, 172);
            this.txtNomeCidade.Name = "txtNomeCidade";
            this.txtNomeCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeCidade.Properties.ReadOnly = true;
            this.txtNomeCidade.Size = new System.Drawing.Size(543, 28);
            this.txtNomeCidade.TabIndex = 9;
            this.txtNomeCidade.TabStop = false;
            this.txtNomeCidade.Tag = "";
            // 
            // ctlNaturalidade
            // 
            this.ctlNaturalidade.EditValue = "";
            this.ctlNaturalidade.EnterMoveNextControl = true;
            this.ctlNaturalidade.Location = new System.Drawing.Point(228, 225);
            this.ctlNaturalidade.Name = "ctlNaturalidade";
            this.ctlNaturalidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlNaturalidade.Properties.DataSource = this.cidadeBindingSource1;
            this.ctlNaturalidade.Properties.DisplayMember = "Nome";
            this.ctlNaturalidade.Properties.PopupView = this.gridView1;
            this.ctlNaturalidade.Properties.ValueMember = "CidadeId";
            this.ctlNaturalidade.Size = new System.Drawing.Size(72, 28);
            this.ctlNaturalidade.TabIndex = 19;
            this.ctlNaturalidade.Tag = "NaturalidadeCidadeId|TwoWay|ValueNotZero|Informe a naturalidade.";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.DisplayFormat.FormatString = "0000";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "MunicipioId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome";
            this.gridColumn2.FieldName = "Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 104;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Estado";
            this.gridColumn3.FieldName = "Estado";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cep";
            this.gridColumn4.FieldName = "Cep";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 110;
            // 
            // txtWebsite
            // 
            this.txtWebsite.EnterMoveNextControl = true;
            this.txtWebsite.Location = new System.Drawing.Point(394, 490);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtWebsite.Properties.MaxLength = 40;
            this.txtWebsite.Size = new System.Drawing.Size(496, 28);
            this.txtWebsite.TabIndex = 55;
            this.txtWebsite.Tag = "WebSite|TwoWay|None";
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(12, 490);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmail.Properties.MaxLength = 40;
            this.txtEmail.Size = new System.Drawing.Size(376, 28);
            this.txtEmail.TabIndex = 53;
            this.txtEmail.Tag = "Email|TwoWay|None";
            // 
            // txtMae
            // 
            this.txtMae.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMae.EnterMoveNextControl = true;
            this.txtMae.Location = new System.Drawing.Point(394, 384);
            this.txtMae.Name = "txtMae";
            this.txtMae.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMae.Properties.MaxLength = 60;
            this.txtMae.Size = new System.Drawing.Size(496, 28);
            this.txtMae.TabIndex = 39;
            this.txtMae.Tag = "NomeMae|TwoWay|None";
            // 
            // txtPai
            // 
            this.txtPai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPai.EnterMoveNextControl = true;
            this.txtPai.Location = new System.Drawing.Point(12, 384);
            this.txtPai.Name = "txtPai";
            this.txtPai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPai.Properties.MaxLength = 60;
            this.txtPai.Size = new System.Drawing.Size(376, 28);
            this.txtPai.TabIndex = 37;
            this.txtPai.Tag = "NomePai|TwoWay|None";
            // 
            // ctlProfissao
            // 
            this.ctlProfissao.EditValue = "";
            this.ctlProfissao.EnterMoveNextControl = true;
            this.ctlProfissao.Location = new System.Drawing.Point(394, 331);
            this.ctlProfissao.Name = "ctlProfissao";
            this.ctlProfissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlProfissao.Properties.DataSource = this.profissaoBindingSource;
            this.ctlProfissao.Properties.DisplayMember = "Descricao";
            this.ctlProfissao.Properties.PopupView = this.gridView4;
            this.ctlProfissao.Properties.ValueMember = "ProfissaoId";
            this.ctlProfissao.Size = new System.Drawing.Size(84, 28);
            this.ctlProfissao.TabIndex = 34;
            this.ctlProfissao.Tag = "ProfissaoId|TwoWay|ValueNotZero|Informe a profissão.";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProfissaoId,
            this.colDescricao2});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colProfissaoId
            // 
            this.colProfissaoId.AppearanceCell.Options.UseTextOptions = true;
            this.colProfissaoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProfissaoId.Caption = "Código";
            this.colProfissaoId.DisplayFormat.FormatString = "000";
            this.colProfissaoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfissaoId.FieldName = "ProfissaoId";
            this.colProfissaoId.Name = "colProfissaoId";
            this.colProfissaoId.OptionsColumn.FixedWidth = true;
            this.colProfissaoId.Visible = true;
            this.colProfissaoId.VisibleIndex = 0;
            this.colProfissaoId.Width = 80;
            // 
            // colDescricao2
            // 
            this.colDescricao2.Caption = "Descrição";
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.Name = "colDescricao2";
            this.colDescricao2.Visible = true;
            this.colDescricao2.VisibleIndex = 1;
            this.colDescricao2.Width = 304;
            // 
            // ctlFormacao
            // 
            this.ctlFormacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlFormacao.EditValue = "";
            this.ctlFormacao.EnterMoveNextControl = true;
            this.ctlFormacao.Location = new System.Drawing.Point(12, 331);
            this.ctlFormacao.Name = "ctlFormacao";
            this.ctlFormacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlFormacao.Properties.DataSource = this.formacaoBindingSource;
            this.ctlFormacao.Properties.DisplayMember = "Descricao";
            this.ctlFormacao.Properties.PopupView = this.gridView3;
            this.ctlFormacao.Properties.ValueMember = "FormacaoId";
            this.ctlFormacao.Size = new System.Drawing.Size(101, 28);
            this.ctlFormacao.TabIndex = 31;
            this.ctlFormacao.Tag = "FormacaoId|TwoWay|ValueNotZero|Informe a formação.";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFormacaoId,
            this.colDescricao1});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colFormacaoId
            // 
            this.colFormacaoId.AppearanceCell.Options.UseTextOptions = true;
            this.colFormacaoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFormacaoId.Caption = "Código";
            this.colFormacaoId.DisplayFormat.FormatString = "000";
            this.colFormacaoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFormacaoId.FieldName = "FormacaoId";
            this.colFormacaoId.Name = "colFormacaoId";
            this.colFormacaoId.OptionsColumn.FixedWidth = true;
            this.colFormacaoId.Visible = true;
            this.colFormacaoId.VisibleIndex = 0;
            this.colFormacaoId.Width = 80;
            // 
            // colDescricao1
            // 
            this.colDescricao1.Caption = "Descrição";
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 1;
            this.colDescricao1.Width = 304;
            // 
            // ctlEscolaridade
            // 
            this.ctlEscolaridade.EditValue = "";
            this.ctlEscolaridade.EnterMoveNextControl = true;
            this.ctlEscolaridade.Location = new System.Drawing.Point(394, 278);
            this.ctlEscolaridade.Name = "ctlEscolaridade";
            this.ctlEscolaridade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlEscolaridade.Properties.DataSource = this.escolaridadeBindingSource;
            this.ctlEscolaridade.Properties.DisplayMember = "Descricao";
            this.ctlEscolaridade.Properties.PopupView = this.gridView2;
            this.ctlEscolaridade.Properties.ValueMember = "EscolaridadeId";
            this.ctlEscolaridade.Size = new System.Drawing.Size(84, 28);
            this.ctlEscolaridade.TabIndex = 28;
            this.ctlEscolaridade.Tag = "EscolaridadeId|TwoWay|ValueNotZero|Informe a escolaridade.";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEscolaridadeId,
            this.colDescricao});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colEscolaridadeId
            // 
            this.colEscolaridadeId.AppearanceCell.Options.UseTextOptions = true;
            this.colEscolaridadeId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colEscolaridadeId.Caption = "Código";
            this.colEscolaridadeId.DisplayFormat.FormatString = "00";
            this.colEscolaridadeId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEscolaridadeId.FieldName = "EscolaridadeId";
            this.colEscolaridadeId.Name = "colEscolaridadeId";
            this.colEscolaridadeId.OptionsColumn.FixedWidth = true;
            this.colEscolaridadeId.Visible = true;
            this.colEscolaridadeId.VisibleIndex = 0;
            this.colEscolaridadeId.Width = 80;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 304;
            // 
            // txtDataCasamento
            // 
            this.txtDataCasamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataCasamento.EditValue = "";
            this.txtDataCasamento.EnterMoveNextControl = true;
            this.txtDataCasamento.Location = new System.Drawing.Point(306, 278);
            this.txtDataCasamento.Name = "txtDataCasamento";
            this.txtDataCasamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataCasamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataCasamento.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataCasamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataCasamento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataCasamento.Size = new System.Drawing.Size(82, 28);
            this.txtDataCasamento.TabIndex = 26;
            this.txtDataCasamento.Tag = "DataCasamento|TwoWay|None||DateTime";
            // 
            // cboEstadoCivil
            // 
            this.cboEstadoCivil.EditValue = "";
            this.cboEstadoCivil.EnterMoveNextControl = true;
            this.cboEstadoCivil.Location = new System.Drawing.Point(119, 278);
            this.cboEstadoCivil.Name = "cboEstadoCivil";
            this.cboEstadoCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEstadoCivil.Properties.Items.AddRange(new object[] {
            "SOLTEIRO",
            "CASADO",
            "DIVORCIADO",
            "VIÚVO"});
            this.cboEstadoCivil.Size = new System.Drawing.Size(181, 28);
            this.cboEstadoCivil.TabIndex = 24;
            this.cboEstadoCivil.Tag = "";
            // 
            // cboSexo
            // 
            this.cboSexo.EditValue = "";
            this.cboSexo.EnterMoveNextControl = true;
            this.cboSexo.Location = new System.Drawing.Point(12, 278);
            this.cboSexo.Name = "cboSexo";
            this.cboSexo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSexo.Properties.Items.AddRange(new object[] {
            "FEMININO",
            "MASCULINO"});
            this.cboSexo.Size = new System.Drawing.Size(101, 28);
            this.cboSexo.TabIndex = 22;
            this.cboSexo.Tag = "";
            // 
            // cboNacionalidade
            // 
            this.cboNacionalidade.EditValue = "";
            this.cboNacionalidade.EnterMoveNextControl = true;
            this.cboNacionalidade.Location = new System.Drawing.Point(119, 225);
            this.cboNacionalidade.Name = "cboNacionalidade";
            this.cboNacionalidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNacionalidade.Properties.Items.AddRange(new object[] {
            "BRASILEIRA",
            "ESTRANGEIRA"});
            this.cboNacionalidade.Size = new System.Drawing.Size(103, 28);
            this.cboNacionalidade.TabIndex = 17;
            this.cboNacionalidade.Tag = "";
            // 
            // txtDataNascimento
            // 
            this.txtDataNascimento.EditValue = "";
            this.txtDataNascimento.EnterMoveNextControl = true;
            this.txtDataNascimento.Location = new System.Drawing.Point(12, 225);
            this.txtDataNascimento.Name = "txtDataNascimento";
            this.txtDataNascimento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataNascimento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataNascimento.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataNascimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataNascimento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataNascimento.Size = new System.Drawing.Size(101, 28);
            this.txtDataNascimento.TabIndex = 15;
            this.txtDataNascimento.Tag = "DataNascimento|TwoWay|None||DateTime";
            // 
            // txtTelefoneComercial
            // 
            this.txtTelefoneComercial.EditValue = "";
            this.txtTelefoneComercial.EnterMoveNextControl = true;
            this.txtTelefoneComercial.Location = new System.Drawing.Point(792, 437);
            this.txtTelefoneComercial.Name = "txtTelefoneComercial";
            this.txtTelefoneComercial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefoneComercial.Properties.Mask.EditMask = "(00) 0000-0000";
            this.txtTelefoneComercial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTelefoneComercial.Properties.Mask.SaveLiteral = false;
            this.txtTelefoneComercial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTelefoneComercial.Properties.MaxLength = 30;
            this.txtTelefoneComercial.Size = new System.Drawing.Size(98, 28);
            this.txtTelefoneComercial.TabIndex = 51;
            this.txtTelefoneComercial.Tag = "TelefoneComercial|TwoWay|None";
            // 
            // txtTelefoneCelular
            // 
            this.txtTelefoneCelular.EditValue = "";
            this.txtTelefoneCelular.EnterMoveNextControl = true;
            this.txtTelefoneCelular.Location = new System.Drawing.Point(677, 437);
            this.txtTelefoneCelular.Name = "txtTelefoneCelular";
            this.txtTelefoneCelular.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefoneCelular.Properties.Mask.EditMask = "(00) 9 0000-0000";
            this.txtTelefoneCelular.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTelefoneCelular.Properties.Mask.SaveLiteral = false;
            this.txtTelefoneCelular.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTelefoneCelular.Properties.MaxLength = 30;
            this.txtTelefoneCelular.Size = new System.Drawing.Size(109, 28);
            this.txtTelefoneCelular.TabIndex = 49;
            this.txtTelefoneCelular.Tag = "TelefoneCelular|TwoWay|None";
            // 
            // txtTelefone
            // 
            this.txtTelefone.EditValue = "";
            this.txtTelefone.EnterMoveNextControl = true;
            this.txtTelefone.Location = new System.Drawing.Point(582, 437);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefone.Properties.Mask.EditMask = "(00) 0000-0000";
            this.txtTelefone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTelefone.Properties.Mask.SaveLiteral = false;
            this.txtTelefone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTelefone.Properties.MaxLength = 30;
            this.txtTelefone.Size = new System.Drawing.Size(89, 28);
            this.txtTelefone.TabIndex = 47;
            this.txtTelefone.Tag = "TelefoneResidencial|TwoWay|None";
            // 
            // txtCep
            // 
            this.txtCep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCep.EditValue = "";
            this.txtCep.EnterMoveNextControl = true;
            this.txtCep.Location = new System.Drawing.Point(668, 172);
            this.txtCep.Name = "txtCep";
            this.txtCep.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCep.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCep.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtCep.Properties.MaskSettings.Set("mask", "00.000-000");
            this.txtCep.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtCep.Properties.MaxLength = 30;
            this.txtCep.Size = new System.Drawing.Size(95, 28);
            this.txtCep.TabIndex = 11;
            this.txtCep.Tag = "Cep|TwoWay|None";
            // 
            // ctlCidade
            // 
            this.ctlCidade.EditValue = "";
            this.ctlCidade.EnterMoveNextControl = true;
            this.ctlCidade.Location = new System.Drawing.Point(12, 172);
            this.ctlCidade.Name = "ctlCidade";
            this.ctlCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctlCidade.Properties.DataSource = this.cidadeBindingSource;
            this.ctlCidade.Properties.DisplayMember = "Nome";
            this.ctlCidade.Properties.PopupView = this.searchLookUpEdit1View;
            this.ctlCidade.Properties.ValueMember = "CidadeId";
            this.ctlCidade.Size = new System.Drawing.Size(101, 28);
            this.ctlCidade.TabIndex = 8;
            this.ctlCidade.Tag = "CidadeId|TwoWay|ValueNotZero|Informe a cidade.";
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCidadeId,
            this.colNome,
            this.colUF,
            this.colCep});
            this.searchLookUpEdit1View.DetailHeight = 200;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCidadeId
            // 
            this.colCidadeId.AppearanceCell.Options.UseTextOptions = true;
            this.colCidadeId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCidadeId.AppearanceHeader.Options.UseTextOptions = true;
            this.colCidadeId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCidadeId.Caption = "Código";
            this.colCidadeId.DisplayFormat.FormatString = "0000";
            this.colCidadeId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCidadeId.FieldName = "MunicipioId";
            this.colCidadeId.Name = "colCidadeId";
            this.colCidadeId.OptionsColumn.FixedWidth = true;
            this.colCidadeId.Visible = true;
            this.colCidadeId.VisibleIndex = 0;
            this.colCidadeId.Width = 70;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 104;
            // 
            // colUF
            // 
            this.colUF.Caption = "Estado";
            this.colUF.FieldName = "Estado";
            this.colUF.Name = "colUF";
            this.colUF.OptionsColumn.FixedWidth = true;
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 2;
            // 
            // colCep
            // 
            this.colCep.Caption = "Cep";
            this.colCep.FieldName = "Cep";
            this.colCep.Name = "colCep";
            this.colCep.OptionsColumn.FixedWidth = true;
            this.colCep.Visible = true;
            this.colCep.VisibleIndex = 3;
            this.colCep.Width = 110;
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.EnterMoveNextControl = true;
            this.txtBairro.Location = new System.Drawing.Point(505, 119);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.Properties.MaxLength = 30;
            this.txtBairro.Size = new System.Drawing.Size(258, 28);
            this.txtBairro.TabIndex = 6;
            this.txtBairro.Tag = "Bairro|TwoWay|None";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndereco.EnterMoveNextControl = true;
            this.txtEndereco.Location = new System.Drawing.Point(119, 119);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.Properties.MaxLength = 60;
            this.txtEndereco.Size = new System.Drawing.Size(380, 28);
            this.txtEndereco.TabIndex = 4;
            this.txtEndereco.Tag = "Endereco|TwoWay|None";
            // 
            // page2DadosEclesiasticos
            // 
            this.page2DadosEclesiasticos.Controls.Add(this.lblObservacoes);
            this.page2DadosEclesiasticos.Controls.Add(this.lblCursoLocal);
            this.page2DadosEclesiasticos.Controls.Add(this.lblCursoTeologiaEETAD);
            this.page2DadosEclesiasticos.Controls.Add(this.lblRegRALVAVEX);
            this.page2DadosEclesiasticos.Controls.Add(this.lblRegVeltavex);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl45);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl44);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl43);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl42);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl41);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl40);
            this.page2DadosEclesiasticos.Controls.Add(this.labelControl39);
            this.page2DadosEclesiasticos.Controls.Add(this.txtDescricaoFuncao);
            this.page2DadosEclesiasticos.Controls.Add(this.panelFoto2);
            this.page2DadosEclesiasticos.Controls.Add(this.cboCursoTeologia);
            this.page2DadosEclesiasticos.Controls.Add(this.cboCursoTeologiaLocal);
            this.page2DadosEclesiasticos.Controls.Add(this.txtDataBatismoEspiritoSanto);
            this.page2DadosEclesiasticos.Controls.Add(this.txtRegRalvavex);
            this.page2DadosEclesiasticos.Controls.Add(this.txtProcedencia);
            this.page2DadosEclesiasticos.Controls.Add(this.txtRegVeltavex);
            this.page2DadosEclesiasticos.Controls.Add(this.txtMembroDesde);
            this.page2DadosEclesiasticos.Controls.Add(this.txtDataBatismoAguas);
            this.page2DadosEclesiasticos.Controls.Add(this.groupControl1);
            this.page2DadosEclesiasticos.Controls.Add(this.ctlFuncao);
            this.page2DadosEclesiasticos.Controls.Add(this.txtDescricaoCargo);
            this.page2DadosEclesiasticos.Controls.Add(this.ctlCargo);
            this.page2DadosEclesiasticos.Controls.Add(this.txtNomeIgreja);
            this.page2DadosEclesiasticos.Controls.Add(this.ctlIgreja);
            this.page2DadosEclesiasticos.Controls.Add(this.txtObservacoes);
            this.page2DadosEclesiasticos.Name = "page2DadosEclesiasticos";
            this.page2DadosEclesiasticos.Size = new System.Drawing.Size(909, 531);
            this.page2DadosEclesiasticos.Text = "Dados eclesiásticos";
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Location = new System.Drawing.Point(12, 354);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(63, 13);
            this.lblObservacoes.TabIndex = 26;
            this.lblObservacoes.Text = "Observações";
            // 
            // lblCursoLocal
            // 
            this.lblCursoLocal.Location = new System.Drawing.Point(540, 303);
            this.lblCursoLocal.Name = "lblCursoLocal";
            this.lblCursoLocal.Size = new System.Drawing.Size(113, 13);
            this.lblCursoLocal.TabIndex = 24;
            this.lblCursoLocal.Text = "Curso de Teologia Local";
            // 
            // lblCursoTeologiaEETAD
            // 
            this.lblCursoTeologiaEETAD.Location = new System.Drawing.Point(219, 303);
            this.lblCursoTeologiaEETAD.Name = "lblCursoTeologiaEETAD";
            this.lblCursoTeologiaEETAD.Size = new System.Drawing.Size(121, 13);
            this.lblCursoTeologiaEETAD.TabIndex = 22;
            this.lblCursoTeologiaEETAD.Text = "Curso de Teologia EETAD";
            // 
            // lblRegRALVAVEX
            // 
            this.lblRegRALVAVEX.Location = new System.Drawing.Point(102, 301);
            this.lblRegRALVAVEX.Name = "lblRegRALVAVEX";
            this.lblRegRALVAVEX.Size = new System.Drawing.Size(60, 13);
            this.lblRegRALVAVEX.TabIndex = 20;
            this.lblRegRALVAVEX.Text = "Reg. RALVAVEX";
            // 
            // lblRegVeltavex
            // 
            this.lblRegVeltavex.Location = new System.Drawing.Point(12, 301);
            this.lblRegVeltavex.Name = "lblRegVeltavex";
            this.lblRegVeltavex.Size = new System.Drawing.Size(74, 13);
            this.lblRegVeltavex.TabIndex = 18;
            this.lblRegVeltavex.Text = "Reg. VELTAVEX";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(354, 248);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(58, 13);
            this.labelControl45.TabIndex = 16;
            this.labelControl45.Text = "Procedência";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(219, 248);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(125, 13);
            this.labelControl44.TabIndex = 14;
            this.labelControl44.Text = "Dt. batismo no Esp. Santo";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(102, 248);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(107, 13);
            this.labelControl43.TabIndex = 12;
            this.labelControl43.Text = "Dt. batismo nas águas";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(12, 248);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(70, 13);
            this.labelControl42.TabIndex = 10;
            this.labelControl42.Text = "Membro desde";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Location = new System.Drawing.Point(12, 195);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(40, 13);
            this.labelControl41.TabIndex = 7;
            this.labelControl41.Text = "Função";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Location = new System.Drawing.Point(12, 142);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(33, 13);
            this.labelControl40.TabIndex = 4;
            this.labelControl40.Text = "Cargo";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Location = new System.Drawing.Point(12, 89);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(35, 13);
            this.labelControl39.TabIndex = 1;
            this.labelControl39.Text = "Igreja";
            // 
            // txtDescricaoFuncao
            // 
            this.txtDescricaoFuncao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoFuncao.EnterMoveNextControl = true;
            this.txtDescricaoFuncao.Location = new System.Drawing.Point(102, 214);
            this.txtDescricaoFuncao.Name = "txtDescricaoFuncao";
            this.txtDescricaoFuncao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoFuncao.Properties.ReadOnly = true;
            this.txtDescricaoFuncao.Size = new System.Drawing.Size(788, 28);
            this.txtDescricaoFuncao.TabIndex = 9;
            this.txtDescricaoFuncao.TabStop = false;
            this.txtDescricaoFuncao.Tag = "";
            // 
            // panelFoto2
            // 
            this.panelFoto2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelFoto2.Appearance.Options.UseBackColor = true;
            this.panelFoto2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelFoto2.Controls.Add(this.ctlFoto2);
            this.panelFoto2.Location = new System.Drawing.Point(782, 8);
            this.panelFoto2.Name = "panelFoto2";
            this.panelFoto2.Size = new System.Drawing.Size(110, 110);
            this.panelFoto2.TabIndex = 59;
            // 
            // ctlFoto2
            // 
            this.ctlFoto2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFoto2.Location = new System.Drawing.Point(2, 2);
            this.ctlFoto2.Name = "ctlFoto2";
            this.ctlFoto2.Size = new System.Drawing.Size(106, 106);
            this.ctlFoto2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ctlFoto2.TabIndex = 1;
            this.ctlFoto2.TabStop = false;
            // 
            // cboCursoTeologia
            // 
            this.cboCursoTeologia.EditValue = "";
            this.cboCursoTeologia.EnterMoveNextControl = true;
            this.cboCursoTeologia.Location = new System.Drawing.Point(219, 322);
            this.cboCursoTeologia.Name = "cboCursoTeologia";
            this.cboCursoTeologia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCursoTeologia.Properties.Items.AddRange(new object[] {
            "NÃO",
            "BÁSICO",
            "MÉDIO I",
            "MÉDIO II",
            "BACHAREL",
            "CORRESPONDÊNCIA"});
            this.cboCursoTeologia.Size = new System.Drawing.Size(315, 28);
            this.cboCursoTeologia.TabIndex = 23;
            this.cboCursoTeologia.Tag = "";
            // 
            // cboCursoTeologiaLocal
            // 
            this.cboCursoTeologiaLocal.EditValue = "";
            this.cboCursoTeologiaLocal.EnterMoveNextControl = true;
            this.cboCursoTeologiaLocal.Location = new System.Drawing.Point(540, 322);
            this.cboCursoTeologiaLocal.Name = "cboCursoTeologiaLocal";
            this.cboCursoTeologiaLocal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCursoTeologiaLocal.Properties.Items.AddRange(new object[] {
            "NÃO",
            "BÁSICO",
            "MÉDIO",
            "AVANÇADO",
            "BACHAREL",
            "CORRESPONDÊNCIA"});
            this.cboCursoTeologiaLocal.Size = new System.Drawing.Size(350, 28);
            this.cboCursoTeologiaLocal.TabIndex = 25;
            this.cboCursoTeologiaLocal.Tag = "";
            // 
            // txtDataBatismoEspiritoSanto
            // 
            this.txtDataBatismoEspiritoSanto.EditValue = "";
            this.txtDataBatismoEspiritoSanto.EnterMoveNextControl = true;
            this.txtDataBatismoEspiritoSanto.Location = new System.Drawing.Point(219, 267);
            this.txtDataBatismoEspiritoSanto.Name = "txtDataBatismoEspiritoSanto";
            this.txtDataBatismoEspiritoSanto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataBatismoEspiritoSanto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataBatismoEspiritoSanto.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataBatismoEspiritoSanto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataBatismoEspiritoSanto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataBatismoEspiritoSanto.Size = new System.Drawing.Size(129, 28);
            this.txtDataBatismoEspiritoSanto.TabIndex = 15;
            this.txtDataBatismoEspiritoSanto.Tag = "DataBatismoEspiritoSanto|TwoWay|None||DateTime";
            // 
            // txtRegRalvavex
            // 
            this.txtRegRalvavex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegRalvavex.EnterMoveNextControl = true;
            this.txtRegRalvavex.Location = new System.Drawing.Point(102, 322);
            this.txtRegRalvavex.Name = "txtRegRalvavex";
            this.txtRegRalvavex.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegRalvavex.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtRegRalvavex.Properties.MaskSettings.Set("mask", "000000");
            this.txtRegRalvavex.Properties.MaskSettings.Set("placeholder", ' ');
            this.txtRegRalvavex.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtRegRalvavex.Properties.MaxLength = 6;
            this.txtRegRalvavex.Size = new System.Drawing.Size(111, 28);
            this.txtRegRalvavex.TabIndex = 21;
            this.txtRegRalvavex.Tag = "RegistroConvencaoGeral|TwoWay|None";
            // 
            // txtProcedencia
            // 
            this.txtProcedencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProcedencia.EnterMoveNextControl = true;
            this.txtProcedencia.Location = new System.Drawing.Point(354, 267);
            this.txtProcedencia.Name = "txtProcedencia";
            this.txtProcedencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcedencia.Properties.MaxLength = 30;
            this.txtProcedencia.Size = new System.Drawing.Size(538, 28);
            this.txtProcedencia.TabIndex = 17;
            this.txtProcedencia.Tag = "Procedencia|TwoWay|None";
            // 
            // txtRegVeltavex
            // 
            this.txtRegVeltavex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegVeltavex.EnterMoveNextControl = true;
            this.txtRegVeltavex.Location = new System.Drawing.Point(12, 320);
            this.txtRegVeltavex.Name = "txtRegVeltavex";
            this.txtRegVeltavex.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegVeltavex.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtRegVeltavex.Properties.MaskSettings.Set("mask", "00000");
        }
    }
}
