using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.Utils;
using ELLEVIO.Business;
using ELLEVIO.Model;
using ELLEVIO.UI.Igrejas.Secretaria.Reports;
using ELLEVIO.UI.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public partial class FormMembroNovo : DevExpress.XtraEditors.XtraForm, ITelaEdicao, ITelaEstado
    {
        #region Métodos do auto-gerado
        /// <summary>
        /// The debugger steps over this layout code. Control tags follow "Property|TwoWay or
        /// OneWay|rule|message", with a fifth field "DateTime" on the masked date boxes; the
        /// ordination and new-dependent editors carry empty tags.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart3()
        {
            this.txtRegVeltavex.Properties.MaskSettings.Set("placeholder", ((char)(32)));
            this.txtRegVeltavex.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtRegVeltavex.Properties.MaxLength = 30;
            this.txtRegVeltavex.Size = new System.Drawing.Size(84, 28);
            this.txtRegVeltavex.TabIndex = 19;
            this.txtRegVeltavex.Tag = "RegistroConvencao|TwoWay|None";
            // 
            // txtMembroDesde
            // 
            this.txtMembroDesde.EditValue = "";
            this.txtMembroDesde.EnterMoveNextControl = true;
            this.txtMembroDesde.Location = new System.Drawing.Point(12, 267);
            this.txtMembroDesde.Name = "txtMembroDesde";
            this.txtMembroDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMembroDesde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMembroDesde.Properties.Mask.EditMask = "00/00/0000";
            this.txtMembroDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtMembroDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMembroDesde.Size = new System.Drawing.Size(84, 28);
            this.txtMembroDesde.TabIndex = 11;
            this.txtMembroDesde.Tag = "MembroDesde|TwoWay|None||DateTime";
            // 
            // txtDataBatismoAguas
            // 
            this.txtDataBatismoAguas.EditValue = "";
            this.txtDataBatismoAguas.EnterMoveNextControl = true;
            this.txtDataBatismoAguas.Location = new System.Drawing.Point(102, 267);
            this.txtDataBatismoAguas.Name = "txtDataBatismoAguas";
            this.txtDataBatismoAguas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataBatismoAguas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataBatismoAguas.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataBatismoAguas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataBatismoAguas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataBatismoAguas.Size = new System.Drawing.Size(111, 28);
            this.txtDataBatismoAguas.TabIndex = 13;
            this.txtDataBatismoAguas.Tag = "DataBatismoAguas|TwoWay|None||DateTime";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtNome2);
            this.groupControl1.Controls.Add(this.txtCodigo2);
            this.groupControl1.Location = new System.Drawing.Point(12, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(751, 75);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Código e nome";
            // 
            // txtNome2
            // 
            this.txtNome2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome2.EnterMoveNextControl = true;
            this.txtNome2.Location = new System.Drawing.Point(67, 39);
            this.txtNome2.Name = "txtNome2";
            this.txtNome2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome2.Properties.Appearance.Options.UseBackColor = true;
            this.txtNome2.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtNome2.Properties.MaxLength = 60;
            this.txtNome2.Properties.ReadOnly = true;
            this.txtNome2.Size = new System.Drawing.Size(666, 28);
            this.txtNome2.TabIndex = 1;
            this.txtNome2.Tag = "Nome|TwoWay|TextNotNull|Informe o nome do visitante.";
            // 
            // txtCodigo2
            // 
            this.txtCodigo2.EnterMoveNextControl = true;
            this.txtCodigo2.Location = new System.Drawing.Point(9, 39);
            this.txtCodigo2.Name = "txtCodigo2";
            this.txtCodigo2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo2.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigo2.Properties.DisplayFormat.FormatString = "0000";
            this.txtCodigo2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCodigo2.Properties.ReadOnly = true;
            this.txtCodigo2.Size = new System.Drawing.Size(52, 28);
            this.txtCodigo2.TabIndex = 0;
            this.txtCodigo2.Tag = "VisitanteId|OneWay|None|";
            // 
            // ctlFuncao
            // 
            this.ctlFuncao.EditValue = "";
            this.ctlFuncao.EnterMoveNextControl = true;
            this.ctlFuncao.Location = new System.Drawing.Point(12, 214);
            this.ctlFuncao.Name = "ctlFuncao";
            this.ctlFuncao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlFuncao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctlFuncao.Properties.DataSource = this.funcaoBindingSource;
            this.ctlFuncao.Properties.DisplayMember = "FuncaoId";
            this.ctlFuncao.Properties.PopupView = this.gridView7;
            this.ctlFuncao.Properties.ValueMember = "FuncaoId";
            this.ctlFuncao.Size = new System.Drawing.Size(84, 28);
            this.ctlFuncao.TabIndex = 8;
            this.ctlFuncao.Tag = "FuncaoId|TwoWay|ValueNotZero|Informe a função exercida pelo membro.";
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFuncaoId,
            this.colDescricao4,
            this.colOrdem});
            this.gridView7.DetailHeight = 200;
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // colFuncaoId
            // 
            this.colFuncaoId.AppearanceCell.Options.UseTextOptions = true;
            this.colFuncaoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFuncaoId.Caption = "Código";
            this.colFuncaoId.FieldName = "FuncaoId";
            this.colFuncaoId.GroupFormat.FormatString = "000";
            this.colFuncaoId.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFuncaoId.Name = "colFuncaoId";
            this.colFuncaoId.OptionsColumn.FixedWidth = true;
            this.colFuncaoId.Visible = true;
            this.colFuncaoId.VisibleIndex = 0;
            // 
            // colDescricao4
            // 
            this.colDescricao4.Caption = "Descrição";
            this.colDescricao4.FieldName = "Descricao";
            this.colDescricao4.Name = "colDescricao4";
            this.colDescricao4.Visible = true;
            this.colDescricao4.VisibleIndex = 1;
            this.colDescricao4.Width = 236;
            // 
            // colOrdem
            // 
            this.colOrdem.Caption = "Ordem";
            this.colOrdem.FieldName = "Ordem";
            this.colOrdem.Name = "colOrdem";
            this.colOrdem.OptionsColumn.FixedWidth = true;
            this.colOrdem.Visible = true;
            this.colOrdem.VisibleIndex = 2;
            this.colOrdem.Width = 70;
            // 
            // txtDescricaoCargo
            // 
            this.txtDescricaoCargo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoCargo.EnterMoveNextControl = true;
            this.txtDescricaoCargo.Location = new System.Drawing.Point(102, 161);
            this.txtDescricaoCargo.Name = "txtDescricaoCargo";
            this.txtDescricaoCargo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoCargo.Properties.ReadOnly = true;
            this.txtDescricaoCargo.Size = new System.Drawing.Size(790, 28);
            this.txtDescricaoCargo.TabIndex = 6;
            this.txtDescricaoCargo.TabStop = false;
            this.txtDescricaoCargo.Tag = "";
            // 
            // ctlCargo
            // 
            this.ctlCargo.EditValue = "";
            this.ctlCargo.EnterMoveNextControl = true;
            this.ctlCargo.Location = new System.Drawing.Point(12, 161);
            this.ctlCargo.Name = "ctlCargo";
            this.ctlCargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlCargo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctlCargo.Properties.DataSource = this.cargoBindingSource;
            this.ctlCargo.Properties.DisplayMember = "CargoId";
            this.ctlCargo.Properties.PopupView = this.gridView6;
            this.ctlCargo.Properties.ValueMember = "CargoId";
            this.ctlCargo.Size = new System.Drawing.Size(84, 28);
            this.ctlCargo.TabIndex = 5;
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
            this.txtNomeIgreja.Location = new System.Drawing.Point(102, 108);
            this.txtNomeIgreja.Name = "txtNomeIgreja";
            this.txtNomeIgreja.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeIgreja.Properties.ReadOnly = true;
            this.txtNomeIgreja.Size = new System.Drawing.Size(661, 28);
            this.txtNomeIgreja.TabIndex = 3;
            this.txtNomeIgreja.TabStop = false;
            this.txtNomeIgreja.Tag = "";
            // 
            // ctlIgreja
            // 
            this.ctlIgreja.EditValue = "";
            this.ctlIgreja.EnterMoveNextControl = true;
            this.ctlIgreja.Location = new System.Drawing.Point(12, 108);
            this.ctlIgreja.Name = "ctlIgreja";
            this.ctlIgreja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlIgreja.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctlIgreja.Properties.DataSource = this.igrejaBindingSource;
            this.ctlIgreja.Properties.DisplayMember = "IgrejaId";
            this.ctlIgreja.Properties.PopupView = this.gridView5;
            this.ctlIgreja.Properties.ValueMember = "IgrejaId";
            this.ctlIgreja.Size = new System.Drawing.Size(84, 28);
            this.ctlIgreja.TabIndex = 2;
            this.ctlIgreja.Tag = "IgrejaId|TwoWay|ValueNotZero|Informe a igreja à qual o membro está ligado.";
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIgrejaId,
            this.colRazaoSocial,
            this.colCampo,
            this.colCidade,
            this.gridColumn5,
            this.gridColumn6});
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
            this.colRazaoSocial.Caption = "Razão social";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 1;
            // 
            // colCampo
            // 
            this.colCampo.Caption = "Endereço";
            this.colCampo.FieldName = "Endereco";
            this.colCampo.Name = "colCampo";
            this.colCampo.Visible = true;
            this.colCampo.VisibleIndex = 2;
            // 
            // colCidade
            // 
            this.colCidade.Caption = "Cidade";
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Telefone";
            this.gridColumn5.FieldName = "Fone";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Pastor";
            this.gridColumn6.FieldName = "Pastor";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacoes.EditValue = "";
            this.txtObservacoes.Location = new System.Drawing.Point(12, 373);
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Properties.MaxLength = 1000;
            this.txtObservacoes.Size = new System.Drawing.Size(880, 137);
            this.txtObservacoes.TabIndex = 27;
            this.txtObservacoes.Tag = "Observacao|TwoWay|None";
            // 
            // page3Consagracao
            // 
            this.page3Consagracao.Controls.Add(this.panelFoto3);
            this.page3Consagracao.Controls.Add(this.groupControl7);
            this.page3Consagracao.Controls.Add(this.groupControl3);
            this.page3Consagracao.Name = "page3Consagracao";
            this.page3Consagracao.Size = new System.Drawing.Size(909, 531);
            this.page3Consagracao.Text = "Dados de consagração";
            // 
            // panelFoto3
            // 
            this.panelFoto3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelFoto3.Appearance.Options.UseBackColor = true;
            this.panelFoto3.Controls.Add(this.ctlFoto3);
            this.panelFoto3.Location = new System.Drawing.Point(782, 8);
            this.panelFoto3.Name = "panelFoto3";
            this.panelFoto3.Size = new System.Drawing.Size(110, 110);
            this.panelFoto3.TabIndex = 59;
            // 
            // ctlFoto3
            // 
            this.ctlFoto3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFoto3.Location = new System.Drawing.Point(2, 2);
            this.ctlFoto3.Name = "ctlFoto3";
            this.ctlFoto3.Size = new System.Drawing.Size(106, 106);
            this.ctlFoto3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ctlFoto3.TabIndex = 1;
            this.ctlFoto3.TabStop = false;
            // 
            // groupControl7
            // 
            this.groupControl7.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.groupControl7.Appearance.Options.UseBackColor = true;
            this.groupControl7.Controls.Add(this.groupControl15);
            this.groupControl7.Controls.Add(this.groupControl14);
            this.groupControl7.Controls.Add(this.groupControl13);
            this.groupControl7.Controls.Add(this.groupControl6);
            this.groupControl7.Location = new System.Drawing.Point(12, 89);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(751, 378);
            this.groupControl7.TabIndex = 1;
            this.groupControl7.Text = "Consagrações";
            // 
            // groupControl15
            // 
            this.groupControl15.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl15.Controls.Add(this.labelControl10);
            this.groupControl15.Controls.Add(this.txtLocalPastor);
            this.groupControl15.Controls.Add(this.labelControl11);
            this.groupControl15.Controls.Add(this.txtDataPastor);
            this.groupControl15.Controls.Add(this.labelControl12);
            this.groupControl15.Controls.Add(this.cboPastor);
            this.groupControl15.Location = new System.Drawing.Point(15, 281);
            this.groupControl15.Name = "groupControl15";
            this.groupControl15.Size = new System.Drawing.Size(718, 75);
            this.groupControl15.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(170, 16);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Local";
            // 
            // txtLocalPastor
            // 
            this.txtLocalPastor.EnterMoveNextControl = true;
            this.txtLocalPastor.Location = new System.Drawing.Point(170, 35);
            this.txtLocalPastor.Name = "txtLocalPastor";
            this.txtLocalPastor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalPastor.Properties.MaxLength = 60;
            this.txtLocalPastor.Size = new System.Drawing.Size(498, 28);
            this.txtLocalPastor.TabIndex = 5;
            this.txtLocalPastor.Tag = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(80, 16);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(23, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Data";
            // 
            // txtDataPastor
            // 
            this.txtDataPastor.EditValue = "";
            this.txtDataPastor.EnterMoveNextControl = true;
            this.txtDataPastor.Location = new System.Drawing.Point(80, 35);
            this.txtDataPastor.Name = "txtDataPastor";
            this.txtDataPastor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPastor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPastor.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataPastor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataPastor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataPastor.Size = new System.Drawing.Size(84, 28);
            this.txtDataPastor.TabIndex = 3;
            this.txtDataPastor.Tag = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 16);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(31, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Pastor";
            // 
            // cboPastor
            // 
            this.cboPastor.EditValue = "";
            this.cboPastor.EnterMoveNextControl = true;
            this.cboPastor.Location = new System.Drawing.Point(12, 35);
            this.cboPastor.Name = "cboPastor";
            this.cboPastor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPastor.Properties.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cboPastor.Size = new System.Drawing.Size(62, 28);
            this.cboPastor.TabIndex = 1;
            this.cboPastor.Tag = "";
            // 
            // groupControl14
            // 
            this.groupControl14.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl14.Controls.Add(this.labelControl7);
            this.groupControl14.Controls.Add(this.txtLocalEvangelista);
            this.groupControl14.Controls.Add(this.labelControl8);
            this.groupControl14.Controls.Add(this.txtDataEvangelista);
            this.groupControl14.Controls.Add(this.labelControl9);
            this.groupControl14.Controls.Add(this.cboEvangelista);
            this.groupControl14.Location = new System.Drawing.Point(15, 200);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(718, 75);
            this.groupControl14.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(170, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Local";
            // 
            // txtLocalEvangelista
            // 
            this.txtLocalEvangelista.EnterMoveNextControl = true;
            this.txtLocalEvangelista.Location = new System.Drawing.Point(170, 35);
            this.txtLocalEvangelista.Name = "txtLocalEvangelista";
            this.txtLocalEvangelista.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalEvangelista.Properties.MaxLength = 60;
            this.txtLocalEvangelista.Size = new System.Drawing.Size(498, 28);
            this.txtLocalEvangelista.TabIndex = 5;
            this.txtLocalEvangelista.Tag = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(80, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(23, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Data";
            // 
            // txtDataEvangelista
            // 
            this.txtDataEvangelista.EditValue = "";
            this.txtDataEvangelista.EnterMoveNextControl = true;
            this.txtDataEvangelista.Location = new System.Drawing.Point(80, 35);
            this.txtDataEvangelista.Name = "txtDataEvangelista";
            this.txtDataEvangelista.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEvangelista.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataEvangelista.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataEvangelista.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataEvangelista.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataEvangelista.Size = new System.Drawing.Size(84, 28);
            this.txtDataEvangelista.TabIndex = 3;
            this.txtDataEvangelista.Tag = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(55, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Evangelista";
            // 
            // cboEvangelista
            // 
            this.cboEvangelista.EditValue = "";
            this.cboEvangelista.EnterMoveNextControl = true;
            this.cboEvangelista.Location = new System.Drawing.Point(12, 35);
            this.cboEvangelista.Name = "cboEvangelista";
            this.cboEvangelista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEvangelista.Properties.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cboEvangelista.Size = new System.Drawing.Size(62, 28);
            this.cboEvangelista.TabIndex = 1;
            this.cboEvangelista.Tag = "";
            // 
            // groupControl13
            // 
            this.groupControl13.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl13.Controls.Add(this.labelControl4);
            this.groupControl13.Controls.Add(this.txtLocalPresbitero);
            this.groupControl13.Controls.Add(this.labelControl5);
            this.groupControl13.Controls.Add(this.txtDataPresbitero);
            this.groupControl13.Controls.Add(this.labelControl6);
            this.groupControl13.Controls.Add(this.cboPresbitero);
            this.groupControl13.Location = new System.Drawing.Point(15, 119);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(718, 75);
            this.groupControl13.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(170, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Local";
            // 
            // txtLocalPresbitero
            // 
            this.txtLocalPresbitero.EnterMoveNextControl = true;
            this.txtLocalPresbitero.Location = new System.Drawing.Point(170, 35);
            this.txtLocalPresbitero.Name = "txtLocalPresbitero";
            this.txtLocalPresbitero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalPresbitero.Properties.MaxLength = 60;
            this.txtLocalPresbitero.Size = new System.Drawing.Size(498, 28);
            this.txtLocalPresbitero.TabIndex = 5;
            this.txtLocalPresbitero.Tag = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(80, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Data";
            // 
            // txtDataPresbitero
            // 
            this.txtDataPresbitero.EditValue = "";
            this.txtDataPresbitero.EnterMoveNextControl = true;
            this.txtDataPresbitero.Location = new System.Drawing.Point(80, 35);
            this.txtDataPresbitero.Name = "txtDataPresbitero";
            this.txtDataPresbitero.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPresbitero.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataPresbitero.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataPresbitero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataPresbitero.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataPresbitero.Size = new System.Drawing.Size(84, 28);
            this.txtDataPresbitero.TabIndex = 3;
            this.txtDataPresbitero.Tag = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Presbítero";
            // 
            // cboPresbitero
            // 
            this.cboPresbitero.EditValue = "";
            this.cboPresbitero.EnterMoveNextControl = true;
            this.cboPresbitero.Location = new System.Drawing.Point(12, 35);
            this.cboPresbitero.Name = "cboPresbitero";
            this.cboPresbitero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPresbitero.Properties.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cboPresbitero.Size = new System.Drawing.Size(62, 28);
            this.cboPresbitero.TabIndex = 1;
            this.cboPresbitero.Tag = "";
            // 
            // groupControl6
            // 
            this.groupControl6.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl6.Controls.Add(this.labelControl3);
            this.groupControl6.Controls.Add(this.txtLocalDiacono);
            this.groupControl6.Controls.Add(this.labelControl2);
            this.groupControl6.Controls.Add(this.txtDataDiacono);
            this.groupControl6.Controls.Add(this.labelControl1);
            this.groupControl6.Controls.Add(this.cboDiacono);
            this.groupControl6.Location = new System.Drawing.Point(15, 38);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(718, 75);
            this.groupControl6.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(170, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Local";
            // 
            // txtLocalDiacono
            // 
            this.txtLocalDiacono.EnterMoveNextControl = true;
            this.txtLocalDiacono.Location = new System.Drawing.Point(170, 35);
            this.txtLocalDiacono.Name = "txtLocalDiacono";
            this.txtLocalDiacono.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalDiacono.Properties.MaxLength = 60;
            this.txtLocalDiacono.Size = new System.Drawing.Size(498, 28);
            this.txtLocalDiacono.TabIndex = 5;
            this.txtLocalDiacono.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(80, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Data";
            // 
            // txtDataDiacono
            // 
            this.txtDataDiacono.EditValue = "";
            this.txtDataDiacono.EnterMoveNextControl = true;
            this.txtDataDiacono.Location = new System.Drawing.Point(80, 35);
            this.txtDataDiacono.Name = "txtDataDiacono";
            this.txtDataDiacono.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataDiacono.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDataDiacono.Properties.Mask.EditMask = "00/00/0000";
            this.txtDataDiacono.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDataDiacono.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDataDiacono.Size = new System.Drawing.Size(84, 28);
            this.txtDataDiacono.TabIndex = 3;
            this.txtDataDiacono.Tag = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Diácono";
            // 
            // cboDiacono
            // 
            this.cboDiacono.EditValue = "";
            this.cboDiacono.EnterMoveNextControl = true;
            this.cboDiacono.Location = new System.Drawing.Point(12, 35);
            this.cboDiacono.Name = "cboDiacono";
            this.cboDiacono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDiacono.Properties.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cboDiacono.Size = new System.Drawing.Size(62, 28);
            this.cboDiacono.TabIndex = 1;
            this.cboDiacono.Tag = "";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txtNome3);
            this.groupControl3.Controls.Add(this.txtCodigo3);
            this.groupControl3.Location = new System.Drawing.Point(12, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(751, 75);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Código e nome";
            // 
            // txtNome3
            // 
            this.txtNome3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome3.EnterMoveNextControl = true;
            this.txtNome3.Location = new System.Drawing.Point(67, 39);
            this.txtNome3.Name = "txtNome3";
            this.txtNome3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome3.Properties.Appearance.Options.UseBackColor = true;
            this.txtNome3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome3.Properties.MaxLength = 60;
            this.txtNome3.Properties.ReadOnly = true;
            this.txtNome3.Size = new System.Drawing.Size(666, 28);
            this.txtNome3.TabIndex = 1;
            this.txtNome3.Tag = "Nome|TwoWay|TextNotNull|Informe o nome do visitante.";
            // 
            // txtCodigo3
            // 
            this.txtCodigo3.EnterMoveNextControl = true;
            this.txtCodigo3.Location = new System.Drawing.Point(9, 39);
            this.txtCodigo3.Name = "txtCodigo3";
            this.txtCodigo3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo3.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigo3.Properties.DisplayFormat.FormatString = "0000";
            this.txtCodigo3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCodigo3.Properties.ReadOnly = true;
            this.txtCodigo3.Size = new System.Drawing.Size(52, 28);
            this.txtCodigo3.TabIndex = 0;
            this.txtCodigo3.Tag = "VisitanteId|OneWay|None|";
            // 
            // page4Dependentes
            // 
            this.page4Dependentes.Controls.Add(this.panelFoto4);
            this.page4Dependentes.Controls.Add(this.groupControl8);
            this.page4Dependentes.Controls.Add(this.groupControl9);
            this.page4Dependentes.Controls.Add(this.groupControl4);
            this.page4Dependentes.Name = "page4Dependentes";
            this.page4Dependentes.Size = new System.Drawing.Size(909, 531);
            this.page4Dependentes.Text = "Dependentes";
            // 
            // panelFoto4
            // 
            this.panelFoto4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelFoto4.Appearance.Options.UseBackColor = true;
            this.panelFoto4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelFoto4.Controls.Add(this.ctlFoto4);
            this.panelFoto4.Location = new System.Drawing.Point(782, 8);
            this.panelFoto4.Name = "panelFoto4";
            this.panelFoto4.Size = new System.Drawing.Size(110, 110);
            this.panelFoto4.TabIndex = 59;
            // 
            // ctlFoto4
            // 
            this.ctlFoto4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFoto4.Location = new System.Drawing.Point(2, 2);
            this.ctlFoto4.Name = "ctlFoto4";
            this.ctlFoto4.Size = new System.Drawing.Size(106, 106);
            this.ctlFoto4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ctlFoto4.TabIndex = 1;
            this.ctlFoto4.TabStop = false;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.grdDependentes);
            this.groupControl8.Controls.Add(this.btnApagarDependente);
            this.groupControl8.Location = new System.Drawing.Point(12, 83);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(685, 226);
            this.groupControl8.TabIndex = 2;
            this.groupControl8.Text = "Dependentes";
            // 
            // grdDependentes
            // 
            this.grdDependentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDependentes.DataSource = this.dependenteBindingSource;
            this.grdDependentes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDependentes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdDependentes.EmbeddedNavigator.ShowToolTips = false;
            this.grdDependentes.Location = new System.Drawing.Point(12, 36);
            this.grdDependentes.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDependentes.MainView = this.gridView9;
            this.grdDependentes.Name = "grdDependentes";
            this.grdDependentes.Size = new System.Drawing.Size(662, 146);
            this.grdDependentes.TabIndex = 0;
            this.grdDependentes.UseEmbeddedNavigator = true;
            this.grdDependentes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDependenteId,
            this.colNome1,
            this.colGrauDeParentesco,
            this.colDataNascimento,
            this.colSexo});
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.GridControl = this.grdDependentes;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView9.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsCustomization.AllowGroup = false;
            this.gridView9.OptionsNavigation.UseTabKey = false;
            this.gridView9.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // colDependenteId
            // 
            this.colDependenteId.FieldName = "DependenteId";
            this.colDependenteId.Name = "colDependenteId";
            // 
            // colNome1
            // 
            this.colNome1.FieldName = "Nome";
            this.colNome1.Name = "colNome1";
            this.colNome1.Visible = true;
            this.colNome1.VisibleIndex = 1;
            // 
            // colGrauDeParentesco
            // 
            this.colGrauDeParentesco.Caption = "Grau";
            this.colGrauDeParentesco.FieldName = "Parentesco.Descricao";
            this.colGrauDeParentesco.Name = "colGrauDeParentesco";
            this.colGrauDeParentesco.OptionsColumn.FixedWidth = true;
            this.colGrauDeParentesco.Visible = true;
            this.colGrauDeParentesco.VisibleIndex = 0;
            this.colGrauDeParentesco.Width = 80;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.Caption = "Dt. nascimento";
            this.colDataNascimento.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDataNascimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.OptionsColumn.FixedWidth = true;
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 2;
            this.colDataNascimento.Width = 100;
            // 
            // colSexo
            // 
            this.colSexo.FieldName = "Sexo";
            this.colSexo.Name = "colSexo";
            this.colSexo.OptionsColumn.FixedWidth = true;
            this.colSexo.Visible = true;
            this.colSexo.VisibleIndex = 3;
            this.colSexo.Width = 60;
            // 
            // btnApagarDependente
            // 
            this.btnApagarDependente.Location = new System.Drawing.Point(596, 188);
            this.btnApagarDependente.Name = "btnApagarDependente";
            this.btnApagarDependente.Size = new System.Drawing.Size(75, 26);
            this.btnApagarDependente.TabIndex = 1;
            this.btnApagarDependente.Text = "A&pagar";
            this.btnApagarDependente.Click += new System.EventHandler(this.btnApagarDependente_Click);
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.cboGrauParentescoDependente);
            this.groupControl9.Controls.Add(this.label43);
            this.groupControl9.Controls.Add(this.label38);
            this.groupControl9.Controls.Add(this.cboSexoDependente);
            this.groupControl9.Controls.Add(this.label40);
            this.groupControl9.Controls.Add(this.txtNomeDependente);
            this.groupControl9.Controls.Add(this.btnLimparDadosDeDependente);
            this.groupControl9.Controls.Add(this.btnAdicionarDependente);
            this.groupControl9.Controls.Add(this.label39);
            this.groupControl9.Controls.Add(this.txtDataNascimentoDependente);
            this.groupControl9.Location = new System.Drawing.Point(12, 315);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(685, 189);
            this.groupControl9.TabIndex = 3;
            this.groupControl9.Text = "Novo dependente";
            // 
            // cboGrauParentescoDependente
            // 
            this.cboGrauParentescoDependente.EditValue = "";
            this.cboGrauParentescoDependente.EnterMoveNextControl = true;
            this.cboGrauParentescoDependente.Location = new System.Drawing.Point(15, 118);
            this.cboGrauParentescoDependente.Name = "cboGrauParentescoDependente";
            this.cboGrauParentescoDependente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGrauParentescoDependente.Properties.Items.AddRange(new object[] {
            "CÔNJUGE",
            "FILHO(A)",
            "PAI",
            "MÃE",
            "NETO(A)",
            "BISNETO(A)"});
            this.cboGrauParentescoDependente.Size = new System.Drawing.Size(174, 28);
            this.cboGrauParentescoDependente.TabIndex = 5;
            this.cboGrauParentescoDependente.Tag = "";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(13, 94);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(118, 13);
            this.label43.TabIndex = 4;
            this.label43.Tag = "required";
            this.label43.Text = "Grau de parentesco";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(12, 40);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(39, 13);
            this.label38.TabIndex = 0;
            this.label38.Tag = "required";
            this.label38.Text = "Nome";
            // 
            // cboSexoDependente
            // 
            this.cboSexoDependente.EditValue = "";
            this.cboSexoDependente.EnterMoveNextControl = true;
            this.cboSexoDependente.Location = new System.Drawing.Point(575, 60);
            this.cboSexoDependente.Name = "cboSexoDependente";
            this.cboSexoDependente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSexoDependente.Properties.Items.AddRange(new object[] {
            "FEMININO",
            "MASCULINO"});
            this.cboSexoDependente.Size = new System.Drawing.Size(99, 28);
            this.cboSexoDependente.TabIndex = 3;
            this.cboSexoDependente.Tag = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(572, 40);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(35, 13);
            this.label40.TabIndex = 2;
            this.label40.Tag = "required";
            this.label40.Text = "Sexo";
            // 
            // txtNomeDependente
            // 
            this.txtNomeDependente.EnterMoveNextControl = true;
            this.txtNomeDependente.Location = new System.Drawing.Point(15, 60);
            this.txtNomeDependente.Name = "txtNomeDependente";
            this.txtNomeDependente.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeDependente.Properties.MaxLength = 40;
            this.txtNomeDependente.Size = new System.Drawing.Size(554, 28);
            this.txtNomeDependente.TabIndex = 1;
            this.txtNomeDependente.Tag = "";
            // 
            // btnLimparDadosDeDependente
            // 
            this.btnLimparDadosDeDependente.Location = new System.Drawing.Point(596, 144);
        }
        #endregion
    }
}
