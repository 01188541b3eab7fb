#pragma warning disable 1591

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports {
    
    
    public partial class ReportPatrimonioFichaImovelBrancoFolha2 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Each tick box's caption starts right after it: 144.4508 + 15.98485 ≈ 160.4356.
        /// </summary>
        private void InitializeComponentPart2() {
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel57)).Text = "Permissão de uso";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel57)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).LocationFloat = new DevExpress.Utils.PointFloat(160.4356F, 113F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).Name = "lbl103";
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).Text = "Escritura particular";
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl103)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 113F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).Name = "lblTipoDocumentoEscrituraParticular";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoEscrituraParticular)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).LocationFloat = new DevExpress.Utils.PointFloat(160.4356F, 92.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).Name = "lbl102";
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).Text = "Doação pública";
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl102)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 92.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).Name = "lblTipoDocumentoDoacaoPublica";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDoacaoPublica)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).LocationFloat = new DevExpress.Utils.PointFloat(160.4356F, 72.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).Name = "lbl101";
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).SizeF = new System.Drawing.SizeF(108.9939F, 14.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).Text = "Declaração de posse";
            ((DevExpress.XtraReports.UI.XRControl)(this.lbl101)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 72.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).Name = "lblTipoDocumentoDeclaracaoPosse";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoDeclaracaoPosse)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 32.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).Name = "lblTipoDocumentoCessaoDeDireito";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoCessaoDeDireito)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).LocationFloat = new DevExpress.Utils.PointFloat(160.4357F, 32.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).Name = "label1";
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).Text = "Cessão de direito";
            ((DevExpress.XtraReports.UI.XRControl)(this.label1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).LocationFloat = new DevExpress.Utils.PointFloat(160.4356F, 52.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).Name = "label100";
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).Text = "Comodato";
            ((DevExpress.XtraReports.UI.XRControl)(this.label100)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).LocationFloat = new DevExpress.Utils.PointFloat(144.4508F, 52.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).Name = "lblTipoDocumentoComodato";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoDocumentoComodato)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).LocationFloat = new DevExpress.Utils.PointFloat(20.98488F, 33F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).Name = "xrLabel96";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).SizeF = new System.Drawing.SizeF(115.464F, 14.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).Text = "Tipo de documento";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).LocationFloat = new DevExpress.Utils.PointFloat(5.000055F, 10F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).Name = "lblPossuiAtoDeclaratorio";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblPossuiAtoDeclaratorio)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).LocationFloat = new DevExpress.Utils.PointFloat(20.98488F, 10.00003F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).Name = "xrLabel98";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).SizeF = new System.Drawing.SizeF(115.464F, 14.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).Text = "Possui ato declaratório?";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel98)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).Font = new DevExpress.Drawing.DXFont("Consolas", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).LocationFloat = new DevExpress.Utils.PointFloat(25.62453F, 35.00001F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).Name = "xrLabel12";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).SizeF = new System.Drawing.SizeF(617.2819F, 21.90781F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).Text = "FICHA DE BEM MÓVEL";
            ((DevExpress.XtraReports.UI.XRControl)(this.picLogotipo)).LocationFloat = new DevExpress.Utils.PointFloat(662.4862F, 10.00001F);
            ((DevExpress.XtraReports.UI.XRControl)(this.picLogotipo)).Name = "picLogotipo";
            ((DevExpress.XtraReports.UI.XRControl)(this.picLogotipo)).SizeF = new System.Drawing.SizeF(86.61417F, 86.61417F);
            this.picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblNomeEmpresa)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblNomeEmpresa)).Font = new DevExpress.Drawing.DXFont("Consolas", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblNomeEmpresa)).LocationFloat = new DevExpress.Utils.PointFloat(25.62491F, 10.00001F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblNomeEmpresa)).Name = "lblNomeEmpresa";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblNomeEmpresa)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblNomeEmpresa)).SizeF = new System.Drawing.SizeF(617.2814F, 25F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblNomeEmpresa)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblNomeEmpresa)).Text = "<< NOME DA EMPRESA >>";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).LocationFloat = new DevExpress.Utils.PointFloat(61.45843F, 705.741F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Name = "xrLabel30";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).SizeF = new System.Drawing.SizeF(687.642F, 18.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Text = "OBSERVAÇÕES";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).LocationFloat = new DevExpress.Utils.PointFloat(25.62494F, 705.741F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).Name = "xrLabel31";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).SizeF = new System.Drawing.SizeF(35.8337F, 18.00002F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).Text = "9";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel31)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).LocationFloat = new DevExpress.Utils.PointFloat(25.62472F, 723.7409F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).SizeF = new System.Drawing.SizeF(723.4756F, 118.377F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).StylePriority.UseBorders = false;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow4)).Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1.0268852534532802D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLine2,
            this.xrLine1});
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell8)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Name = "xrTableCell8";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseBorders = false;
            this.xrTableCell8.Weight = 4.371676586131882D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine3)).LocationFloat = new DevExpress.Utils.PointFloat(9.999792F, 90F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine3)).Name = "xrLine3";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine3)).SizeF = new System.Drawing.SizeF(701.8749F, 2.083344F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine2)).LocationFloat = new DevExpress.Utils.PointFloat(9.999792F, 60F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine2)).Name = "xrLine2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine2)).SizeF = new System.Drawing.SizeF(701.8749F, 2.083344F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine1)).LocationFloat = new DevExpress.Utils.PointFloat(10.00024F, 30F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine1)).Name = "xrLine1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine1)).SizeF = new System.Drawing.SizeF(701.8749F, 2.083344F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).LocationFloat = new DevExpress.Utils.PointFloat(25.62493F, 464.651F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).SizeF = new System.Drawing.SizeF(723.4755F, 160.7637F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).StylePriority.UseBorders = false;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow3)).Name = "xrTableRow3";
            this.xrTableRow3.Weight = 2.2864166666666668D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Name = "xrTableCell1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 1.6849181598955851D;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).LocationFloat = new DevExpress.Utils.PointFloat(398.2784F, 116.0001F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).Name = "lblTipoOcupacaoResidencia";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoResidencia)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).LocationFloat = new DevExpress.Utils.PointFloat(414.2632F, 116.0001F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Name = "xrLabel138";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).Text = "Residência";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel138)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).LocationFloat = new DevExpress.Utils.PointFloat(398.2784F, 136.0003F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).Name = "lblTipoOcupacaoReunioes";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoReunioes)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).LocationFloat = new DevExpress.Utils.PointFloat(414.2632F, 136.0003F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Name = "xrLabel140";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).Text = "Reuniões";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel140)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).LocationFloat = new DevExpress.Utils.PointFloat(537.7563F, 76F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).Name = "lblTipoOcupacaoSalao";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoSalao)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).LocationFloat = new DevExpress.Utils.PointFloat(553.7411F, 76F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).Name = "xrLabel142";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).SizeF = new System.Drawing.SizeF(108.9939F, 14.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).Text = "Salão cultural";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel142)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).LocationFloat = new DevExpress.Utils.PointFloat(537.7563F, 96.00012F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).Name = "lblTipoOcupacaoOutros";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoOutros)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).LocationFloat = new DevExpress.Utils.PointFloat(553.7411F, 96.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).Name = "xrLabel144";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).Text = "Outros";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel144)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).LocationFloat = new DevExpress.Utils.PointFloat(244.3752F, 96.00024F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).Name = "lblTipoOcupacaoEscritorio";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoEscritorio)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).LocationFloat = new DevExpress.Utils.PointFloat(260.3601F, 96.00024F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).Name = "xrLabel128";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).Text = "Escritório";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel128)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).LocationFloat = new DevExpress.Utils.PointFloat(244.3752F, 116.0004F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).Name = "lblTipoOcupacaoGaragem";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoGaragem)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).LocationFloat = new DevExpress.Utils.PointFloat(260.3601F, 116.0004F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).Name = "xrLabel130";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).Text = "Garagem";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).LocationFloat = new DevExpress.Utils.PointFloat(244.3752F, 136.0003F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).Name = "lblTipoOcupacaoInvadidoPorTerceiros";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoInvadidoPorTerceiros)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).LocationFloat = new DevExpress.Utils.PointFloat(260.3601F, 136.0003F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).Name = "xrLabel132";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).SizeF = new System.Drawing.SizeF(108.9939F, 14.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).Text = "Invadido por terceiros";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel132)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).LocationFloat = new DevExpress.Utils.PointFloat(398.2785F, 76.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).Name = "lblTipoOcupacaoLazer";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoLazer)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).LocationFloat = new DevExpress.Utils.PointFloat(414.2633F, 76.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).Name = "xrLabel134";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).Text = "Lazer";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).LocationFloat = new DevExpress.Utils.PointFloat(398.2784F, 96.00024F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).Name = "lblTipoOcupacaoQuitado";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoQuitado)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).LocationFloat = new DevExpress.Utils.PointFloat(414.2633F, 96.00024F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Name = "xrLabel136";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).Text = "Quitado";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel136)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).LocationFloat = new DevExpress.Utils.PointFloat(65.02056F, 76.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).Name = "lblTipoOcupacaoAluguelTerceiros";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoAluguelTerceiros)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).LocationFloat = new DevExpress.Utils.PointFloat(81.00539F, 76.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Name = "xrLabel118";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).SizeF = new System.Drawing.SizeF(107.3932F, 14.99994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Text = "Aluguel para terceiros";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).LocationFloat = new DevExpress.Utils.PointFloat(65.02052F, 96.00012F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).Name = "lblTipoOcupacaoCasaRecuperacao";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoCasaRecuperacao)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).LocationFloat = new DevExpress.Utils.PointFloat(81.00536F, 96.00012F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).Name = "xrLabel120";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).SizeF = new System.Drawing.SizeF(95.7996F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).Text = "Casa de recuperação";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).LocationFloat = new DevExpress.Utils.PointFloat(65.02056F, 116.0001F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).Name = "lblTipoOcupacaoComodato";
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.lblTipoOcupacaoComodato)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel122)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.None)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel122)).Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        }
    }
}
