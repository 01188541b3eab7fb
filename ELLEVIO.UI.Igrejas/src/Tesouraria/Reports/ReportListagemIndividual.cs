/*
 * Builds an A4 DevExpress report that prints one line per contribution entry with its date,
 * history text and value. Rows are grouped by church and, inside each church, by period. Each
 * group footer totals Valor for its group, and the report footer totals and counts every row. The
 * constructor builds the layout first and then sets the logo and title, and the page header also
 * carries two filter lines and the column headings.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports {
    /// <summary>
    ///     UI Report - Listagem Individual Contribuições
    /// </summary>
    public class ReportListagemIndividual : XtraReport {
        #region Fields

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Dpi is 254 and the unit is tenths of a millimetre, so the 1820-wide lines fill the A4
        /// width: 2100 minus two 140 margins.
        /// </summary>
        private DetailBand Detail;

        private TopMarginBand TopMargin;

        // ReSharper disable once NotAccessedField.Local
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Its height is 0, so it prints nothing.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// KeepTogether keeps the grand total and row count on the same page.
        /// </summary>
        private ReportFooterBand ReportFooter;

        private PageHeaderBand PageHeader;

        private PageFooterBand PageFooter;
        internal XRLine xrLine3;
        internal XRLabel lblNomeIgreja;
        /// <summary>
        /// Sits in the bottom margin and pads the page number to four digits, so page 7 prints as
        /// 0007.
        /// </summary>
        internal XRPageInfo XrPageInfo1;
        internal XRLabel XrLabel1;
        internal XRLabel XrLabel2;
        /// <summary>
        /// Prints the current date in dd/MM/yyyy format next to the page number.
        /// </summary>
        internal XRPageInfo XrPageInfo2;
        internal XRLine XrLine1;
        internal XRLine XrLine2;
        internal XRLabel XrLabel4;
        internal XRLabel XrLabel8;
        private XRPictureBox picLogotipo;
        internal XRLabel XrLabel6;
        /// <summary>
        /// The report-wide Count summary replaces the 999999 sample text.
        /// </summary>
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        /// <summary>
        /// DataSource is set to a type, not to a list of objects, so this binding source supplies
        /// the field names used by the bindings (Data, Historico, Valor, CodigoIgreja, RazaoSocial,
        /// Periodo).
        /// </summary>
        private BindingSource bindingSource1;
        internal XRLabel xrLabel13;
        /// <summary>
        /// GroupHeader1 (level 0) groups by CodigoIgreja and GroupHeader2 (level 1) by Periodo,
        /// both ascending, so months nest inside each church. Each footer's Group summary resets
        /// per group.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        internal XRLabel xrLabel15;
        /// <summary>
        /// Caption for the church subtotal, which xrLabel21 prints to its right.
        /// </summary>
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel21;
        internal XRLine xrLine4;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel7;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        /// <summary>
        /// Bound to Data rather than to Periodo, so it shows the month and year of the group's
        /// first row.
        /// </summary>
        internal XRLabel xrLabel24;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel26;
        internal XRLine xrLine5;
        internal XRLabel xrLabel27;
        internal XRLabel XrLabel14;
        /// <summary>
        /// XRSummary's default function is Sum, so this adds up Valor over the whole report.
        /// </summary>
        internal XRLabel xrLabel5;
        /// <summary>
        /// The designer text holds a placeholder, and the field is internal, so code in the same
        /// assembly can set the real filter text.
        /// </summary>
        internal XRLabel lblFiltroMembro;
        internal XRLabel lblFiltroPeriodo;

        #endregion

        #region Constructors, destructors, and finalizers

        public ReportListagemIndividual(Image logotipo, string tituloRelatorio) {
            // InitializeComponent must run first: it creates picLogotipo and lblNomeIgreja, and it
            // sets the designer text that this assignment replaces.
            InitializeComponent();

            picLogotipo.Image = logotipo;
            lblNomeIgreja.Text = tituloRelatorio;
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components owns bindingSource1, so disposing it also releases the binding source.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var summary = new XRSummary();
            var summary1 = new XRSummary();
            var summary2 = new XRSummary();
            var summary3 = new XRSummary();
            Detail = new DetailBand();
            xrLabel9 = new XRLabel();
            xrLabel13 = new XRLabel();
            XrLabel6 = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            ReportFooter = new ReportFooterBand();
            xrLabel5 = new XRLabel();
            XrLabel14 = new XRLabel();
            lblTotalDeRegistros = new XRLabel();
            XrLabel3 = new XRLabel();
            PageHeader = new PageHeaderBand();
            lblFiltroPeriodo = new XRLabel();
            lblFiltroMembro = new XRLabel();
            xrLabel7 = new XRLabel();
            picLogotipo = new XRPictureBox();
            lblNomeIgreja = new XRLabel();
            XrPageInfo1 = new XRPageInfo();
            XrLabel1 = new XRLabel();
            XrLabel2 = new XRLabel();
            XrPageInfo2 = new XRPageInfo();
            XrLine1 = new XRLine();
            XrLine2 = new XRLine();
            XrLabel4 = new XRLabel();
            XrLabel8 = new XRLabel();
            PageFooter = new PageFooterBand();
            xrLine3 = new XRLine();
            GroupHeader1 = new GroupHeaderBand();
            xrLabel18 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel15 = new XRLabel();
            GroupFooter1 = new GroupFooterBand();
            xrLine4 = new XRLine();
            xrLabel17 = new XRLabel();
            xrLabel21 = new XRLabel();
            GroupHeader2 = new GroupHeaderBand();
            xrLabel24 = new XRLabel();
            xrLabel23 = new XRLabel();
            GroupFooter2 = new GroupFooterBand();
            xrLabel27 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel26 = new XRLabel();
            xrLine5 = new XRLine();
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange([xrLabel9, xrLabel13, XrLabel6]);
            Detail.Dpi = 254F;
            Detail.HeightF = 42F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            //
            // xrLabel9
            //
            xrLabel9.CanGrow = false;
            xrLabel9.DataBindings.AddRange([new XRBinding("Text", null, "Historico")]);
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            xrLabel9.LocationFloat = new PointFloat(238.5208F, 0F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new SizeF(1174.75F, 42F);
            xrLabel9.StylePriority.UseFont = false;
            //
            // xrLabel13
            //
            xrLabel13.CanGrow = false;
            xrLabel13.DataBindings.AddRange([new XRBinding("Text", null, "Valor", "{0:###,###,###,##0.00}")]);
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            xrLabel13.LocationFloat = new PointFloat(1439F, 0F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new SizeF(381F, 42F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.TextAlignment = TextAlignment.TopRight;
            //
            // XrLabel6
            //
            XrLabel6.CanGrow = false;
            XrLabel6.DataBindings.AddRange([new XRBinding("Text", null, "Data", "{0:dd/MM/yyyy}")]);
            XrLabel6.Dpi = 254F;
            XrLabel6.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            XrLabel6.LocationFloat = new PointFloat(0F, 0F);
            XrLabel6.Name = "XrLabel6";
            XrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel6.SizeF = new SizeF(238.5208F, 42F);
            XrLabel6.StylePriority.UseFont = false;
            //
            // TopMargin
            //
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 180F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            BottomMargin.Controls.AddRange([XrPageInfo2, XrLabel1, XrPageInfo1]);
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 180F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            //
            // ReportHeader
            //
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange([xrLabel5, XrLabel14, lblTotalDeRegistros, XrLabel3]);
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 212.5624F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            //
            // xrLabel5
            //
            xrLabel5.CanGrow = false;
            xrLabel5.DataBindings.AddRange([new XRBinding("Text", null, "Valor", "{0:###,###,###,##0.00}")]);
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel5.LocationFloat = new PointFloat(1375.5F, 54.85421F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new SizeF(444.5F, 42F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            summary.FormatString = "{0:###,###,###,##0.00}";
            summary.Running = SummaryRunning.Report;
            xrLabel5.Summary = summary;
            xrLabel5.TextAlignment = TextAlignment.TopRight;
            //
            // XrLabel14
            //
            XrLabel14.Borders = BorderSide.None;
            XrLabel14.Dpi = 254F;
            XrLabel14.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            XrLabel14.ForeColor = Color.Black;
            XrLabel14.LocationFloat = new PointFloat(422.9997F, 54.85421F);
            XrLabel14.Name = "XrLabel14";
            XrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel14.SizeF = new SizeF(931F, 42F);
            XrLabel14.StylePriority.UseFont = false;
            XrLabel14.StylePriority.UseForeColor = false;
            XrLabel14.StylePriority.UseTextAlignment = false;
            XrLabel14.Text = "TOTAL DAS CONTRIBUIÇÕES.........:";
            XrLabel14.TextAlignment = TextAlignment.TopRight;
            //
            // lblTotalDeRegistros
            //
            lblTotalDeRegistros.DataBindings.AddRange([new XRBinding("Text", null, "Valor")]);
            lblTotalDeRegistros.Dpi = 254F;
            lblTotalDeRegistros.Font = new DXFont("Consolas", 10F);
            lblTotalDeRegistros.LocationFloat = new PointFloat(422.9997F, 134.5624F);
            lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            lblTotalDeRegistros.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDeRegistros.SizeF = new SizeF(227.7083F, 53.00001F);
            lblTotalDeRegistros.StylePriority.UseFont = false;
            summary1.Func = SummaryFunc.Count;
            summary1.Running = SummaryRunning.Report;
            lblTotalDeRegistros.Summary = summary1;
            lblTotalDeRegistros.Text = @"999999";
            //
            // XrLabel3
            //
            XrLabel3.Dpi = 254F;
            XrLabel3.Font = new DXFont("Consolas", 10F);
            XrLabel3.LocationFloat = new PointFloat(0F, 134.5624F);
            XrLabel3.Name = "XrLabel3";
            XrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel3.SizeF = new SizeF(415.5625F, 53.00001F);
            XrLabel3.StylePriority.UseFont = false;
            XrLabel3.Text = @"Total de registros.:";
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange([lblFiltroPeriodo, lblFiltroMembro, xrLabel7, picLogotipo, lblNomeIgreja, XrLabel2, XrLine1, XrLine2, XrLabel4, XrLabel8]);
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 290.8333F;
            PageHeader.Name = "PageHeader";
            //
            // lblFiltroPeriodo
            //
            lblFiltroPeriodo.CanGrow = false;
            lblFiltroPeriodo.Dpi = 254F;
            lblFiltroPeriodo.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            lblFiltroPeriodo.LocationFloat = new PointFloat(0.0003223419F, 159F);
            lblFiltroPeriodo.Name = "lblFiltroPeriodo";
            lblFiltroPeriodo.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltroPeriodo.SizeF = new SizeF(1581.875F, 41.99998F);
            lblFiltroPeriodo.StylePriority.UseFont = false;
            lblFiltroPeriodo.Text = @"Período: @periodo";
            //
            // lblFiltroMembro
            //
            lblFiltroMembro.CanGrow = false;
            lblFiltroMembro.Dpi = 254F;
            lblFiltroMembro.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            lblFiltroMembro.LocationFloat = new PointFloat(0.0003223419F, 116.58F);
            lblFiltroMembro.Name = "lblFiltroMembro";
            lblFiltroMembro.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltroMembro.SizeF = new SizeF(1581.875F, 41.99998F);
            lblFiltroMembro.StylePriority.UseFont = false;
            lblFiltroMembro.Text = @"Membro: @membro";
            //
            // xrLabel7
            //
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            xrLabel7.LocationFloat = new PointFloat(238.5208F, 235.6042F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new SizeF(724.9584F, 41.99997F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = @"Histórico";
            //
            // picLogotipo
            //
            picLogotipo.Dpi = 254F;
            picLogotipo.LocationFloat = new PointFloat(1600F, 0F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new SizeF(220F, 220F);
            picLogotipo.Sizing = ImageSizeMode.ZoomImage;
            //
            // lblNomeIgreja
            //
            lblNomeIgreja.CanGrow = false;
            lblNomeIgreja.Dpi = 254F;
            lblNomeIgreja.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            lblNomeIgreja.LocationFloat = new PointFloat(0.0004844666F, 0F);
            lblNomeIgreja.Name = "lblNomeIgreja";
            lblNomeIgreja.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblNomeIgreja.SizeF = new SizeF(1581.875F, 53F);
            lblNomeIgreja.StylePriority.UseFont = false;
            lblNomeIgreja.Text = 
    @"<< NOME DA EMPRESA >>";
        //
        // XrPageInfo1
        //
        XrPageInfo1.Dpi = 254F;
            XrPageInfo1.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            XrPageInfo1.LocationFloat = new PointFloat(1693F, 0F);
            XrPageInfo1.Name = "XrPageInfo1";
            XrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo1.PageInfo = PageInfo.Number;
            XrPageInfo1.SizeF = new SizeF(127F, 53F);
            XrPageInfo1.StylePriority.UseFont = false;
            XrPageInfo1.StylePriority.UseTextAlignment = false;
            XrPageInfo1.TextAlignment = TextAlignment.TopLeft;
            XrPageInfo1.TextFormatString = @"{0:0000}";
            //
            // XrLabel1
            //
            XrLabel1.Dpi = 254F;
            XrLabel1.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            XrLabel1.LocationFloat = new PointFloat(1566F, 0F);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel1.SizeF = new SizeF(127F, 53F);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.Text = @"Pág.:";
            //
            // XrLabel2
            //
            XrLabel2.CanGrow = false;
            XrLabel2.Dpi = 254F;
            XrLabel2.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            XrLabel2.LocationFloat = new PointFloat(0.0004844666F, 53F);
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel2.SizeF = new SizeF(1581.875F, 53F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = @"LISTAGEM DE CONTRIBUIÇÕES";
            //
            // XrPageInfo2
            //
            XrPageInfo2.Dpi = 254F;
            XrPageInfo2.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            XrPageInfo2.LocationFloat = new PointFloat(1566F, 53F);
            XrPageInfo2.Name = "XrPageInfo2";
            XrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo2.PageInfo = PageInfo.DateTime;
            XrPageInfo2.SizeF = new SizeF(254F, 53F);
            XrPageInfo2.StylePriority.UseFont = false;
            XrPageInfo2.StylePriority.UseTextAlignment = false;
            XrPageInfo2.TextAlignment = TextAlignment.TopLeft;
            XrPageInfo2.TextFormatString = @"{0:dd/MM/yyyy}";
            //
            // XrLine1
            //
            XrLine1.Dpi = 254F;
            XrLine1.LineWidth = 2;
            XrLine1.LocationFloat = new PointFloat(0F, 222.6041F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new SizeF(1820F, 13.22917F);
            //
            // XrLine2
            //
            XrLine2.Dpi = 254F;
            XrLine2.LineWidth = 2;
            XrLine2.LocationFloat = new PointFloat(0F, 277.6042F);
            XrLine2.Name = "XrLine2";
            XrLine2.SizeF = new SizeF(1820F, 13.22917F);
            //
            // XrLabel4
            //
            XrLabel4.Dpi = 254F;
            XrLabel4.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            XrLabel4.LocationFloat = new PointFloat(0.0003229777F, 235.6042F);
            XrLabel4.Name = "XrLabel4";
            XrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel4.SizeF = new SizeF(148.1667F, 41.99997F);
            XrLabel4.StylePriority.UseFont = false;
            XrLabel4.Text = @"Data";
            //
            // XrLabel8
            //
            XrLabel8.Dpi = 254F;
            XrLabel8.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, [new DXFontAdditionalProperty("GdiCharSet", (byte)0)]);
            XrLabel8.LocationFloat = new PointFloat(1439F, 235.6042F);
            XrLabel8.Name = "XrLabel8";
            XrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel8.SizeF = new SizeF(380.9999F, 41.99997F);
            XrLabel8.StylePriority.UseFont = false;
            XrLabel8.StylePriority.UseTextAlignment = false;
            XrLabel8.Text = @"Valor";
            XrLabel8.TextAlignment = TextAlignment.TopCenter;
            //
            // PageFooter
            //
            PageFooter.Controls.AddRange([xrLine3]);
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 25F;
            PageFooter.Name = "PageFooter";
            //
            // xrLine3
            //
            xrLine3.Dpi = 254F;
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new PointFloat(0F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(1820F, 13.22917F);
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange([xrLabel18, xrLabel22, xrLabel16, xrLabel15]);
            GroupHeader1.Dpi = 254F;
            GroupHeader1.GroupFields.AddRange([new GroupField("CodigoIgreja", XRColumnSortOrder.Ascending)]);
            GroupHeader1.HeightF = 66.14584F;
            GroupHeader1.Name = "GroupHeader1";
            //
            // xrLabel18
            //
            xrLabel18.CanGrow = false;
            xrLabel18.Dpi = 254F;
            xrLabel18.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel18.LocationFloat = new PointFloat(0.0002422333F, 11.77084F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel18.SizeF = new SizeF(148.1668F, 41.99998F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = @"Igreja: ";
            //
            // xrLabel22
            //
            xrLabel22.CanGrow = false;
            xrLabel22.DataBindings.AddRange([new XRBinding("Text", null, "CodigoIgreja", "{0:000}")]);
            xrLabel22.Dpi = 254F;
            xrLabel22.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel22.LocationFloat = new PointFloat(148.1671F, 11.77084F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new SizeF(113.7709F, 42F);
            xrLabel22.StylePriority.UseFont = false;
            //
            // xrLabel16
            //
            xrLabel16.CanGrow = false;
            xrLabel16.DataBindings.AddRange([new XRBinding("Text", null, "RazaoSocial")]);
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel16.LocationFloat = new PointFloat(293.6881F, 11.77084F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new SizeF(1526.312F, 42F);
            xrLabel16.StylePriority.UseFont = false;
            //
            // xrLabel15
            //
            xrLabel15.CanGrow = false;
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel15.LocationFloat = new PointFloat(261.938F, 11.77084F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new SizeF(31.75012F, 41.99998F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = @"-";
            xrLabel15.TextAlignment = TextAlignment.TopCenter;
            //
            // GroupFooter1
            //
            GroupFooter1.Controls.AddRange([xrLine4, xrLabel17, xrLabel21]);
            GroupFooter1.Dpi = 254F;
            GroupFooter1.HeightF = 119.0625F;
            GroupFooter1.KeepTogether = true;
            GroupFooter1.Name = "GroupFooter1";
            //
            // xrLine4
            //
            xrLine4.BorderDashStyle = BorderDashStyle.Dot;
            xrLine4.Dpi = 254F;
            xrLine4.LineStyle = DXDashStyle.Dot;
            xrLine4.LocationFloat = new PointFloat(0F, 100F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new SizeF(1820F, 10F);
            xrLine4.StylePriority.UseBorderDashStyle = false;
            //
            // xrLabel17
            //
            xrLabel17.Borders = BorderSide.None;
            xrLabel17.Dpi = 254F;
            xrLabel17.Font = new DXFont("Consolas", 9.75F);
            xrLabel17.ForeColor = Color.Black;
            xrLabel17.LocationFloat = new PointFloat(507.9998F, 25.60414F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new SizeF(931F, 42F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseForeColor = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = @"TOTAL DAS ENTRADAS DA IGREJA:";
            xrLabel17.TextAlignment = TextAlignment.TopRight;
            //
            // xrLabel21
            //
            xrLabel21.Borders = BorderSide.None;
            xrLabel21.DataBindings.AddRange([new XRBinding("Text", null, "Valor")]);
            xrLabel21.Dpi = 254F;
            xrLabel21.Font = new DXFont("Consolas", 9.75F);
            xrLabel21.LocationFloat = new PointFloat(1439F, 25.00001F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new SizeF(381F, 42F);
            xrLabel21.StylePriority.UseFont = false;
            summary2.FormatString = "{0:###,###,##0.00}";
            summary2.Running = SummaryRunning.Group;
            xrLabel21.Summary = summary2;
            xrLabel21.TextAlignment = TextAlignment.TopRight;
            //
            // GroupHeader2
            //
            GroupHeader2.Controls.AddRange([xrLabel24, xrLabel23]);
            GroupHeader2.Dpi = 254F;
            GroupHeader2.GroupFields.AddRange([new GroupField("Periodo", XRColumnSortOrder.Ascending)]);
            GroupHeader2.HeightF = 76.72916F;
            GroupHeader2.KeepTogether = true;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            //
            // xrLabel24
            //
            xrLabel24.CanGrow = false;
            xrLabel24.DataBindings.AddRange([new XRBinding("Text", null, "Data", "{0:MM/yyyy}")]);
            xrLabel24.Dpi = 254F;
            xrLabel24.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel24.LocationFloat = new PointFloat(166.6881F, 14.41667F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel24.SizeF = new SizeF(618.6246F, 42F);
            xrLabel24.StylePriority.UseFont = false;
            //
            // xrLabel23
            //
            xrLabel23.CanGrow = false;
            xrLabel23.Dpi = 254F;
            xrLabel23.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel23.LocationFloat = new PointFloat(0F, 14.41667F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new SizeF(161.396F, 41.99998F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = @"Período:";
            //
            // GroupFooter2
            //
            GroupFooter2.Controls.AddRange([xrLabel27, xrLabel25, xrLabel26, xrLine5]);
            GroupFooter2.Dpi = 254F;
            GroupFooter2.HeightF = 137.5833F;
            GroupFooter2.KeepTogether = true;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            //
            // xrLabel27
            //
            xrLabel27.CanGrow = false;
            xrLabel27.DataBindings.AddRange([new XRBinding("Text", null, "Data", "{0:MM/yyyy}")]);
            xrLabel27.Dpi = 254F;
            xrLabel27.Font = new DXFont("Consolas", 9.75F);
            xrLabel27.LocationFloat = new PointFloat(1224.688F, 26.29168F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel27.SizeF = new SizeF(214.312F, 42F);
            xrLabel27.StylePriority.UseFont = false;
            //
            // xrLabel25
            //
            xrLabel25.Borders = BorderSide.None;
            xrLabel25.Dpi = 254F;
            xrLabel25.Font = new DXFont("Consolas", 9.75F);
            xrLabel25.ForeColor = Color.Black;
            xrLabel25.LocationFloat = new PointFloat(293.6881F, 24.99993F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new SizeF(931F, 42F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseForeColor = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = @"TOTAL DAS ENTRADAS DO PERÍODO:";
            xrLabel25.TextAlignment = TextAlignment.TopRight;
            //
            // xrLabel26
            //
            xrLabel26.Borders = BorderSide.None;
            xrLabel26.DataBindings.AddRange([new XRBinding("Text", null, "Valor")]);
            xrLabel26.Dpi = 254F;
            xrLabel26.Font = new DXFont("Consolas", 9.75F);
            xrLabel26.LocationFloat = new PointFloat(1439F, 26.29167F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel26.SizeF = new SizeF(381F, 42F);
            xrLabel26.StylePriority.UseFont = false;
            summary3.FormatString = "{0:###,###,##0.00}";
            summary3.Running = SummaryRunning.Group;
            xrLabel26.Summary = summary3;
            xrLabel26.TextAlignment = TextAlignment.TopRight;
            //
            // xrLine5
            //
            xrLine5.BorderDashStyle = BorderDashStyle.Dot;
            xrLine5.Dpi = 254F;
            xrLine5.LocationFloat = new PointFloat(0F, 101.2917F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new SizeF(1820F, 10F);
            xrLine5.StylePriority.UseBorderDashStyle = false;
            //
            // bindingSource1
            //
            bindingSource1.DataSource = typeof(Model.Igrejas.Dto.LancamentoDto);
            //
            // ReportListagemIndividual
            //
            Bands.AddRange([Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter, GroupHeader1, GroupFooter1, GroupHeader2, GroupFooter2]);
            DataSource = bindingSource1;
            Dpi = 254F;
            DrawGrid = false;
            Margins = new DXMargins(140F, 140F, 180F, 180F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DXPaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.1";

            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }

        #endregion

        #endregion
    }
}
