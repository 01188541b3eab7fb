/*
 * Prints a list of profession records on an A4 DevExpress report, one detail row per record with a
 * three-digit zero-padded id and its description. The constructor builds the layout and then fills
 * in the logo and branch name, which repeat in every page header. The bottom margin carries the
 * page number and date, and the report footer counts the rows.
 */
using DevExpress.Drawing;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using  DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class ReportProfissoes : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components = null;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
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
        private XRPictureBox picLogotipo;
        internal XRLabel XrLabel6;
        /// <summary>
        /// A Count summary running over the whole report makes this label show the row total; the
        /// ProfissaoId binding only names the counted field.
        /// </summary>
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        private BindingSource bindingSource1;
        internal XRLabel xrLabel9;

        public ReportProfissoes(Image logotipo, string filial)
        {
            // Must run first, since it creates picLogotipo and lblNomeIgreja, which the next lines
            // set.
            InitializeComponent();
            // ZoomImage fits the logo inside the 220 by 220 top-right box, keeping its
            // proportions.
            picLogotipo.Image = logotipo;
            // This replaces the placeholder text, and the label cannot grow taller than its 53
            // units.
            lblNomeIgreja.Text = filial;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so it is released here only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// All sizes are tenths of a millimetre: A4 width 2100 minus two 140 margins leaves 1820,
        /// the width every line is drawn to.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var xrSummary1 = new XRSummary();
            Detail = new DetailBand();
            xrLabel9 = new XRLabel();
            XrLabel6 = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            ReportFooter = new ReportFooterBand();
            lblTotalDeRegistros = new XRLabel();
            XrLabel3 = new XRLabel();
            PageHeader = new PageHeaderBand();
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
            PageFooter = new PageFooterBand();
            xrLine3 = new XRLine();
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)(bindingSource1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrLabel9, XrLabel6 });
            Detail.Dpi = 254F;
            Detail.HeightF = 42F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            xrLabel9.CanGrow = false;
            xrLabel9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Descricao") });
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(179.75F, 0F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new SizeF(1640.25F, 42F);
            xrLabel9.StylePriority.UseFont = false;
            // 
            // XrLabel6
            // 
            XrLabel6.CanGrow = false;
            XrLabel6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ProfissaoId", "{0:000}") });
            XrLabel6.Dpi = 254F;
            XrLabel6.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            XrLabel6.Name = "XrLabel6";
            XrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel6.SizeF = new SizeF(166.6875F, 42F);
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
            ReportFooter.Name = "ReportFooter";
            // 
            // lblTotalDeRegistros
            // 
            lblTotalDeRegistros.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ProfissaoId") });
            lblTotalDeRegistros.Dpi = 254F;
            lblTotalDeRegistros.Font = new DXFont("Consolas", 10F);
            lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(419.2917F, 34.99996F);
            lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            lblTotalDeRegistros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDeRegistros.SizeF = new SizeF(227.7083F, 53.00001F);
            lblTotalDeRegistros.StylePriority.UseFont = false;
            xrSummary1.Func = SummaryFunc.Count;
            xrSummary1.Running = SummaryRunning.Report;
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
            PageHeader.Controls.AddRange(new XRControl[] { picLogotipo, lblNomeIgreja, XrLabel2, XrLine1, XrLine2, XrLabel4, XrLabel10 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 290.8333F;
            PageHeader.Name = "PageHeader";
            // 
            // picLogotipo
            // 
            picLogotipo.Dpi = 254F;
            picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1600F, 2.604089F);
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
            lblNomeIgreja.SizeF = new SizeF(1555.583F, 53F);
            lblNomeIgreja.StylePriority.UseFont = false;
            lblNomeIgreja.Text = "<< NOME DA EMPRESA >>";
            // 
            // XrPageInfo1
            // 
            XrPageInfo1.Dpi = 254F;
            XrPageInfo1.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1693F, 0F);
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
            XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 0F);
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
            XrLabel2.SizeF = new SizeF(1555.583F, 53F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "RELATÓRIO DE PROFISSÕES";
            // 
            // XrPageInfo2
            // 
            XrPageInfo2.Dpi = 254F;
            XrPageInfo2.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 53F);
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
            XrLine1.LineWidth = 2;
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 222.6041F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new SizeF(1820F, 13.22917F);
            // 
            // XrLine2
            // 
            XrLine2.Dpi = 254F;
            XrLine2.LineWidth = 2;
            XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 277.6042F);
            XrLine2.Name = "XrLine2";
            XrLine2.SizeF = new SizeF(1820F, 13.22917F);
            // 
            // XrLabel4
            // 
            XrLabel4.Dpi = 254F;
            XrLabel4.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 235.6042F);
            XrLabel4.Name = "XrLabel4";
            XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel4.SizeF = new SizeF(166.6875F, 41.99997F);
            XrLabel4.StylePriority.UseFont = false;
            XrLabel4.Text = "Código";
            // 
            // XrLabel10
            // 
            XrLabel10.Dpi = 254F;
            XrLabel10.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(179.75F, 235.6042F);
            XrLabel10.Name = "XrLabel10";
            XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel10.SizeF = new SizeF(1640.25F, 41.99997F);
            XrLabel10.StylePriority.UseFont = false;
            XrLabel10.Text = "Descrição";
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
            xrLine3.SizeF = new SizeF(1820F, 13.22917F);
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Model.Convencao.Profissao);
            // 
            // ReportProfissoes
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter });
            DataSource = bindingSource1;
            Dpi = 254F;
            DrawGrid = false;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 180F, 180F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.1";
            ((ISupportInitialize)(bindingSource1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }
    }
}
