/*
 * Builds a one-page A4 summary of inflows and outflows for a period from totals the caller has
 * already computed. The constructor first lays out the fixed controls through InitializeComponent,
 * then writes formatted amounts and sign markers into page-header labels for two blocks: Resumo I
 * (inflows, outflows, period balance) and Resumo II (period, previous and current balance). The
 * detail and report header/footer bands have zero height, so everything prints in the page header
 * and margins.
 */
#nullable disable
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro.Reports
{
    public class ReportIgrejaResumoEntradasSaidas : DevExpress.XtraReports.UI.XtraReport
    {
        #region Campos

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblPeriodo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPictureBox picLogotipo;
        private DevExpress.XtraReports.UI.XRLabel lblFilial;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblResumo1EntradasNoPeriodo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblResumo1SaidasNoPeriodo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblResumo1SinalSaldoNoPeriodo;
        private DevExpress.XtraReports.UI.XRLabel lblResumo1SaldoNoPeriodo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel lblResumo2SinalSaldoPeriodo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel lblResumo2SaldoPeriodo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel lblResumo2SaldoAnterior;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel lblResumo2SaldoAtual;
        private DevExpress.XtraReports.UI.XRLabel lblResumo2SinalSaldoAtual;
        private DevExpress.XtraReports.UI.XRLabel lblResumo2SinalSaldoAnterior;

        #endregion

        #region Construtores

        /// <summary>
        /// No data source is bound, so every figure shown comes from these parameters.
        /// </summary>
        public ReportIgrejaResumoEntradasSaidas(
            Image logotipo,
            string filial,
            DateTime dataInicial,
            DateTime dataFinal,
            decimal valorEntradasNoPeriodo,
            decimal valorSaidasNoPeriodo,
            decimal saldoAnterior
            )
        {
            // Must run first, because the labels assigned below are created inside
            // InitializeComponent and are null until then.
            InitializeComponent();

            picLogotipo.Image = logotipo;
            lblFilial.Text = filial;
            lblPeriodo.Text = $"{dataInicial.ToString("dd/MM/yyyy")} ATÉ {dataFinal.ToString("dd/MM/yyyy")}";
            lblResumo1EntradasNoPeriodo.Text = valorEntradasNoPeriodo.ToString("n2");
            lblResumo1SaidasNoPeriodo.Text = valorSaidasNoPeriodo.ToString("n2");
            lblResumo1SaldoNoPeriodo.Text = (valorEntradasNoPeriodo - valorSaidasNoPeriodo).ToString("n2");
            // A zero difference counts as "(+)". The "n2" amount keeps its own minus sign, so 1500
            // in and 2000 out prints "(-)" beside a formatted -500.
            lblResumo1SinalSaldoNoPeriodo.Text = (valorEntradasNoPeriodo - valorSaidasNoPeriodo >= 0) ? "(+)" : "(-)";
            // Copies the already formatted strings, so Resumo II always shows the same period
            // balance text as Resumo I.
            lblResumo2SaldoPeriodo.Text = lblResumo1SaldoNoPeriodo.Text;
            lblResumo2SinalSaldoPeriodo.Text = lblResumo1SinalSaldoNoPeriodo.Text;
            lblResumo2SaldoAnterior.Text = saldoAnterior.ToString("n2");
            lblResumo2SinalSaldoAnterior.Text = (saldoAnterior >= 0) ? "(+)" : "(-)";
            // Current balance is the period balance plus the previous balance: 1500 in, 2000 out
            // and 800 previous gives 300, which the next line marks "(+)".
            lblResumo2SaldoAtual.Text = (valorEntradasNoPeriodo - valorSaidasNoPeriodo + saldoAnterior).ToString("n2");
            lblResumo2SinalSaldoAtual.Text = (valorEntradasNoPeriodo - valorSaidasNoPeriodo + saldoAnterior >= 0) ? "(+)" : "(-)";
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Releases the container only on explicit disposal, then lets the base report dispose
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Units are tenths of a millimetre. The A4 page is 2100 wide, and 140 margins on each side
        /// leave 1820, the width of both rules and where the logo (x 1600, width 220) ends.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            lblResumo2SinalSaldoAnterior = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo2SinalSaldoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo2SaldoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo2SaldoAnterior = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo2SaldoAtual = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo2SinalSaldoAtual = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo1SinalSaldoNoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo1SaldoNoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo1SaidasNoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            lblResumo1EntradasNoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            lblPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblFilial = new DevExpress.XtraReports.UI.XRLabel();
            XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Dpi = 254F;
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            BottomMargin.Controls.AddRange(new XRControl[] { XrLabel1, XrPageInfo1 });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 120F;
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
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 0F;
            ReportFooter.Name = "ReportFooter";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { lblResumo2SinalSaldoAnterior, lblResumo2SinalSaldoPeriodo, xrLabel18, xrLabel19, lblResumo2SaldoPeriodo, xrLabel21, lblResumo2SaldoAnterior, xrLabel25, lblResumo2SaldoAtual, lblResumo2SinalSaldoAtual, lblResumo1SinalSaldoNoPeriodo, lblResumo1SaldoNoPeriodo, xrLabel15, lblResumo1SaidasNoPeriodo, xrLabel13, xrLabel12, xrLabel11, lblResumo1EntradasNoPeriodo, xrLabel6, xrLabel3, lblPeriodo, xrLabel5, picLogotipo, lblFilial, XrLabel2, XrLine1 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 678.5209F;
            PageHeader.Name = "PageHeader";
            // 
            // lblResumo2SinalSaldoAnterior
            // 
            lblResumo2SinalSaldoAnterior.Dpi = 254F;
            lblResumo2SinalSaldoAnterior.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblResumo2SinalSaldoAnterior.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 535.0521F);
            lblResumo2SinalSaldoAnterior.Name = "lblResumo2SinalSaldoAnterior";
            lblResumo2SinalSaldoAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo2SinalSaldoAnterior.SizeF = new System.Drawing.SizeF(66.47852F, 36F);
            lblResumo2SinalSaldoAnterior.StylePriority.UseFont = false;
            lblResumo2SinalSaldoAnterior.StylePriority.UseTextAlignment = false;
            lblResumo2SinalSaldoAnterior.Text = "(?)";
            lblResumo2SinalSaldoAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblResumo2SinalSaldoPeriodo
            // 
            lblResumo2SinalSaldoPeriodo.Dpi = 254F;
            lblResumo2SinalSaldoPeriodo.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblResumo2SinalSaldoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 499.0521F);
            lblResumo2SinalSaldoPeriodo.Name = "lblResumo2SinalSaldoPeriodo";
            lblResumo2SinalSaldoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo2SinalSaldoPeriodo.SizeF = new System.Drawing.SizeF(66.47852F, 36F);
            lblResumo2SinalSaldoPeriodo.StylePriority.UseFont = false;
            lblResumo2SinalSaldoPeriodo.StylePriority.UseTextAlignment = false;
            lblResumo2SinalSaldoPeriodo.Text = "(?)";
            lblResumo2SinalSaldoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel18
            // 
            xrLabel18.Dpi = 254F;
            xrLabel18.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(896.9378F, 463.0521F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel18.SizeF = new System.Drawing.SizeF(542.0624F, 36F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = "RESUMO II";
            // 
            // xrLabel19
            // 
            xrLabel19.Dpi = 254F;
            xrLabel19.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(896.9378F, 499.0521F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new System.Drawing.SizeF(542.0624F, 36F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.Text = "SALDO DO PERÍODO................:";
            // 
            // lblResumo2SaldoPeriodo
            // 
            lblResumo2SaldoPeriodo.Dpi = 254F;
            lblResumo2SaldoPeriodo.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblResumo2SaldoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1505.479F, 499.0521F);
            lblResumo2SaldoPeriodo.Name = "lblResumo2SaldoPeriodo";
            lblResumo2SaldoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo2SaldoPeriodo.SizeF = new System.Drawing.SizeF(314.5212F, 36F);
            lblResumo2SaldoPeriodo.StylePriority.UseFont = false;
            lblResumo2SaldoPeriodo.StylePriority.UseTextAlignment = false;
            lblResumo2SaldoPeriodo.Text = "999.999.999,99";
            lblResumo2SaldoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel21
            // 
            xrLabel21.Dpi = 254F;
            xrLabel21.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(896.9378F, 535.0521F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new System.Drawing.SizeF(542.0624F, 36F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.Text = "SALDO ANTERIOR..................:";
            // 
            // lblResumo2SaldoAnterior
            // 
            lblResumo2SaldoAnterior.Dpi = 254F;
            lblResumo2SaldoAnterior.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblResumo2SaldoAnterior.LocationFloat = new DevExpress.Utils.PointFloat(1505.479F, 535.0521F);
            lblResumo2SaldoAnterior.Name = "lblResumo2SaldoAnterior";
            lblResumo2SaldoAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo2SaldoAnterior.SizeF = new System.Drawing.SizeF(314.5212F, 36F);
            lblResumo2SaldoAnterior.StylePriority.UseFont = false;
            lblResumo2SaldoAnterior.StylePriority.UseTextAlignment = false;
            lblResumo2SaldoAnterior.Text = "999.999.999,99";
            lblResumo2SaldoAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel25
            // 
            xrLabel25.Dpi = 254F;
            xrLabel25.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(896.9378F, 571.0521F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new System.Drawing.SizeF(542.0624F, 36F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.Text = "SALDO ATUAL.....................:";
            // 
            // lblResumo2SaldoAtual
            // 
            lblResumo2SaldoAtual.Dpi = 254F;
            lblResumo2SaldoAtual.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            lblResumo2SaldoAtual.LocationFloat = new DevExpress.Utils.PointFloat(1505.479F, 571.0521F);
            lblResumo2SaldoAtual.Name = "lblResumo2SaldoAtual";
            lblResumo2SaldoAtual.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo2SaldoAtual.SizeF = new System.Drawing.SizeF(314.5212F, 36F);
            lblResumo2SaldoAtual.StylePriority.UseFont = false;
            lblResumo2SaldoAtual.StylePriority.UseTextAlignment = false;
            lblResumo2SaldoAtual.Text = "999.999.999,99";
            lblResumo2SaldoAtual.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblResumo2SinalSaldoAtual
            // 
            lblResumo2SinalSaldoAtual.Dpi = 254F;
            lblResumo2SinalSaldoAtual.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblResumo2SinalSaldoAtual.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 571.0522F);
            lblResumo2SinalSaldoAtual.Name = "lblResumo2SinalSaldoAtual";
            lblResumo2SinalSaldoAtual.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo2SinalSaldoAtual.SizeF = new System.Drawing.SizeF(66.47852F, 36F);
            lblResumo2SinalSaldoAtual.StylePriority.UseFont = false;
            lblResumo2SinalSaldoAtual.StylePriority.UseTextAlignment = false;
            lblResumo2SinalSaldoAtual.Text = "(?)";
            lblResumo2SinalSaldoAtual.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblResumo1SinalSaldoNoPeriodo
            // 
            lblResumo1SinalSaldoNoPeriodo.Dpi = 254F;
            lblResumo1SinalSaldoNoPeriodo.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblResumo1SinalSaldoNoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 385.6042F);
            lblResumo1SinalSaldoNoPeriodo.Name = "lblResumo1SinalSaldoNoPeriodo";
            lblResumo1SinalSaldoNoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo1SinalSaldoNoPeriodo.SizeF = new System.Drawing.SizeF(66.47852F, 36F);
            lblResumo1SinalSaldoNoPeriodo.StylePriority.UseFont = false;
            lblResumo1SinalSaldoNoPeriodo.StylePriority.UseTextAlignment = false;
            lblResumo1SinalSaldoNoPeriodo.Text = "(?)";
            lblResumo1SinalSaldoNoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblResumo1SaldoNoPeriodo
            // 
            lblResumo1SaldoNoPeriodo.Dpi = 254F;
            lblResumo1SaldoNoPeriodo.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            lblResumo1SaldoNoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1505.479F, 385.6042F);
            lblResumo1SaldoNoPeriodo.Name = "lblResumo1SaldoNoPeriodo";
            lblResumo1SaldoNoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo1SaldoNoPeriodo.SizeF = new System.Drawing.SizeF(314.5212F, 36F);
            lblResumo1SaldoNoPeriodo.StylePriority.UseFont = false;
            lblResumo1SaldoNoPeriodo.StylePriority.UseTextAlignment = false;
            lblResumo1SaldoNoPeriodo.Text = "999.999.999,99";
            lblResumo1SaldoNoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel15
            // 
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(896.9378F, 385.6042F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(542.0624F, 36F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.Text = "SALDO DO PERÍODO................:";
            // 
            // lblResumo1SaidasNoPeriodo
            // 
            lblResumo1SaidasNoPeriodo.Dpi = 254F;
            lblResumo1SaidasNoPeriodo.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblResumo1SaidasNoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1505.479F, 349.6042F);
            lblResumo1SaidasNoPeriodo.Name = "lblResumo1SaidasNoPeriodo";
            lblResumo1SaidasNoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo1SaidasNoPeriodo.SizeF = new System.Drawing.SizeF(314.5212F, 36F);
            lblResumo1SaidasNoPeriodo.StylePriority.UseFont = false;
            lblResumo1SaidasNoPeriodo.StylePriority.UseTextAlignment = false;
            lblResumo1SaidasNoPeriodo.Text = "999.999.999,99";
            lblResumo1SaidasNoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 349.6042F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new System.Drawing.SizeF(66.47852F, 36F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "(-)";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 313.6042F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(66.47852F, 36F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "(+)";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel11
            // 
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(896.9378F, 349.6042F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new System.Drawing.SizeF(542.0624F, 36F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.Text = "VALOR DAS SAÍDAS NO PERÍODO.....:";
            // 
            // lblResumo1EntradasNoPeriodo
            // 
            lblResumo1EntradasNoPeriodo.Dpi = 254F;
            lblResumo1EntradasNoPeriodo.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblResumo1EntradasNoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1505.479F, 313.6042F);
            lblResumo1EntradasNoPeriodo.Name = "lblResumo1EntradasNoPeriodo";
            lblResumo1EntradasNoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblResumo1EntradasNoPeriodo.SizeF = new System.Drawing.SizeF(314.5212F, 36F);
            lblResumo1EntradasNoPeriodo.StylePriority.UseFont = false;
            lblResumo1EntradasNoPeriodo.StylePriority.UseTextAlignment = false;
            lblResumo1EntradasNoPeriodo.Text = "999.999.999,99";
            lblResumo1EntradasNoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            xrLabel6.Dpi = 254F;
            xrLabel6.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(896.9378F, 313.6042F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(542.0624F, 36F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = "VALOR DAS ENTRADAS NO PERÍODO...:";
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(896.9378F, 277.6042F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(542.0624F, 36F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "RESUMO I";
            // 
            // lblPeriodo
            // 
            lblPeriodo.Dpi = 254F;
            lblPeriodo.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(187.8542F, 116.5833F);
            lblPeriodo.Name = "lblPeriodo";
            lblPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblPeriodo.SizeF = new System.Drawing.SizeF(1129.604F, 41.99996F);
            lblPeriodo.StylePriority.UseFont = false;
            lblPeriodo.Text = "<FILTRO>";
            // 
            // xrLabel5
            // 
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.5833F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(187.8542F, 41.99998F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "PERÍODO:";
            // 
            // picLogotipo
            // 
            picLogotipo.Dpi = 254F;
            picLogotipo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1600F, 0F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
            picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblFilial
            // 
            lblFilial.Dpi = 254F;
            lblFilial.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            lblFilial.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblFilial.Name = "lblFilial";
            lblFilial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFilial.SizeF = new System.Drawing.SizeF(1317.458F, 53F);
            lblFilial.StylePriority.UseFont = false;
            lblFilial.Text = "<< FILIAL >>";
            // 
            // XrPageInfo1
            // 
            XrPageInfo1.Dpi = 254F;
            XrPageInfo1.Font = new DXFont("Consolas", 10F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1719.458F, 0F);
            XrPageInfo1.Name = "XrPageInfo1";
            XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            XrPageInfo1.SizeF = new System.Drawing.SizeF(100.5416F, 42F);
            XrPageInfo1.StylePriority.UseFont = false;
            XrPageInfo1.StylePriority.UseTextAlignment = false;
            XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            XrPageInfo1.TextFormatString = "{0:0000}";
            // 
            // XrLabel1
            // 
            XrLabel1.Dpi = 254F;
            XrLabel1.Font = new DXFont("Consolas", 10F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 0F);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel1.SizeF = new System.Drawing.SizeF(153.4584F, 42F);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.StylePriority.UseTextAlignment = false;
            XrLabel1.Text = "Pág.:";
            XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel2
            // 
            XrLabel2.CanGrow = false;
            XrLabel2.Dpi = 254F;
            XrLabel2.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53F);
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel2.SizeF = new System.Drawing.SizeF(1317.458F, 53F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "RESUMO DE ENTRADAS E SAÍDAS NO PERÍODO";
            // 
            // XrLine1
            // 
            XrLine1.Dpi = 254F;
            XrLine1.LineWidth = 2;
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 222.6041F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new System.Drawing.SizeF(1820F, 10F);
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
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(1820F, 10F);
            // 
            // reportIgrejaResumoEntradasSaidas
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter });
            Dpi = 254F;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 120F, 120F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.1";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion
    }
}
