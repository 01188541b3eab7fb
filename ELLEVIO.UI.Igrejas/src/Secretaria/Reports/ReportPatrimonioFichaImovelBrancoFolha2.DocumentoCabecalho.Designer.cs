#pragma warning disable 1591

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports {
    
    
    public partial class ReportPatrimonioFichaImovelBrancoFolha2 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Each tick box's caption starts right after it: 144.4508 + 15.98485 ≈ 160.4356.
        /// </summary>
        private void InitializeComponentPart2() {
            this.xrLabel57.Text = "Permissão de uso";
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbl103.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.lbl103.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lbl103.LocationFloat = new DevExpress.Utils.PointFloat(160.4356F, 113F);
            this.lbl103.Name = "lbl103";
            this.lbl103.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl103.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.lbl103.StylePriority.UseBorders = false;
            this.lbl103.StylePriority.UseFont = false;
            this.lbl103.StylePriority.UseTextAlignment = false;
            this.lbl103.Text = "Escritura particular";
            this.lbl103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoDocumentoEscrituraParticular.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoDocumentoEscrituraParticular.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoEscrituraParticular.LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 113F);
            this.lblTipoDocumentoEscrituraParticular.Name = "lblTipoDocumentoEscrituraParticular";
            this.lblTipoDocumentoEscrituraParticular.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoEscrituraParticular.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoEscrituraParticular.StylePriority.UseBorders = false;
            this.lblTipoDocumentoEscrituraParticular.StylePriority.UseFont = false;
            this.lblTipoDocumentoEscrituraParticular.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoEscrituraParticular.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbl102.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.lbl102.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lbl102.LocationFloat = new DevExpress.Utils.PointFloat(160.4356F, 92.99995F);
            this.lbl102.Name = "lbl102";
            this.lbl102.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl102.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.lbl102.StylePriority.UseBorders = false;
            this.lbl102.StylePriority.UseFont = false;
            this.lbl102.StylePriority.UseTextAlignment = false;
            this.lbl102.Text = "Doação pública";
            this.lbl102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoDocumentoDoacaoPublica.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoDocumentoDoacaoPublica.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoDoacaoPublica.LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 92.99995F);
            this.lblTipoDocumentoDoacaoPublica.Name = "lblTipoDocumentoDoacaoPublica";
            this.lblTipoDocumentoDoacaoPublica.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoDoacaoPublica.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoDoacaoPublica.StylePriority.UseBorders = false;
            this.lblTipoDocumentoDoacaoPublica.StylePriority.UseFont = false;
            this.lblTipoDocumentoDoacaoPublica.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoDoacaoPublica.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbl101.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.lbl101.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lbl101.LocationFloat = new DevExpress.Utils.PointFloat(160.4356F, 72.99995F);
            this.lbl101.Name = "lbl101";
            this.lbl101.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl101.SizeF = new System.Drawing.SizeF(108.9939F, 14.99998F);
            this.lbl101.StylePriority.UseBorders = false;
            this.lbl101.StylePriority.UseFont = false;
            this.lbl101.StylePriority.UseTextAlignment = false;
            this.lbl101.Text = "Declaração de posse";
            this.lbl101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoDocumentoDeclaracaoPosse.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoDocumentoDeclaracaoPosse.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoDeclaracaoPosse.LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 72.99995F);
            this.lblTipoDocumentoDeclaracaoPosse.Name = "lblTipoDocumentoDeclaracaoPosse";
            this.lblTipoDocumentoDeclaracaoPosse.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoDeclaracaoPosse.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoDeclaracaoPosse.StylePriority.UseBorders = false;
            this.lblTipoDocumentoDeclaracaoPosse.StylePriority.UseFont = false;
            this.lblTipoDocumentoDeclaracaoPosse.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoDeclaracaoPosse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoDocumentoCessaoDeDireito.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoDocumentoCessaoDeDireito.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoCessaoDeDireito.LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 32.99997F);
            this.lblTipoDocumentoCessaoDeDireito.Name = "lblTipoDocumentoCessaoDeDireito";
            this.lblTipoDocumentoCessaoDeDireito.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoCessaoDeDireito.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoCessaoDeDireito.StylePriority.UseBorders = false;
            this.lblTipoDocumentoCessaoDeDireito.StylePriority.UseFont = false;
            this.lblTipoDocumentoCessaoDeDireito.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoCessaoDeDireito.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.label1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.label1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.label1.LocationFloat = new DevExpress.Utils.PointFloat(160.4357F, 32.99997F);
            this.label1.Name = "label1";
            this.label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label1.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            this.label1.StylePriority.UseBorders = false;
            this.label1.StylePriority.UseFont = false;
            this.label1.StylePriority.UseTextAlignment = false;
            this.label1.Text = "Cessão de direito";
            this.label1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.label100.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.label100.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.label100.LocationFloat = new DevExpress.Utils.PointFloat(160.4356F, 52.99998F);
            this.label100.Name = "label100";
            this.label100.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label100.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.label100.StylePriority.UseBorders = false;
            this.label100.StylePriority.UseFont = false;
            this.label100.StylePriority.UseTextAlignment = false;
            this.label100.Text = "Comodato";
            this.label100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoDocumentoComodato.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoDocumentoComodato.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoComodato.LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 52.99998F);
            this.lblTipoDocumentoComodato.Name = "lblTipoDocumentoComodato";
            this.lblTipoDocumentoComodato.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoComodato.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoComodato.StylePriority.UseBorders = false;
            this.lblTipoDocumentoComodato.StylePriority.UseFont = false;
            this.lblTipoDocumentoComodato.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoComodato.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel96.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel96.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(20.98488F, 33F);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(115.464F, 14.99995F);
            this.xrLabel96.StylePriority.UseBorders = false;
            this.xrLabel96.StylePriority.UseFont = false;
            this.xrLabel96.StylePriority.UseTextAlignment = false;
            this.xrLabel96.Text = "Tipo de documento";
            this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPossuiAtoDeclaratorio.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblPossuiAtoDeclaratorio.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblPossuiAtoDeclaratorio.LocationFloat = new DevExpress.Utils.PointFloat(5.000055F, 10F);
            this.lblPossuiAtoDeclaratorio.Name = "lblPossuiAtoDeclaratorio";
            this.lblPossuiAtoDeclaratorio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPossuiAtoDeclaratorio.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblPossuiAtoDeclaratorio.StylePriority.UseBorders = false;
            this.lblPossuiAtoDeclaratorio.StylePriority.UseFont = false;
            this.lblPossuiAtoDeclaratorio.StylePriority.UseTextAlignment = false;
            this.lblPossuiAtoDeclaratorio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel98.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel98.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(20.98488F, 10.00003F);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(115.464F, 14.99997F);
            this.xrLabel98.StylePriority.UseBorders = false;
            this.xrLabel98.StylePriority.UseFont = false;
            this.xrLabel98.StylePriority.UseTextAlignment = false;
            this.xrLabel98.Text = "Possui ato declaratório?";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Consolas", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(25.62453F, 35.00001F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(617.2819F, 21.90781F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "FICHA DE BEM MÓVEL";
            this.picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(662.4862F, 10.00001F);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new System.Drawing.SizeF(86.61417F, 86.61417F);
            this.picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.lblNomeEmpresa.CanGrow = false;
            this.lblNomeEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNomeEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(25.62491F, 10.00001F);
            this.lblNomeEmpresa.Name = "lblNomeEmpresa";
            this.lblNomeEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNomeEmpresa.SizeF = new System.Drawing.SizeF(617.2814F, 25F);
            this.lblNomeEmpresa.StylePriority.UseFont = false;
            this.lblNomeEmpresa.Text = "<< NOME DA EMPRESA >>";
            this.xrLabel30.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel30.CanGrow = false;
            this.xrLabel30.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(61.45843F, 705.741F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(687.642F, 18.00006F);
            this.xrLabel30.StylePriority.UseBorders = false;
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "OBSERVAÇÕES";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel31.BackColor = System.Drawing.Color.Black;
            this.xrLabel31.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel31.CanGrow = false;
            this.xrLabel31.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel31.ForeColor = System.Drawing.Color.White;
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(25.62494F, 705.741F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(35.8337F, 18.00002F);
            this.xrLabel31.StylePriority.UseBackColor = false;
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseForeColor = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "9";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTable5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(25.62472F, 723.7409F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable5.SizeF = new System.Drawing.SizeF(723.4756F, 118.377F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1.0268852534532802D;
            this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLine2,
            this.xrLine1});
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Weight = 4.371676586131882D;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(9.999792F, 90F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(701.8749F, 2.083344F);
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.999792F, 60F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(701.8749F, 2.083344F);
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.00024F, 30F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(701.8749F, 2.083344F);
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(25.62493F, 464.651F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable4.SizeF = new System.Drawing.SizeF(723.4755F, 160.7637F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 2.2864166666666668D;
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTipoOcupacaoResidencia,
            this.xrLabel138,
            this.lblTipoOcupacaoReunioes,
            this.xrLabel140,
            this.lblTipoOcupacaoSalao,
            this.xrLabel142,
            this.lblTipoOcupacaoOutros,
            this.xrLabel144,
            this.lblTipoOcupacaoEscritorio,
            this.xrLabel128,
            this.lblTipoOcupacaoGaragem,
            this.xrLabel130,
            this.lblTipoOcupacaoInvadidoPorTerceiros,
            this.xrLabel132,
            this.lblTipoOcupacaoLazer,
            this.xrLabel134,
            this.lblTipoOcupacaoQuitado,
            this.xrLabel136,
            this.lblTipoOcupacaoAluguelTerceiros,
            this.xrLabel118,
            this.lblTipoOcupacaoCasaRecuperacao,
            this.xrLabel120,
            this.lblTipoOcupacaoComodato,
            this.xrLabel122,
            this.lblTipoOcupacaoCultos,
            this.xrLabel124,
            this.lblTipoOcupacaoEmprestadoTerceiros,
            this.xrLabel126,
            this.lblAverbadoSim,
            this.xrLabel114,
            this.lblAverbadoNao,
            this.xrLabel116,
            this.xrLabel110,
            this.xrLabel109,
            this.lblSituacaoOutros,
            this.xrLabel112,
            this.lblSituacaoQuitado,
            this.xrLabel106,
            this.lblSituacaoPenhorado,
            this.xrLabel108,
            this.lblSituacaoEmPagamento,
            this.xrLabel42,
            this.lblSituacaoHipotecado,
            this.xrLabel104,
            this.xrLabel40,
            this.lblSituacaoAlienado,
            this.xrLabel2,
            this.lblSituacaoDemandaJudicial,
            this.xrLabel4});
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 1.6849181598955851D;
            this.lblTipoOcupacaoResidencia.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoResidencia.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoResidencia.LocationFloat = new DevExpress.Utils.PointFloat(398.2784F, 116.0001F);
            this.lblTipoOcupacaoResidencia.Name = "lblTipoOcupacaoResidencia";
            this.lblTipoOcupacaoResidencia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoResidencia.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoResidencia.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoResidencia.StylePriority.UseFont = false;
            this.lblTipoOcupacaoResidencia.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoResidencia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel138.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel138.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(414.2632F, 116.0001F);
            this.xrLabel138.Name = "xrLabel138";
            this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel138.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            this.xrLabel138.StylePriority.UseBorders = false;
            this.xrLabel138.StylePriority.UseFont = false;
            this.xrLabel138.StylePriority.UseTextAlignment = false;
            this.xrLabel138.Text = "Residência";
            this.xrLabel138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoReunioes.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoReunioes.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoReunioes.LocationFloat = new DevExpress.Utils.PointFloat(398.2784F, 136.0003F);
            this.lblTipoOcupacaoReunioes.Name = "lblTipoOcupacaoReunioes";
            this.lblTipoOcupacaoReunioes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoReunioes.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoReunioes.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoReunioes.StylePriority.UseFont = false;
            this.lblTipoOcupacaoReunioes.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoReunioes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel140.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel140.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel140.LocationFloat = new DevExpress.Utils.PointFloat(414.2632F, 136.0003F);
            this.xrLabel140.Name = "xrLabel140";
            this.xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel140.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel140.StylePriority.UseBorders = false;
            this.xrLabel140.StylePriority.UseFont = false;
            this.xrLabel140.StylePriority.UseTextAlignment = false;
            this.xrLabel140.Text = "Reuniões";
            this.xrLabel140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoSalao.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoSalao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoSalao.LocationFloat = new DevExpress.Utils.PointFloat(537.7563F, 76F);
            this.lblTipoOcupacaoSalao.Name = "lblTipoOcupacaoSalao";
            this.lblTipoOcupacaoSalao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoSalao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoSalao.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoSalao.StylePriority.UseFont = false;
            this.lblTipoOcupacaoSalao.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoSalao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel142.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel142.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel142.LocationFloat = new DevExpress.Utils.PointFloat(553.7411F, 76F);
            this.xrLabel142.Name = "xrLabel142";
            this.xrLabel142.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel142.SizeF = new System.Drawing.SizeF(108.9939F, 14.99998F);
            this.xrLabel142.StylePriority.UseBorders = false;
            this.xrLabel142.StylePriority.UseFont = false;
            this.xrLabel142.StylePriority.UseTextAlignment = false;
            this.xrLabel142.Text = "Salão cultural";
            this.xrLabel142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoOutros.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoOutros.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoOutros.LocationFloat = new DevExpress.Utils.PointFloat(537.7563F, 96.00012F);
            this.lblTipoOcupacaoOutros.Name = "lblTipoOcupacaoOutros";
            this.lblTipoOcupacaoOutros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoOutros.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoOutros.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoOutros.StylePriority.UseFont = false;
            this.lblTipoOcupacaoOutros.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoOutros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel144.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel144.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(553.7411F, 96.00006F);
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel144.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel144.StylePriority.UseBorders = false;
            this.xrLabel144.StylePriority.UseFont = false;
            this.xrLabel144.StylePriority.UseTextAlignment = false;
            this.xrLabel144.Text = "Outros";
            this.xrLabel144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoEscritorio.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoEscritorio.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoEscritorio.LocationFloat = new DevExpress.Utils.PointFloat(244.3752F, 96.00024F);
            this.lblTipoOcupacaoEscritorio.Name = "lblTipoOcupacaoEscritorio";
            this.lblTipoOcupacaoEscritorio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoEscritorio.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoEscritorio.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoEscritorio.StylePriority.UseFont = false;
            this.lblTipoOcupacaoEscritorio.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoEscritorio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel128.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel128.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(260.3601F, 96.00024F);
            this.xrLabel128.Name = "xrLabel128";
            this.xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel128.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            this.xrLabel128.StylePriority.UseBorders = false;
            this.xrLabel128.StylePriority.UseFont = false;
            this.xrLabel128.StylePriority.UseTextAlignment = false;
            this.xrLabel128.Text = "Escritório";
            this.xrLabel128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoGaragem.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoGaragem.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoGaragem.LocationFloat = new DevExpress.Utils.PointFloat(244.3752F, 116.0004F);
            this.lblTipoOcupacaoGaragem.Name = "lblTipoOcupacaoGaragem";
            this.lblTipoOcupacaoGaragem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoGaragem.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoGaragem.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoGaragem.StylePriority.UseFont = false;
            this.lblTipoOcupacaoGaragem.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoGaragem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel130.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel130.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel130.LocationFloat = new DevExpress.Utils.PointFloat(260.3601F, 116.0004F);
            this.xrLabel130.Name = "xrLabel130";
            this.xrLabel130.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel130.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel130.StylePriority.UseBorders = false;
            this.xrLabel130.StylePriority.UseFont = false;
            this.xrLabel130.StylePriority.UseTextAlignment = false;
            this.xrLabel130.Text = "Garagem";
            this.xrLabel130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoInvadidoPorTerceiros.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoInvadidoPorTerceiros.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoInvadidoPorTerceiros.LocationFloat = new DevExpress.Utils.PointFloat(244.3752F, 136.0003F);
            this.lblTipoOcupacaoInvadidoPorTerceiros.Name = "lblTipoOcupacaoInvadidoPorTerceiros";
            this.lblTipoOcupacaoInvadidoPorTerceiros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoInvadidoPorTerceiros.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoInvadidoPorTerceiros.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoInvadidoPorTerceiros.StylePriority.UseFont = false;
            this.lblTipoOcupacaoInvadidoPorTerceiros.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoInvadidoPorTerceiros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel132.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel132.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(260.3601F, 136.0003F);
            this.xrLabel132.Name = "xrLabel132";
            this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel132.SizeF = new System.Drawing.SizeF(108.9939F, 14.99998F);
            this.xrLabel132.StylePriority.UseBorders = false;
            this.xrLabel132.StylePriority.UseFont = false;
            this.xrLabel132.StylePriority.UseTextAlignment = false;
            this.xrLabel132.Text = "Invadido por terceiros";
            this.xrLabel132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoLazer.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoLazer.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoLazer.LocationFloat = new DevExpress.Utils.PointFloat(398.2785F, 76.00006F);
            this.lblTipoOcupacaoLazer.Name = "lblTipoOcupacaoLazer";
            this.lblTipoOcupacaoLazer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoLazer.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoLazer.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoLazer.StylePriority.UseFont = false;
            this.lblTipoOcupacaoLazer.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoLazer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel134.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel134.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(414.2633F, 76.00006F);
            this.xrLabel134.Name = "xrLabel134";
            this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel134.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel134.StylePriority.UseBorders = false;
            this.xrLabel134.StylePriority.UseFont = false;
            this.xrLabel134.StylePriority.UseTextAlignment = false;
            this.xrLabel134.Text = "Lazer";
            this.xrLabel134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoQuitado.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoQuitado.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoQuitado.LocationFloat = new DevExpress.Utils.PointFloat(398.2784F, 96.00024F);
            this.lblTipoOcupacaoQuitado.Name = "lblTipoOcupacaoQuitado";
            this.lblTipoOcupacaoQuitado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoQuitado.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoQuitado.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoQuitado.StylePriority.UseFont = false;
            this.lblTipoOcupacaoQuitado.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoQuitado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel136.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel136.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(414.2633F, 96.00024F);
            this.xrLabel136.Name = "xrLabel136";
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel136.StylePriority.UseBorders = false;
            this.xrLabel136.StylePriority.UseFont = false;
            this.xrLabel136.StylePriority.UseTextAlignment = false;
            this.xrLabel136.Text = "Quitado";
            this.xrLabel136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoAluguelTerceiros.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoAluguelTerceiros.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoAluguelTerceiros.LocationFloat = new DevExpress.Utils.PointFloat(65.02056F, 76.00006F);
            this.lblTipoOcupacaoAluguelTerceiros.Name = "lblTipoOcupacaoAluguelTerceiros";
            this.lblTipoOcupacaoAluguelTerceiros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoAluguelTerceiros.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoAluguelTerceiros.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoAluguelTerceiros.StylePriority.UseFont = false;
            this.lblTipoOcupacaoAluguelTerceiros.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoAluguelTerceiros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel118.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel118.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel118.LocationFloat = new DevExpress.Utils.PointFloat(81.00539F, 76.00006F);
            this.xrLabel118.Name = "xrLabel118";
            this.xrLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel118.SizeF = new System.Drawing.SizeF(107.3932F, 14.99994F);
            this.xrLabel118.StylePriority.UseBorders = false;
            this.xrLabel118.StylePriority.UseFont = false;
            this.xrLabel118.StylePriority.UseTextAlignment = false;
            this.xrLabel118.Text = "Aluguel para terceiros";
            this.xrLabel118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoCasaRecuperacao.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoCasaRecuperacao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoCasaRecuperacao.LocationFloat = new DevExpress.Utils.PointFloat(65.02052F, 96.00012F);
            this.lblTipoOcupacaoCasaRecuperacao.Name = "lblTipoOcupacaoCasaRecuperacao";
            this.lblTipoOcupacaoCasaRecuperacao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoCasaRecuperacao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoCasaRecuperacao.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoCasaRecuperacao.StylePriority.UseFont = false;
            this.lblTipoOcupacaoCasaRecuperacao.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoCasaRecuperacao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel120.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel120.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel120.LocationFloat = new DevExpress.Utils.PointFloat(81.00536F, 96.00012F);
            this.xrLabel120.Name = "xrLabel120";
            this.xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel120.SizeF = new System.Drawing.SizeF(95.7996F, 15F);
            this.xrLabel120.StylePriority.UseBorders = false;
            this.xrLabel120.StylePriority.UseFont = false;
            this.xrLabel120.StylePriority.UseTextAlignment = false;
            this.xrLabel120.Text = "Casa de recuperação";
            this.xrLabel120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTipoOcupacaoComodato.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblTipoOcupacaoComodato.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoOcupacaoComodato.LocationFloat = new DevExpress.Utils.PointFloat(65.02056F, 116.0001F);
            this.lblTipoOcupacaoComodato.Name = "lblTipoOcupacaoComodato";
            this.lblTipoOcupacaoComodato.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoOcupacaoComodato.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoOcupacaoComodato.StylePriority.UseBorders = false;
            this.lblTipoOcupacaoComodato.StylePriority.UseFont = false;
            this.lblTipoOcupacaoComodato.StylePriority.UseTextAlignment = false;
            this.lblTipoOcupacaoComodato.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel122.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLabel122.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        }
    }
}
