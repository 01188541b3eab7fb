namespace ELLEVIO.UI.Financeiro
{
    partial class ReportContaReceberQuitadaPorData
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            lblAcrescimosDescontos = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            XrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalGeralDescontos = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalGeralTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalGeralPrincipal = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalGeralJuros = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalDeRegistros = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            lblFiltro = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblFilial = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            XrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrlabel57 = new DevExpress.XtraReports.UI.XRLabel();
            lblGrupoValorPrincipal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            lblGrupoValorTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            lblGrupoValorDescontos = new DevExpress.XtraReports.UI.XRLabel();
            lblGrupoValorJuros = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel44, lblAcrescimosDescontos, xrLabel23, xrLabel20, xrLabel19, xrLabel18, xrLabel16, xrLabel15, xrLabel13 });
            Detail.Dpi = 254F;
            Detail.HeightF = 36.00006F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;
            // 
            // xrLabel44
            // 
            xrLabel44.CanGrow = false;
            xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorDaBaixa", "{0:n2}") });
            xrLabel44.Dpi = 254F;
            xrLabel44.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(1970.659F, 0F);
            xrLabel44.Name = "xrLabel44";
            xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel44.SizeF = new System.Drawing.SizeF(242.5344F, 35.99995F);
            xrLabel44.StylePriority.UseFont = false;
            xrLabel44.StylePriority.UseTextAlignment = false;
            xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblAcrescimosDescontos
            // 
            lblAcrescimosDescontos.CanGrow = false;
            lblAcrescimosDescontos.Dpi = 254F;
            lblAcrescimosDescontos.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblAcrescimosDescontos.LocationFloat = new DevExpress.Utils.PointFloat(2213.194F, 0F);
            lblAcrescimosDescontos.Name = "lblAcrescimosDescontos";
            lblAcrescimosDescontos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblAcrescimosDescontos.SizeF = new System.Drawing.SizeF(234.2722F, 35.99995F);
            lblAcrescimosDescontos.StylePriority.UseFont = false;
            lblAcrescimosDescontos.StylePriority.UseTextAlignment = false;
            lblAcrescimosDescontos.Text = "0,00";
            lblAcrescimosDescontos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel23
            // 
            xrLabel23.CanGrow = false;
            xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Historico") });
            xrLabel23.Dpi = 254F;
            xrLabel23.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(967.5624F, 0.0001076592F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new System.Drawing.SizeF(817.771F, 35.99995F);
            xrLabel23.StylePriority.UseFont = false;
            // 
            // xrLabel20
            // 
            xrLabel20.CanGrow = false;
            xrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorTotalDaBaixa", "{0:n2}") });
            xrLabel20.Dpi = 254F;
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(2447.466F, 0F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new System.Drawing.SizeF(242.5344F, 35.99995F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel19
            // 
            xrLabel19.CanGrow = false;
            xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TituloDataVencimento", "{0:dd/MM/yyyy}") });
            xrLabel19.Dpi = 254F;
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1785.333F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new System.Drawing.SizeF(185.3258F, 35.99995F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel18
            // 
            xrLabel18.CanGrow = false;
            xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotaFiscal") });
            xrLabel18.Dpi = 254F;
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(762.3264F, 0F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel18.SizeF = new System.Drawing.SizeF(205.236F, 35.99995F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = "xrLabel18";
            // 
            // xrLabel16
            // 
            xrLabel16.CanGrow = false;
            xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DescricaoParcela") });
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(603.3194F, 0F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new System.Drawing.SizeF(159.0071F, 35.99995F);
            xrLabel16.StylePriority.UseFont = false;
            // 
            // xrLabel15
            // 
            xrLabel15.CanGrow = false;
            xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumeroTitulo") });
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(229.3052F, 0.0001076592F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(370.6815F, 35.99995F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.Text = "xrLabel15";
            // 
            // xrLabel13
            // 
            xrLabel13.CanGrow = false;
            xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TituloDataEmissao", "{0:dd/MM/yyyy}") });
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(44.09744F, 0.0001076592F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new System.Drawing.SizeF(185.2083F, 35.99995F);
            xrLabel13.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 120F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrPageInfo1, XrLabel1, XrPageInfo2 });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 120F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrPageInfo1
            // 
            XrPageInfo1.Dpi = 254F;
            XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2582.404F, 0F);
            XrPageInfo1.Name = "XrPageInfo1";
            XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            XrPageInfo1.SizeF = new System.Drawing.SizeF(107.5972F, 42F);
            XrPageInfo1.StylePriority.UseFont = false;
            XrPageInfo1.StylePriority.UseTextAlignment = false;
            XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            XrPageInfo1.TextFormatString = "{0:0000}";
            // 
            // XrLabel1
            // 
            XrLabel1.Dpi = 254F;
            XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2455.404F, 0F);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel1.SizeF = new System.Drawing.SizeF(127F, 42F);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.StylePriority.UseTextAlignment = false;
            XrLabel1.Text = "Pág.:";
            XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrPageInfo2
            // 
            XrPageInfo2.Dpi = 254F;
            XrPageInfo2.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(2455.404F, 42.00002F);
            XrPageInfo2.Name = "XrPageInfo2";
            XrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            XrPageInfo2.SizeF = new System.Drawing.SizeF(234.5972F, 42F);
            XrPageInfo2.StylePriority.UseFont = false;
            XrPageInfo2.StylePriority.UseTextAlignment = false;
            XrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // ReportHeader
            // 
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel37, lblTotalGeralDescontos, lblTotalGeralTotal, xrLabel42, xrLabel41, xrLabel40, lblTotalGeralPrincipal, lblTotalGeralJuros, xrLabel22, lblTotalDeRegistros, XrLabel3 });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 223.7709F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.BeforePrint += ReportFooter_BeforePrint;
            // 
            // xrLabel37
            // 
            xrLabel37.Dpi = 254F;
            xrLabel37.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(2242.972F, 134.2952F);
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel37.SizeF = new System.Drawing.SizeF(194.0273F, 36F);
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.Text = "DESCONTOS:";
            // 
            // lblTotalGeralDescontos
            // 
            lblTotalGeralDescontos.Dpi = 254F;
            lblTotalGeralDescontos.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblTotalGeralDescontos.LocationFloat = new DevExpress.Utils.PointFloat(2436.999F, 134.2953F);
            lblTotalGeralDescontos.Name = "lblTotalGeralDescontos";
            lblTotalGeralDescontos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalGeralDescontos.SizeF = new System.Drawing.SizeF(253.0015F, 36F);
            lblTotalGeralDescontos.StylePriority.UseFont = false;
            lblTotalGeralDescontos.StylePriority.UseTextAlignment = false;
            lblTotalGeralDescontos.Text = "0,00";
            lblTotalGeralDescontos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalGeralTotal
            // 
            lblTotalGeralTotal.Dpi = 254F;
            lblTotalGeralTotal.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            lblTotalGeralTotal.LocationFloat = new DevExpress.Utils.PointFloat(2437F, 170.2952F);
            lblTotalGeralTotal.Name = "lblTotalGeralTotal";
            lblTotalGeralTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalGeralTotal.SizeF = new System.Drawing.SizeF(253.0002F, 36F);
            lblTotalGeralTotal.StylePriority.UseFont = false;
            lblTotalGeralTotal.StylePriority.UseTextAlignment = false;
            lblTotalGeralTotal.Text = "0,00";
            lblTotalGeralTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel42
            // 
            xrLabel42.Dpi = 254F;
            xrLabel42.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(2242.973F, 170.2952F);
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel42.SizeF = new System.Drawing.SizeF(194.0273F, 36.00002F);
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.Text = "TOTAL:";
            // 
            // xrLabel41
            // 
            xrLabel41.Dpi = 254F;
            xrLabel41.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(2242.972F, 98.29514F);
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel41.SizeF = new System.Drawing.SizeF(193.0283F, 36.00002F);
            xrLabel41.StylePriority.UseFont = false;
            xrLabel41.Text = "JUROS:";
            // 
            // xrLabel40
            // 
            xrLabel40.Dpi = 254F;
            xrLabel40.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(2242.972F, 62.29508F);
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel40.SizeF = new System.Drawing.SizeF(193.0276F, 36.00002F);
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.Text = "PRINCIPAL:";
            // 
            // lblTotalGeralPrincipal
            // 
            lblTotalGeralPrincipal.Dpi = 254F;
            lblTotalGeralPrincipal.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblTotalGeralPrincipal.LocationFloat = new DevExpress.Utils.PointFloat(2436F, 62.29508F);
            lblTotalGeralPrincipal.Name = "lblTotalGeralPrincipal";
            lblTotalGeralPrincipal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalGeralPrincipal.SizeF = new System.Drawing.SizeF(254F, 36.00003F);
            lblTotalGeralPrincipal.StylePriority.UseFont = false;
            lblTotalGeralPrincipal.StylePriority.UseTextAlignment = false;
            lblTotalGeralPrincipal.Text = "0,00";
            lblTotalGeralPrincipal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalGeralJuros
            // 
            lblTotalGeralJuros.Dpi = 254F;
            lblTotalGeralJuros.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblTotalGeralJuros.LocationFloat = new DevExpress.Utils.PointFloat(2436F, 98.29514F);
            lblTotalGeralJuros.Name = "lblTotalGeralJuros";
            lblTotalGeralJuros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalGeralJuros.SizeF = new System.Drawing.SizeF(254F, 36.00002F);
            lblTotalGeralJuros.StylePriority.UseFont = false;
            lblTotalGeralJuros.StylePriority.UseTextAlignment = false;
            lblTotalGeralJuros.Text = "0,00";
            lblTotalGeralJuros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel22
            // 
            xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel22.Dpi = 254F;
            xrLabel22.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(2242.972F, 13.8333F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new System.Drawing.SizeF(447.0288F, 36.00002F);
            xrLabel22.StylePriority.UseBorders = false;
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.Text = "TOTAIS:";
            // 
            // lblTotalDeRegistros
            // 
            lblTotalDeRegistros.Dpi = 254F;
            lblTotalDeRegistros.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(341.6805F, 13.83346F);
            lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            lblTotalDeRegistros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDeRegistros.SizeF = new System.Drawing.SizeF(227.7083F, 53.00001F);
            lblTotalDeRegistros.StylePriority.UseFont = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            lblTotalDeRegistros.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumeroTitulo") });
            lblTotalDeRegistros.Summary = xrSummary1;
            lblTotalDeRegistros.Text = "999999";
            // 
            // XrLabel3
            // 
            XrLabel3.Dpi = 254F;
            XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 13.83346F);
            XrLabel3.Name = "XrLabel3";
            XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel3.SizeF = new System.Drawing.SizeF(337.9514F, 53.00002F);
            XrLabel3.StylePriority.UseFont = false;
            XrLabel3.Text = "Total de registros.:";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel43, xrLabel34, xrLabel4, lblFiltro, xrLabel30, xrLabel29, xrLabel27, xrLabel26, xrLabel25, xrLabel5, picLogotipo, lblFilial, XrLabel2, XrLine1, XrLine2, XrLabel8 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 281.8333F;
            PageHeader.Name = "PageHeader";
            // 
            // xrLabel43
            // 
            xrLabel43.Dpi = 254F;
            xrLabel43.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(1970.659F, 232.6042F);
            xrLabel43.Multiline = true;
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel43.SizeF = new System.Drawing.SizeF(242.5343F, 36.00003F);
            xrLabel43.StylePriority.UseFont = false;
            xrLabel43.StylePriority.UseTextAlignment = false;
            xrLabel43.Text = "VALOR";
            xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel34
            // 
            xrLabel34.Dpi = 254F;
            xrLabel34.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(2213.194F, 232.6042F);
            xrLabel34.Multiline = true;
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel34.SizeF = new System.Drawing.SizeF(234.2725F, 36.00003F);
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.StylePriority.UseTextAlignment = false;
            xrLabel34.Text = "ACRÉSC./DESC.";
            xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(967.5624F, 232.6042F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.SizeF = new System.Drawing.SizeF(817.771F, 36.00002F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "HISTÓRICO";
            // 
            // lblFiltro
            // 
            lblFiltro.Dpi = 254F;
            lblFiltro.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblFiltro.LocationFloat = new DevExpress.Utils.PointFloat(154.5416F, 116.5833F);
            lblFiltro.Name = "lblFiltro";
            lblFiltro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltro.SizeF = new System.Drawing.SizeF(2301.063F, 89.99999F);
            lblFiltro.StylePriority.UseFont = false;
            // 
            // xrLabel30
            // 
            xrLabel30.Dpi = 254F;
            xrLabel30.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(603.3193F, 232.6042F);
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel30.SizeF = new System.Drawing.SizeF(159.0074F, 36.00002F);
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.Text = "PARCELA";
            // 
            // xrLabel29
            // 
            xrLabel29.Dpi = 254F;
            xrLabel29.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(2447.466F, 232.6042F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel29.SizeF = new System.Drawing.SizeF(242.5347F, 36.00002F);
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.Text = "TOTAL PAGO";
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel27
            // 
            xrLabel27.Dpi = 254F;
            xrLabel27.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1785.333F, 232.6042F);
            xrLabel27.Multiline = true;
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel27.SizeF = new System.Drawing.SizeF(185.3257F, 36.00003F);
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "VENCIMENTO";
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel26
            // 
            xrLabel26.Dpi = 254F;
            xrLabel26.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(229.3052F, 232.6042F);
            xrLabel26.Multiline = true;
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel26.SizeF = new System.Drawing.SizeF(370.6815F, 36.00002F);
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.Text = "Nº DO TÍTULO";
            // 
            // xrLabel25
            // 
            xrLabel25.Dpi = 254F;
            xrLabel25.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(44.09744F, 232.6042F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new System.Drawing.SizeF(185.2085F, 36.00002F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.Text = "EMISSÃO";
            // 
            // xrLabel5
            // 
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(3.729099F, 116.5833F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(150.8125F, 41.99998F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "FILTRO:";
            // 
            // picLogotipo
            // 
            picLogotipo.Dpi = 254F;
            picLogotipo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(2470F, 0F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
            picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblFilial
            // 
            lblFilial.CanGrow = false;
            lblFilial.Dpi = 254F;
            lblFilial.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblFilial.LocationFloat = new DevExpress.Utils.PointFloat(3.729099F, 0F);
            lblFilial.Name = "lblFilial";
            lblFilial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFilial.SizeF = new System.Drawing.SizeF(2182.646F, 53F);
            lblFilial.StylePriority.UseFont = false;
            lblFilial.Text = "<< FILIAL >>";
            // 
            // XrLabel2
            // 
            XrLabel2.CanGrow = false;
            XrLabel2.Dpi = 254F;
            XrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3.729099F, 53F);
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel2.SizeF = new System.Drawing.SizeF(2182.646F, 53F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "CONTAS RECEBIDAS";
            // 
            // XrLine1
            // 
            XrLine1.Dpi = 254F;
            XrLine1.LineWidth = 2;
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 220.0001F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);
            // 
            // XrLine2
            // 
            XrLine2.Dpi = 254F;
            XrLine2.LineWidth = 2;
            XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 268.6042F);
            XrLine2.Name = "XrLine2";
            XrLine2.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);
            // 
            // XrLabel8
            // 
            XrLabel8.Dpi = 254F;
            XrLabel8.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(762.3267F, 232.6042F);
            XrLabel8.Name = "XrLabel8";
            XrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel8.SizeF = new System.Drawing.SizeF(205.2357F, 36.00003F);
            XrLabel8.StylePriority.UseFont = false;
            XrLabel8.Text = "NOTA FISCAL";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine3 });
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 25F;
            PageFooter.Name = "PageFooter";
            // 
            // xrLine3
            // 
            xrLine3.Dpi = 254F;
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel6, xrLabel7 });
            GroupHeader1.Dpi = 254F;
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("DataBaixa", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 76.72916F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.BeforePrint += GroupHeader1_BeforePrint;
            // 
            // xrLabel6
            // 
            xrLabel6.BackColor = System.Drawing.Color.Gainsboro;
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel6.Dpi = 254F;
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel6.ForeColor = System.Drawing.Color.Black;
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0.0002691481F, 15.96554F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(194.0282F, 40F);
            xrLabel6.StylePriority.UseBackColor = false;
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseForeColor = false;
            xrLabel6.Text = "PAGAMENTO:";
            // 
            // xrLabel7
            // 
            xrLabel7.BackColor = System.Drawing.Color.Gainsboro;
            xrLabel7.CanGrow = false;
            xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataBaixa", "{0:dd/MM/yyyy}") });
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(194.0285F, 15.96554F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(315.3608F, 40.00003F);
            xrLabel7.StylePriority.UseBackColor = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel35, xrlabel57, lblGrupoValorPrincipal, xrLabel36, lblGrupoValorTotal, xrLine4, lblGrupoValorDescontos, lblGrupoValorJuros, xrLabel32, xrLabel21, xrLine6 });
            GroupFooter1.Dpi = 254F;
            GroupFooter1.HeightF = 70F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.BeforePrint += GroupFooter1_BeforePrint;
            // 
            // xrLabel35
            // 
            xrLabel35.Dpi = 254F;
            xrLabel35.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 18.37493F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel35.SizeF = new System.Drawing.SizeF(316.6805F, 36.00002F);
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.Text = "TOTAIS DESTA DATA:";
            // 
            // xrlabel57
            // 
            xrlabel57.Dpi = 254F;
            xrlabel57.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrlabel57.LocationFloat = new DevExpress.Utils.PointFloat(388.9375F, 18.37509F);
            xrlabel57.Name = "xrlabel57";
            xrlabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlabel57.SizeF = new System.Drawing.SizeF(292.8052F, 36.00002F);
            xrlabel57.StylePriority.UseFont = false;
            xrlabel57.Text = "VALOR PRINCIPAL:";
            // 
            // lblGrupoValorPrincipal
            // 
            lblGrupoValorPrincipal.Dpi = 254F;
            lblGrupoValorPrincipal.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblGrupoValorPrincipal.LocationFloat = new DevExpress.Utils.PointFloat(681.7425F, 18.37509F);
            lblGrupoValorPrincipal.Name = "lblGrupoValorPrincipal";
            lblGrupoValorPrincipal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblGrupoValorPrincipal.SizeF = new System.Drawing.SizeF(255F, 36.00002F);
            lblGrupoValorPrincipal.StylePriority.UseFont = false;
            lblGrupoValorPrincipal.StylePriority.UseTextAlignment = false;
            lblGrupoValorPrincipal.Text = "0,00";
            lblGrupoValorPrincipal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel36
            // 
            xrLabel36.Dpi = 254F;
            xrLabel36.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(2255.966F, 18.37509F);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel36.SizeF = new System.Drawing.SizeF(179.0344F, 36.00002F);
            xrLabel36.StylePriority.UseFont = false;
            xrLabel36.Text = "TOTAL:";
            // 
            // lblGrupoValorTotal
            // 
            lblGrupoValorTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorTotalDaBaixa") });
            lblGrupoValorTotal.Dpi = 254F;
            lblGrupoValorTotal.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            lblGrupoValorTotal.LocationFloat = new DevExpress.Utils.PointFloat(2435F, 18.37495F);
            lblGrupoValorTotal.Name = "lblGrupoValorTotal";
            lblGrupoValorTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblGrupoValorTotal.SizeF = new System.Drawing.SizeF(255F, 36.00002F);
            lblGrupoValorTotal.StylePriority.UseFont = false;
            lblGrupoValorTotal.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            lblGrupoValorTotal.Summary = xrSummary2;
            lblGrupoValorTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            lblGrupoValorTotal.TextFormatString = "{0:n2}";
            // 
            // xrLine4
            // 
            xrLine4.Dpi = 254F;
            xrLine4.LineWidth = 2;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0.0009689331F, 0F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(2690F, 10.58333F);
            // 
            // lblGrupoValorDescontos
            // 
            lblGrupoValorDescontos.Dpi = 254F;
            lblGrupoValorDescontos.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblGrupoValorDescontos.LocationFloat = new DevExpress.Utils.PointFloat(1750.542F, 18.37495F);
            lblGrupoValorDescontos.Name = "lblGrupoValorDescontos";
            lblGrupoValorDescontos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblGrupoValorDescontos.SizeF = new System.Drawing.SizeF(255F, 36.00002F);
            lblGrupoValorDescontos.StylePriority.UseFont = false;
            lblGrupoValorDescontos.StylePriority.UseTextAlignment = false;
            lblGrupoValorDescontos.Text = "0,00";
            lblGrupoValorDescontos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblGrupoValorJuros
            // 
            lblGrupoValorJuros.Dpi = 254F;
            lblGrupoValorJuros.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblGrupoValorJuros.LocationFloat = new DevExpress.Utils.PointFloat(1188.014F, 18.37495F);
            lblGrupoValorJuros.Name = "lblGrupoValorJuros";
            lblGrupoValorJuros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblGrupoValorJuros.SizeF = new System.Drawing.SizeF(255F, 36.00002F);
            lblGrupoValorJuros.StylePriority.UseFont = false;
            lblGrupoValorJuros.StylePriority.UseTextAlignment = false;
            lblGrupoValorJuros.Text = "0,00";
            lblGrupoValorJuros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel32
            // 
            xrLabel32.Dpi = 254F;
            xrLabel32.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(1570.626F, 18.37506F);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel32.SizeF = new System.Drawing.SizeF(179.9166F, 36.00002F);
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.Text = "DESCONTOS:";
            // 
            // xrLabel21
            // 
            xrLabel21.Dpi = 254F;
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1057.486F, 18.37495F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new System.Drawing.SizeF(130.5281F, 36.00002F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.Text = "JUROS:";
            // 
            // xrLine6
            // 
            xrLine6.Dpi = 254F;
            xrLine6.LineWidth = 2;
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new System.Drawing.SizeF(2690F, 10.58333F);
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ELLEVIO.Model.Financeiro.BaixaDto);
            // 
            // ReportContaReceberQuitadaPorData
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter, GroupHeader1, GroupFooter1 });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { bindingSource1 });
            DataSource = bindingSource1;
            Dpi = 254F;
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 120F, 120F);
            PageHeight = 2100;
            PageWidth = 2970;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.XRLine xrLine3;
        internal DevExpress.XtraReports.UI.XRLabel lblFilial;
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel2;
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo2;
        internal DevExpress.XtraReports.UI.XRLine XrLine1;
        internal DevExpress.XtraReports.UI.XRLine XrLine2;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel8;
        private DevExpress.XtraReports.UI.XRPictureBox picLogotipo;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalDeRegistros;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLine xrLine6;
        internal DevExpress.XtraReports.UI.XRLabel lblGrupoValorDescontos;
        internal DevExpress.XtraReports.UI.XRLabel lblGrupoValorJuros;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel lblFiltro;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalGeralTotal;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalGeralPrincipal;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalGeralJuros;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel lblAcrescimosDescontos;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel lblGrupoValorTotal;
        internal DevExpress.XtraReports.UI.XRLabel xrlabel57;
        internal DevExpress.XtraReports.UI.XRLabel lblGrupoValorPrincipal;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalGeralDescontos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
    }
}
