/*
 * Prints an A4 list of Escolaridade records, one row each with the code and description. Each page
 * has a header with the branch name, logo and column titles, and the bottom margin shows the page
 * number and date. The report footer shows the row count. The binding source is given only the
 * Escolaridade type, so the rows come from whatever data the caller supplies before printing.
 */
namespace ELLEVIO.UI.Convencao.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Codes print padded to two digits, so 7 shows as "07".
    /// </summary>
    public class ReportEscolaridades : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        internal XRLine xrLine3;
        internal XRLabel lblNomeIgreja;
        /// <summary>
        /// Prints the page number padded to four digits, so page 3 shows "0003".
        /// </summary>
        internal XRPageInfo XrPageInfo1;
        internal XRLabel XrLabel1;
        internal XRLabel XrLabel2;
        /// <summary>
        /// Prints the current date as day/month/year.
        /// </summary>
        internal XRPageInfo XrPageInfo2;
        internal XRLine XrLine1;
        internal XRLine XrLine2;
        internal XRLabel XrLabel4;
        internal XRLabel XrLabel10;
        private XRPictureBox picLogotipo;
        internal XRLabel XrLabel6;
        /// <summary>
        /// Counts rows across the whole report rather than showing an id; its "999999" text is
        /// replaced when the report is printed.
        /// </summary>
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        private System.Windows.Forms.BindingSource bindingSource1;
        internal XRLabel xrLabel9;

        public ReportEscolaridades(Image logotipo, string filial)
        {
            // Must run first, because it creates the picture box and label that the next two lines
            // fill, replacing the placeholder company name.
            this.InitializeComponent();
            this.picLogotipo.Image = logotipo;
            this.lblNomeIgreja.Text = filial;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // The container owns bindingSource1, so disposing it releases the binding source
                // as well.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in tenths of a millimetre. A4 is 2100 wide; less 140 margins on each side
        /// leaves 1820, the width of every rule line.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            XRSummary summary1 = new XRSummary();
            this.Detail = new DetailBand();
            this.xrLabel9 = new XRLabel();
            this.XrLabel6 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.lblTotalDeRegistros = new XRLabel();
            this.XrLabel3 = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.picLogotipo = new XRPictureBox();
            this.lblNomeIgreja = new XRLabel();
            this.XrPageInfo1 = new XRPageInfo();
            this.XrLabel1 = new XRLabel();
            this.XrLabel2 = new XRLabel();
            this.XrPageInfo2 = new XRPageInfo();
            this.XrLine1 = new XRLine();
            this.XrLine2 = new XRLine();
            this.XrLabel4 = new XRLabel();
            this.XrLabel10 = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.xrLine3 = new XRLine();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel9, this.XrLabel6 });
            this.Detail.Dpi = 254f;
            this.Detail.HeightF = 42f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Descricao") });
            this.xrLabel9.Dpi = 254f;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75f, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(171.8125f, 0f);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel9.SizeF = new SizeF(1648.188f, 42f);
            this.xrLabel9.StylePriority.UseFont = false;
            this.XrLabel6.CanGrow = false;
            this.XrLabel6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EscolaridadeId", "{0:00}") });
            this.XrLabel6.Dpi = 254f;
            this.XrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75f, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            this.XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.XrLabel6.Name = "XrLabel6";
            this.XrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.XrLabel6.SizeF = new SizeF(161.3958f, 42f);
            this.XrLabel6.StylePriority.UseFont = false;
            this.TopMargin.Dpi = 254f;
            this.TopMargin.HeightF = 180f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.XrPageInfo1, this.XrLabel1, this.XrPageInfo2 });
            this.BottomMargin.Dpi = 254f;
            this.BottomMargin.HeightF = 180f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            this.ReportHeader.Dpi = 254f;
            this.ReportHeader.HeightF = 0f;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.lblTotalDeRegistros, this.XrLabel3 });
            this.ReportFooter.Dpi = 254f;
            this.ReportFooter.HeightF = 110f;
            this.ReportFooter.Name = "ReportFooter";
            this.lblTotalDeRegistros.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EscolaridadeId") });
            this.lblTotalDeRegistros.Dpi = 254f;
            this.lblTotalDeRegistros.Font = new DevExpress.Drawing.DXFont("Consolas", 10f);
            this.lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(419.2917f, 34.99996f);
            this.lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            this.lblTotalDeRegistros.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.lblTotalDeRegistros.SizeF = new SizeF(227.7083f, 53.00001f);
            this.lblTotalDeRegistros.StylePriority.UseFont = false;
            summary1.Func = SummaryFunc.Count;
            summary1.Running = SummaryRunning.Report;
            this.lblTotalDeRegistros.Summary = summary1;
            this.lblTotalDeRegistros.Text = "999999";
            this.XrLabel3.Dpi = 254f;
            this.XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 10f);
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3.729181f, 35f);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.XrLabel3.SizeF = new SizeF(415.5625f, 53.00001f);
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.Text = "Total de registros.:";
            this.PageHeader.Controls.AddRange(new XRControl[] { this.picLogotipo, this.lblNomeIgreja, this.XrLabel2, this.XrLine1, this.XrLine2, this.XrLabel4, this.XrLabel10 });
            this.PageHeader.Dpi = 254f;
            this.PageHeader.HeightF = 290.8333f;
            this.PageHeader.Name = "PageHeader";
            this.picLogotipo.Dpi = 254f;
            this.picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1600f, 2.604089f);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new SizeF(220f, 220f);
            this.picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.lblNomeIgreja.CanGrow = false;
            this.lblNomeIgreja.Dpi = 254f;
            this.lblNomeIgreja.Font = new DevExpress.Drawing.DXFont("Consolas", 12f, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNomeIgreja.LocationFloat = new DevExpress.Utils.PointFloat(3.7291f, 0f);
            this.lblNomeIgreja.Name = "lblNomeIgreja";
            this.lblNomeIgreja.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.lblNomeIgreja.SizeF = new SizeF(1551.854f, 53f);
            this.lblNomeIgreja.StylePriority.UseFont = false;
            this.lblNomeIgreja.Text = "<< NOME DA EMPRESA >>";
            this.XrPageInfo1.Dpi = 254f;
            this.XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 12f, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            this.XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1693f, 0f);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.XrPageInfo1.PageInfo = PageInfo.Number;
            this.XrPageInfo1.SizeF = new SizeF(127f, 53f);
            this.XrPageInfo1.StylePriority.UseFont = false;
            this.XrPageInfo1.StylePriority.UseTextAlignment = false;
            this.XrPageInfo1.TextAlignment = TextAlignment.TopLeft;
            this.XrPageInfo1.TextFormatString = "{0:0000}";
            this.XrLabel1.Dpi = 254f;
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 12f, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1566f, 0f);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.XrLabel1.SizeF = new SizeF(127f, 53f);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Pág.:";
            this.XrLabel2.CanGrow = false;
            this.XrLabel2.Dpi = 254f;
            this.XrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 12f, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 53f);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.XrLabel2.SizeF = new SizeF(1555.583f, 53f);
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.Text = "RELATÓRIO DE ESCOLARIDADES";
            this.XrPageInfo2.Dpi = 254f;
            this.XrPageInfo2.Font = new DevExpress.Drawing.DXFont("Consolas", 12f, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            this.XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1566f, 53f);
            this.XrPageInfo2.Name = "XrPageInfo2";
            this.XrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.XrPageInfo2.PageInfo = PageInfo.DateTime;
            this.XrPageInfo2.SizeF = new SizeF(254f, 53f);
            this.XrPageInfo2.StylePriority.UseFont = false;
            this.XrPageInfo2.StylePriority.UseTextAlignment = false;
            this.XrPageInfo2.TextAlignment = TextAlignment.TopLeft;
            this.XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            this.XrLine1.Dpi = 254f;
            this.XrLine1.LineWidth = 2;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 222.6041f);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new SizeF(1820f, 13.22917f);
            this.XrLine2.Dpi = 254f;
            this.XrLine2.LineWidth = 2;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 277.6042f);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new SizeF(1820f, 13.22917f);
            this.XrLabel4.Dpi = 254f;
            this.XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75f, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0f, 235.6042f);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.XrLabel4.SizeF = new SizeF(161.3958f, 41.99997f);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "Código";
            this.XrLabel10.Dpi = 254f;
            this.XrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75f, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            this.XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(171.8125f, 235.6042f);
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.XrLabel10.SizeF = new SizeF(1648.188f, 41.99997f);
            this.XrLabel10.StylePriority.UseFont = false;
            this.XrLabel10.Text = "Descrição";
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrLine3 });
            this.PageFooter.Dpi = 254f;
            this.PageFooter.HeightF = 25f;
            this.PageFooter.Name = "PageFooter";
            this.xrLine3.Dpi = 254f;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(1820f, 13.22917f);
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Convencao.Escolaridade);
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader, this.ReportFooter, this.PageHeader, this.PageFooter });
            this.DataSource = this.bindingSource1;
            this.Dpi = 254f;
            this.DrawGrid = false;
            this.Margins = new DevExpress.Drawing.DXMargins(140f, 140f, 180f, 180f);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25f;
            this.Version = "22.1";
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
