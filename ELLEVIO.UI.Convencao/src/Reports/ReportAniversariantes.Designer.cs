using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class ReportAniversariantes : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal XRLine xrLine3;
        internal XRLabel lblNomeIgreja;
        internal XRPageInfo XrPageInfo1;
        internal XRLabel XrLabel1;
        internal XRLabel XrLabel2;
        internal XRPageInfo XrPageInfo2;
        internal XRLine XrLine1;
        internal XRLine XrLine2;
        internal XRLabel XrLabel4;
        internal XRLabel XrLabel10;
        internal XRLabel XrLabel8;
        private XRPictureBox picLogotipo;
        internal XRLabel XrLabel6;
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        internal XRLabel lblFiltroCargo;
        internal XRLabel lblFiltroIgreja;
        private BindingSource bindingSource1;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel23;
        internal XRLine xrLine4;
        internal XRLabel lblOrdem;

        public ReportAniversariantes(Image logotipo, string organizacao)
        {
            InitializeComponent();
            picLogotipo.Image = logotipo;
            lblNomeIgreja.Text = organizacao;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLine4 = new XRLine();
            xrLabel16 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel9 = new XRLabel();
            XrLabel6 = new XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lblTotalDeRegistros = new XRLabel();
            XrLabel3 = new XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            lblOrdem = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel17 = new XRLabel();
            lblFiltroCargo = new XRLabel();
            lblFiltroIgreja = new XRLabel();
            picLogotipo = new XRPictureBox();
            lblNomeIgreja = new XRLabel();
            XrPageInfo1 = new XRPageInfo();
            XrLabel1 = new XRLabel();
            XrLabel2 = new XRLabel();
            XrPageInfo2 = new XRPageInfo();
            XrLine1 = new XRLine();
            XrLine2 = new XRLine();
            XrLabel4 = new XRLabel();
            XrLabel10 = new XRLabel();
            XrLabel8 = new XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLine3 = new XRLine();
            bindingSource1 = new BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrLine4, xrLabel16, xrLabel15, xrLabel14, xrLabel13, xrLabel12, xrLabel9, XrLabel6 });
            Detail.Dpi = 254F;
            Detail.HeightF = 94.00004F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            xrLine4.Dpi = 254F;
            xrLine4.ForeColor = Color.DimGray;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.00004F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new SizeF(2690F, 10F);
            xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrLabel16
            // 
            xrLabel16.CanGrow = false;
            xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TelefoneCelular") });
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(1996.854F, 0F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new SizeF(349.25F, 42F);
            xrLabel16.StylePriority.UseFont = false;
            // 
            // xrLabel15
            // 
            xrLabel15.CanGrow = false;
            xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nome") });
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(150.6458F, 0F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new SizeF(1297.708F, 42F);
            xrLabel15.StylePriority.UseFont = false;
            // 
            // xrLabel14
            // 
            xrLabel14.CanGrow = false;
            xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DiaMesAniversarioFormatado") });
            xrLabel14.Dpi = 254F;
            xrLabel14.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(2359.271F, 0F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new SizeF(330.7292F, 42F);
            xrLabel14.StylePriority.UseFont = false;
            // 
            // xrLabel13
            // 
            xrLabel13.CanGrow = false;
            xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Igreja") });
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.00002F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new SizeF(1448.354F, 42F);
            xrLabel13.StylePriority.UseFont = false;
            // 
            // xrLabel12
            // 
            xrLabel12.CanGrow = false;
            xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cargo") });
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new SizeF(521.2291F, 42F);
            xrLabel12.StylePriority.UseFont = false;
            // 
            // xrLabel9
            // 
            xrLabel9.CanGrow = false;
            xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Endereco") });
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 42.00002F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new SizeF(1230F, 42F);
            xrLabel9.StylePriority.UseFont = false;
            // 
            // XrLabel6
            // 
            XrLabel6.CanGrow = false;
            XrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "MembroId", "{0:00000}") });
            XrLabel6.Dpi = 254F;
            XrLabel6.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            XrLabel6.Name = "XrLabel6";
            XrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel6.SizeF = new SizeF(134.9376F, 42F);
            XrLabel6.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 180F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { XrPageInfo1, XrLabel1, XrPageInfo2 });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 180F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { lblTotalDeRegistros, XrLabel3 });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 110F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            // 
            // lblTotalDeRegistros
            // 
            lblTotalDeRegistros.Dpi = 254F;
            lblTotalDeRegistros.Font = new DXFont("Consolas", 10F);
            lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(419.2917F, 34.99996F);
            lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            lblTotalDeRegistros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDeRegistros.SizeF = new SizeF(227.7083F, 53.00001F);
            lblTotalDeRegistros.StylePriority.UseFont = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            lblTotalDeRegistros.Summary = xrSummary1;
            lblTotalDeRegistros.Text = "999999";
            // 
            // XrLabel3
            // 
            XrLabel3.Dpi = 254F;
            XrLabel3.Font = new DXFont("Consolas", 10F);
            XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3.729181F, 35F);
            XrLabel3.Name = "XrLabel3";
            XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel3.SizeF = new SizeF(415.5625F, 53.00001F);
            XrLabel3.StylePriority.UseFont = false;
            XrLabel3.Text = "Total de registros.:";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { lblOrdem, xrLabel23, xrLabel22, xrLabel20, xrLabel17, lblFiltroCargo, lblFiltroIgreja, picLogotipo, lblNomeIgreja, XrLabel2, XrLine1, XrLine2, XrLabel4, XrLabel10, XrLabel8 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 333.2292F;
            PageHeader.Name = "PageHeader";
            // 
            // lblOrdem
            // 
            lblOrdem.Dpi = 254F;
            lblOrdem.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblOrdem.LocationFloat = new DevExpress.Utils.PointFloat(1367.458F, 158.5833F);
            lblOrdem.Name = "lblOrdem";
            lblOrdem.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblOrdem.SizeF = new SizeF(613.7708F, 41.99997F);
            lblOrdem.StylePriority.UseFont = false;
            lblOrdem.Text = "Ordem: @ordem";
            // 
            // xrLabel23
            // 
            xrLabel23.Dpi = 254F;
            xrLabel23.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(2359.271F, 233F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new SizeF(330.7292F, 41.99995F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "Data aniversário";
            // 
            // xrLabel22
            // 
            xrLabel22.Dpi = 254F;
            xrLabel22.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 278F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new SizeF(1230F, 41.99994F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.Text = "Endereço";
            // 
            // xrLabel20
            // 
            xrLabel20.Dpi = 254F;
            xrLabel20.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 278F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new SizeF(1448.354F, 41.99994F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.Text = "Igreja";
            // 
            // xrLabel17
            // 
            xrLabel17.Dpi = 254F;
            xrLabel17.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1996.854F, 233F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new SizeF(203.7292F, 41.99997F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.Text = "Celular";
            // 
            // lblFiltroCargo
            // 
            lblFiltroCargo.Dpi = 254F;
            lblFiltroCargo.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblFiltroCargo.LocationFloat = new DevExpress.Utils.PointFloat(145.5834F, 158.5833F);
            lblFiltroCargo.Name = "lblFiltroCargo";
            lblFiltroCargo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltroCargo.SizeF = new SizeF(1169.458F, 41.99998F);
            lblFiltroCargo.StylePriority.UseFont = false;
            lblFiltroCargo.Text = "Cargo: @cargo";
            // 
            // lblFiltroIgreja
            // 
            lblFiltroIgreja.Dpi = 254F;
            lblFiltroIgreja.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblFiltroIgreja.LocationFloat = new DevExpress.Utils.PointFloat(145.5833F, 116.5833F);
            lblFiltroIgreja.Name = "lblFiltroIgreja";
            lblFiltroIgreja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltroIgreja.SizeF = new SizeF(2275.188F, 41.99999F);
            lblFiltroIgreja.StylePriority.UseFont = false;
            lblFiltroIgreja.Text = "Igreja: @igreja";
            // 
            // picLogotipo
            // 
            picLogotipo.Dpi = 254F;
            picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(2470F, 0.0001211166F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new SizeF(220F, 220F);
            picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblNomeIgreja
            // 
            lblNomeIgreja.CanGrow = false;
            lblNomeIgreja.Dpi = 254F;
            lblNomeIgreja.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            lblNomeIgreja.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblNomeIgreja.Name = "lblNomeIgreja";
            lblNomeIgreja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblNomeIgreja.SizeF = new SizeF(2420.771F, 53F);
            lblNomeIgreja.StylePriority.UseFont = false;
            lblNomeIgreja.Text = "<< NOME DA EMPRESA >>";
            // 
            // XrPageInfo1
            // 
            XrPageInfo1.Dpi = 254F;
            XrPageInfo1.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2563F, 0F);
            XrPageInfo1.Name = "XrPageInfo1";
            XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            XrPageInfo1.SizeF = new SizeF(127F, 53F);
            XrPageInfo1.StylePriority.UseFont = false;
            XrPageInfo1.StylePriority.UseTextAlignment = false;
            XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            XrPageInfo1.TextFormatString = "{0:0000}";
            // 
            // XrLabel1
            // 
            XrLabel1.Dpi = 254F;
            XrLabel1.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2436F, 0F);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel1.SizeF = new SizeF(127F, 53F);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.Text = "Pág.:";
            // 
            // XrLabel2
            // 
            XrLabel2.CanGrow = false;
            XrLabel2.Dpi = 254F;
            XrLabel2.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53F);
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel2.SizeF = new SizeF(2420.771F, 53F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "RELATÓRIO DE MEMBROS ANIVERSARIANTES";
            // 
            // XrPageInfo2
            // 
            XrPageInfo2.Dpi = 254F;
            XrPageInfo2.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(2436F, 53F);
            XrPageInfo2.Name = "XrPageInfo2";
            XrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            XrPageInfo2.SizeF = new SizeF(254F, 53F);
            XrPageInfo2.StylePriority.UseFont = false;
            XrPageInfo2.StylePriority.UseTextAlignment = false;
            XrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // XrLine1
            // 
            XrLine1.Dpi = 254F;
            XrLine1.LineWidth = 2F;
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 220.0001F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new SizeF(2690F, 13.22917F);
            // 
            // XrLine2
            // 
            XrLine2.Dpi = 254F;
            XrLine2.LineWidth = 2F;
            XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            XrLine2.Name = "XrLine2";
            XrLine2.SizeF = new SizeF(2690F, 13.22917F);
            // 
            // XrLabel4
            // 
            XrLabel4.Dpi = 254F;
            XrLabel4.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 233F);
            XrLabel4.Name = "XrLabel4";
            XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel4.SizeF = new SizeF(134.9375F, 41.99995F);
            XrLabel4.StylePriority.UseFont = false;
            XrLabel4.Text = "Código";
            // 
            // XrLabel10
            // 
            XrLabel10.Dpi = 254F;
            XrLabel10.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(150.6458F, 233F);
            XrLabel10.Name = "XrLabel10";
            XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel10.SizeF = new SizeF(306.5833F, 41.99997F);
            XrLabel10.StylePriority.UseFont = false;
            XrLabel10.Text = "Nome";
            // 
            // XrLabel8
            // 
            XrLabel8.Dpi = 254F;
            XrLabel8.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 233F);
            XrLabel8.Name = "XrLabel8";
            XrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel8.SizeF = new SizeF(296F, 42F);
            XrLabel8.StylePriority.UseFont = false;
            XrLabel8.Text = "Cargo";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrLine3 });
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 25F;
            PageFooter.Name = "PageFooter";
            // 
            // xrLine3
            // 
            xrLine3.Dpi = 254F;
            xrLine3.LineWidth = 2F;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(2690F, 13.22917F);
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ELLEVIO.Model.Convencao.Dto.MembroDto);
            // 
            // ReportAniversariantes
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter });
            DataSource = bindingSource1;
            Dpi = 254F;
            DrawGrid = false;
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 180F, 180F);
            PageHeight = 2100;
            PageWidth = 2970;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.1";
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
