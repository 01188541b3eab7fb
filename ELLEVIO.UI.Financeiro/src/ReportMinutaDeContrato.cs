/*
 * Lays out an A4 contract draft as a DevExpress report whose rows are Contrato objects. The fixed
 * layout is built in code: a page-header title plus a detail band of static captions, framing
 * rectangles and labels bound by expression to Contrato fields and to fields of its Pessoa. The
 * one value computed in code is the branch city line, filled by a BeforePrint handler for each
 * row. Components are released through the shared container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Financeiro.Radio;
using ELLEVIO.Shared;

namespace ELLEVIO.UI.Financeiro
{
    public class ReportMinutaDeContrato : XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.XRLabel lblFilial;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel6;
        /// <summary>
        /// Its DataSource is the Contrato type, so expression bindings such as [Pessoa].[Cep]
        /// resolve against Contrato members.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private XRShape xrShape1;
        internal XRLabel xrLabel3;
        internal XRLabel xrLabel10;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel8;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel4;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel21;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel24;
        internal XRLabel xrLabel22;
        private XRShape xrShape2;
        internal XRLabel xrLabel27;
        private XRShape xrShape3;
        internal XRLabel xrLabel28;
        internal XRLabel xrLabel29;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel31;
        internal XRLabel xrLabel34;
        internal XRLabel xrLabel36;
        internal XRLabel xrLabel38;
        internal XRLabel xrLabel39;
        internal XRLabel xrLabel40;
        internal XRLabel xrLabel41;
        internal XRLabel xrLabel42;
        internal XRLabel xrLabel45;
        internal XRLabel xrLabel32;
        internal XRLabel xrLabel33;
        internal XRLabel xrLabel35;
        internal XRLabel xrLabel37;
        internal XRLabel xrLabel43;
        private XRShape xrShape4;
        /// <summary>
        /// Has no design-time text; it is filled only by Detail_BeforePrint.
        /// </summary>
        internal XRLabel lblCidade;
        internal XRLabel xrLabel46;
        internal XRLabel xrLabel47;
        internal XRLabel xrLabel50;
        internal XRLabel xrLabel49;
        internal XRLabel xrLabel48;

        /// <summary>
        /// InitializeComponent builds every band and attaches the Detail handler, so it must run
        /// before the report prints.
        /// </summary>
        public ReportMinutaDeContrato()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before each Detail row prints, and reads that row from the data source. If the row
        /// is not a Contrato, the label keeps its earlier text. For a Municipio with Nome "A" and
        /// Estado "B", the text is "A - B, ".
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            Contrato objContrato = GetCurrentRow() as Contrato;
            if (objContrato != null)
            {
                lblCidade.Text = objContrato.Filial.Municipio.Nome + " - " +
                                 objContrato.Filial.Municipio.Estado + ", ";
            }
        }

        /// <summary>
        /// The container holds bindingSource1, so it is disposed before the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All sizes are in tenths of a millimetre, matching Dpi 254. For example, a PageWidth of
        /// 2100 minus two 140 margins leaves 1820, the width of lblFilial.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            var shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            var shapeRectangle5 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            var shapeRectangle7 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel50 = new XRLabel();
            xrLabel49 = new XRLabel();
            xrLabel48 = new XRLabel();
            xrLabel47 = new XRLabel();
            xrLabel46 = new XRLabel();
            lblCidade = new XRLabel();
            xrLabel32 = new XRLabel();
            xrLabel33 = new XRLabel();
            xrLabel35 = new XRLabel();
            xrLabel37 = new XRLabel();
            xrLabel43 = new XRLabel();
            xrLabel27 = new XRLabel();
            xrLabel28 = new XRLabel();
            xrLabel29 = new XRLabel();
            xrLabel30 = new XRLabel();
            xrLabel31 = new XRLabel();
            xrLabel34 = new XRLabel();
            xrLabel36 = new XRLabel();
            xrLabel38 = new XRLabel();
            xrLabel39 = new XRLabel();
            xrLabel40 = new XRLabel();
            xrLabel41 = new XRLabel();
            xrLabel42 = new XRLabel();
            xrLabel45 = new XRLabel();
            xrLabel26 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel24 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrShape2 = new XRShape();
            xrLabel21 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabel18 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrShape1 = new XRShape();
            xrLabel2 = new XRLabel();
            xrLabel1 = new XRLabel();
            XrLabel6 = new XRLabel();
            xrShape3 = new XRShape();
            xrShape4 = new XRShape();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            lblFilial = new XRLabel();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                xrLabel50,
                xrLabel49,
                xrLabel48,
                xrLabel47,
                xrLabel46,
                lblCidade,
                xrLabel32,
                xrLabel33,
                xrLabel35,
                xrLabel37,
                xrLabel43,
                xrLabel27,
                xrLabel28,
                xrLabel29,
                xrLabel30,
                xrLabel31,
                xrLabel34,
                xrLabel36,
                xrLabel38,
                xrLabel39,
                xrLabel40,
                xrLabel41,
                xrLabel42,
                xrLabel45,
                xrLabel26,
                xrLabel25,
                xrLabel23,
                xrLabel24,
                xrLabel22,
                xrShape2,
                xrLabel21,
                xrLabel20,
                xrLabel19,
                xrLabel18,
                xrLabel17,
                xrLabel16,
                xrLabel15,
                xrLabel14,
                xrLabel13,
                xrLabel12,
                xrLabel11,
                xrLabel10,
                xrLabel9,
                xrLabel8,
                xrLabel7,
                xrLabel5,
                xrLabel4,
                xrLabel3,
                xrShape1,
                xrLabel2,
                xrLabel1,
                XrLabel6,
                xrShape3,
                xrShape4
            });
            Detail.Dpi = 254F;
            Detail.HeightF = 1826.768F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;
            // 
            // xrLabel50
            // 
            xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel50.CanGrow = false;
            xrLabel50.Dpi = 254F;
            xrLabel50.Font = new DXFont("Consolas", 10F);
            xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1676.944F);
            xrLabel50.Name = "xrLabel50";
            xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel50.SizeF = new SizeF(367.7708F, 40F);
            xrLabel50.StylePriority.UseBorders = false;
            xrLabel50.StylePriority.UseFont = false;
            xrLabel50.Text = "    /     /";
            // 
            // xrLabel49
            // 
            xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel49.CanGrow = false;
            xrLabel49.Dpi = 254F;
            xrLabel49.Font = new DXFont("Consolas", 10F, DXFontStyle.Bold);
            xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(432.8583F, 1716.944F);
            xrLabel49.Name = "xrLabel49";
            xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel49.SizeF = new SizeF(1387.142F, 40F);
            xrLabel49.StylePriority.UseBorders = false;
            xrLabel49.StylePriority.UseFont = false;
            xrLabel49.Text = "ASSINATURA";
            // 
            // xrLabel48
            // 
            xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel48.CanGrow = false;
            xrLabel48.Dpi = 254F;
            xrLabel48.Font = new DXFont("Consolas", 10F, DXFontStyle.Bold);
            xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1716.944F);
            xrLabel48.Name = "xrLabel48";
            xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel48.SizeF = new SizeF(367.7708F, 40F);
            xrLabel48.StylePriority.UseBorders = false;
            xrLabel48.StylePriority.UseFont = false;
            xrLabel48.Text = "DATA";
            // 
            // xrLabel47
            // 
            xrLabel47.CanGrow = false;
            xrLabel47.Dpi = 254F;
            xrLabel47.Font = new DXFont("Consolas", 10F);
            xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1516.919F);
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel47.SizeF = new SizeF(240.7708F, 40F);
            xrLabel47.StylePriority.UseFont = false;
            xrLabel47.Text = "PROTOCOLO:";
            // 
            // xrLabel46
            // 
            xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel46.CanGrow = false;
            xrLabel46.Dpi = 254F;
            xrLabel46.Font = new DXFont("Consolas", 10F);
            xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1366.106F);
            xrLabel46.Name = "xrLabel46";
            xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel46.SizeF = new SizeF(870.4789F, 40F);
            xrLabel46.StylePriority.UseBorders = false;
            xrLabel46.StylePriority.UseFont = false;
            xrLabel46.StylePriority.UseTextAlignment = false;
            xrLabel46.Text = "Departamento Comercial";
            xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblCidade
            // 
            lblCidade.CanGrow = false;
            lblCidade.Dpi = 254F;
            lblCidade.Font = new DXFont("Consolas", 10F);
            lblCidade.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1160.79F);
            lblCidade.Name = "lblCidade";
            lblCidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblCidade.SizeF = new SizeF(1795F, 40F);
            lblCidade.StylePriority.UseFont = false;
            // 
            // xrLabel32
            // 
            xrLabel32.CanGrow = false;
            xrLabel32.Dpi = 254F;
            xrLabel32.Font = new DXFont("Consolas", 10F, DXFontStyle.Bold);
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 891.9988F);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel32.SizeF = new SizeF(410.9861F, 40F);
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.Text = "VEICULAÇÃO";
            // 
            // xrLabel33
            // 
            xrLabel33.CanGrow = false;
            xrLabel33.Dpi = 254F;
            xrLabel33.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[QuantidadeInsercoesPorDia]")
            });
            xrLabel33.Font = new DXFont("Consolas", 10F);
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(397.202F, 936.64F);
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel33.SizeF = new SizeF(574.1458F, 39.99997F);
            xrLabel33.StylePriority.UseFont = false;
            // 
            // xrLabel35
            // 
            xrLabel35.CanGrow = false;
            xrLabel35.Dpi = 254F;
            xrLabel35.Font = new DXFont("Consolas", 10F);
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 936.6396F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel35.SizeF = new SizeF(389.202F, 40F);
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.Text = "INSERÇÕES DIÁRIAS:";
            // 
            // xrLabel37
            // 
            xrLabel37.CanGrow = false;
            xrLabel37.Dpi = 254F;
            xrLabel37.Font = new DXFont("Consolas", 10F);
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 976.6398F);
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel37.SizeF = new SizeF(389.202F, 40F);
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.Text = "TOTAL DE INSERÇÕES:";
            // 
            // xrLabel43
            // 
            xrLabel43.CanGrow = false;
            xrLabel43.Dpi = 254F;
            xrLabel43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[QuantidadeInsercoesTotal]")
            });
            xrLabel43.Font = new DXFont("Consolas", 10F);
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(397.202F, 976.6398F);
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel43.SizeF = new SizeF(574.1458F, 39.99997F);
            xrLabel43.StylePriority.UseFont = false;
            // 
            // xrLabel27
            // 
            xrLabel27.CanGrow = false;
            xrLabel27.Dpi = 254F;
            xrLabel27.Font = new DXFont("Consolas", 10F, DXFontStyle.Bold);
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 619.2134F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel27.SizeF = new SizeF(410.9861F, 40F);
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.Text = "PUBLICIDADE";
            // 
            // xrLabel28
            // 
            xrLabel28.CanGrow = false;
            xrLabel28.Dpi = 254F;
            xrLabel28.Font = new DXFont("Consolas", 10F);
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 663.223F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel28.SizeF = new SizeF(244.7394F, 40F);
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.Text = "PRODUTO:";
            // 
            // xrLabel29
            // 
            xrLabel29.CanGrow = false;
            xrLabel29.Dpi = 254F;
            xrLabel29.Font = new DXFont("Consolas", 10F);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 703.223F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel29.SizeF = new SizeF(244.7394F, 39.99994F);
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.Text = "MATERIAL:";
            // 
            // xrLabel30
            // 
            xrLabel30.CanGrow = false;
            xrLabel30.Dpi = 254F;
            xrLabel30.Font = new DXFont("Consolas", 10F);
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 743.223F);
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel30.SizeF = new SizeF(244.7394F, 40F);
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.Text = "HORÁRIO:";
            // 
            // xrLabel31
            // 
            xrLabel31.CanGrow = false;
            xrLabel31.Dpi = 254F;
            xrLabel31.Font = new DXFont("Consolas", 10F);
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 783.223F);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel31.SizeF = new SizeF(244.7394F, 40F);
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.Text = "PATROCÍNIO:";
            // 
            // xrLabel34
            // 
            xrLabel34.CanGrow = false;
            xrLabel34.Dpi = 254F;
            xrLabel34.Font = new DXFont("Consolas", 10F);
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(1081.414F, 703.2231F);
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel34.SizeF = new SizeF(185.2084F, 40F);
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.Text = "POSIÇÃO:";
            // 
            // xrLabel36
            // 
            xrLabel36.CanGrow = false;
            xrLabel36.Dpi = 254F;
            xrLabel36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Produto]")
            });
            xrLabel36.Font = new DXFont("Consolas", 10F);
            xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(252.7394F, 663.223F);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel36.SizeF = new SizeF(723.3752F, 40F);
            xrLabel36.StylePriority.UseFont = false;
            // 
            // xrLabel38
            // 
            xrLabel38.CanGrow = false;
            xrLabel38.Dpi = 254F;
            xrLabel38.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Material]")
            });
            xrLabel38.Font = new DXFont("Consolas", 10F);
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(252.7394F, 703.223F);
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel38.SizeF = new SizeF(723.3752F, 39.99994F);
            xrLabel38.StylePriority.UseFont = false;
            // 
            // xrLabel39
            // 
            xrLabel39.CanGrow = false;
            xrLabel39.Dpi = 254F;
            xrLabel39.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Horario]")
            });
            xrLabel39.Font = new DXFont("Consolas", 10F);
            xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(252.7394F, 743.2231F);
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel39.SizeF = new SizeF(723.3752F, 39.99988F);
            xrLabel39.StylePriority.UseFont = false;
            // 
            // xrLabel40
            // 
            xrLabel40.CanGrow = false;
            xrLabel40.Dpi = 254F;
            xrLabel40.Font = new DXFont("Consolas", 10F);
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(1081.414F, 663.223F);
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel40.SizeF = new SizeF(185.2084F, 40F);
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.Text = "DURAÇÃO:";
            // 
            // xrLabel41
            // 
            xrLabel41.CanGrow = false;
            xrLabel41.Dpi = 254F;
            xrLabel41.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Patrocinio]")
            });
            xrLabel41.Font = new DXFont("Consolas", 10F);
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(252.7394F, 783.223F);
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel41.SizeF = new SizeF(723.3752F, 40F);
            xrLabel41.StylePriority.UseFont = false;
            // 
            // xrLabel42
            // 
            xrLabel42.CanGrow = false;
            xrLabel42.Dpi = 254F;
            xrLabel42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Duracao]")
            });
            xrLabel42.Font = new DXFont("Consolas", 10F);
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(1266.623F, 663.223F);
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel42.SizeF = new SizeF(528.377F, 40F);
            xrLabel42.StylePriority.UseFont = false;
            // 
            // xrLabel45
            // 
            xrLabel45.CanGrow = false;
            xrLabel45.Dpi = 254F;
            xrLabel45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Posicao]")
            });
            xrLabel45.Font = new DXFont("Consolas", 10F);
            xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(1266.623F, 703.223F);
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel45.SizeF = new SizeF(528.377F, 40F);
            xrLabel45.StylePriority.UseFont = false;
            // 
            // xrLabel26
            // 
            xrLabel26.CanGrow = false;
            xrLabel26.Dpi = 254F;
            xrLabel26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataVigenciaFinal]")
            });
            xrLabel26.Font = new DXFont("Consolas", 10F);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(460.702F, 516F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel26.SizeF = new SizeF(574.1458F, 39.99997F);
            xrLabel26.StylePriority.UseFont = false;
            // 
            // xrLabel25
            // 
            xrLabel25.CanGrow = false;
            xrLabel25.Dpi = 254F;
            xrLabel25.Font = new DXFont("Consolas", 10F);
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 516F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new SizeF(452.702F, 40F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.Text = "DATA FINAL INSERÇÕES: ";
            // 
            // xrLabel23
            // 
            xrLabel23.CanGrow = false;
            xrLabel23.Dpi = 254F;
            xrLabel23.Font = new DXFont("Consolas", 10F);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 476F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new SizeF(452.702F, 40F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "DATA INÍCIO INSERÇÕES: ";
            // 
            // xrLabel24
            // 
            xrLabel24.CanGrow = false;
            xrLabel24.Dpi = 254F;
            xrLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataVigenciaInicial]")
            });
            xrLabel24.Font = new DXFont("Consolas", 10F);
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(460.702F, 476.0001F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel24.SizeF = new SizeF(574.1458F, 39.99997F);
            xrLabel24.StylePriority.UseFont = false;
            // 
            // xrLabel22
            // 
            xrLabel22.CanGrow = false;
            xrLabel22.Dpi = 254F;
            xrLabel22.Font = new DXFont("Consolas", 10F, DXFontStyle.Bold);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 431.3591F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new SizeF(410.9861F, 40F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.Text = "PERÍODO DE VIGÊNCIA";
            // 
            // xrShape2
            // 
            xrShape2.Dpi = 254F;
            xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(4.037221E-05F, 471.3592F);
            xrShape2.Name = "xrShape2";
            xrShape2.Shape = shapeRectangle3;
            xrShape2.SizeF = new SizeF(1816.271F, 100.9827F);
            // 
            // xrLabel21
            // 
            xrLabel21.CanGrow = false;
            xrLabel21.Dpi = 254F;
            xrLabel21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[TelefoneComercial]")
            });
            xrLabel21.Font = new DXFont("Consolas", 10F);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1266.623F, 352F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new SizeF(528.377F, 40F);
            xrLabel21.StylePriority.UseFont = false;
            // 
            // xrLabel20
            // 
            xrLabel20.CanGrow = false;
            xrLabel20.Dpi = 254F;
            xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[Cep]")
            });
            xrLabel20.Font = new DXFont("Consolas", 10F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(485.8374F, 352F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new SizeF(348.1916F, 40F);
            xrLabel20.StylePriority.UseFont = false;
            // 
            // xrLabel19
            // 
            xrLabel19.CanGrow = false;
            xrLabel19.Dpi = 254F;
            xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[Municipio].[Estado]")
            });
            xrLabel19.Font = new DXFont("Consolas", 10F);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(202.4687F, 352F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new SizeF(144.4625F, 40F);
            xrLabel19.StylePriority.UseFont = false;
            // 
            // xrLabel18
            // 
            xrLabel18.CanGrow = false;
            xrLabel18.Dpi = 254F;
            xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[Municipio].[Nome]")
            });
            xrLabel18.Font = new DXFont("Consolas", 10F);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1266.623F, 312F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel18.SizeF = new SizeF(528.377F, 40F);
            xrLabel18.StylePriority.UseFont = false;
            // 
            // xrLabel17
            // 
            xrLabel17.CanGrow = false;
            xrLabel17.Dpi = 254F;
            xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[Bairro]")
            });
            xrLabel17.Font = new DXFont("Consolas", 10F);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(202.4687F, 312F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new SizeF(868.896F, 40F);
            xrLabel17.StylePriority.UseFont = false;
            // 
            // xrLabel16
            // 
            xrLabel16.CanGrow = false;
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DXFont("Consolas", 10F);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(1081.414F, 312F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new SizeF(185.2084F, 40F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.Text = "CIDADE:";
            // 
            // xrLabel15
            // 
            xrLabel15.CanGrow = false;
            xrLabel15.Dpi = 254F;
            xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[Endereco]")
            });
            xrLabel15.Font = new DXFont("Consolas", 10F);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(202.4687F, 272F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new SizeF(1592.531F, 39.99997F);
            xrLabel15.StylePriority.UseFont = false;
            // 
            // xrLabel14
            // 
            xrLabel14.CanGrow = false;
            xrLabel14.Dpi = 254F;
            xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[CpfCnpjFormatado]")
            });
            xrLabel14.Font = new DXFont("Consolas", 10F);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(202.4687F, 232F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new SizeF(574.1458F, 39.99997F);
            xrLabel14.StylePriority.UseFont = false;
            // 
            // xrLabel13
            // 
            xrLabel13.CanGrow = false;
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DXFont("Consolas", 10F);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(326.8228F, 192F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new SizeF(20.10843F, 39.99998F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "-";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.CanGrow = false;
            xrLabel12.Dpi = 254F;
            xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[RazaoSocial]")
            });
            xrLabel12.Font = new DXFont("Consolas", 10F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(346.9312F, 192F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new SizeF(1448.069F, 39.99998F);
            xrLabel12.StylePriority.UseFont = false;
            // 
            // xrLabel11
            // 
            xrLabel11.CanGrow = false;
            xrLabel11.Dpi = 254F;
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[PessoaId]")
            });
            xrLabel11.Font = new DXFont("Consolas", 10F);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(202.4687F, 192F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new SizeF(124.3541F, 39.99998F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.TextFormatString = "{0:00000}";
            // 
            // xrLabel10
            // 
            xrLabel10.CanGrow = false;
            xrLabel10.Dpi = 254F;
            xrLabel10.Font = new DXFont("Consolas", 10F);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1081.414F, 352F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new SizeF(185.2084F, 40F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = "TELEFONE:";
            // 
            // xrLabel9
            // 
            xrLabel9.CanGrow = false;
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DXFont("Consolas", 10F);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(386.6188F, 352F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new SizeF(99.21866F, 40F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "CEP:";
            // 
            // xrLabel8
            // 
            xrLabel8.CanGrow = false;
            xrLabel8.Dpi = 254F;
            xrLabel8.Font = new DXFont("Consolas", 10F);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 352F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel8.SizeF = new SizeF(194.4687F, 40F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "UF: ";
            // 
            // xrLabel7
            // 
            xrLabel7.CanGrow = false;
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DXFont("Consolas", 10F);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 311.9999F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new SizeF(194.4687F, 40F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "BAIRRO:";
            // 
            // xrLabel5
            // 
            xrLabel5.CanGrow = false;
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DXFont("Consolas", 10F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 271.9999F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new SizeF(194.4687F, 39.99997F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "ENDEREÇO:";
            // 
            // xrLabel4
            // 
            xrLabel4.CanGrow = false;
            xrLabel4.Dpi = 254F;
            xrLabel4.Font = new DXFont("Consolas", 10F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 232F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.SizeF = new SizeF(194.4687F, 39.99998F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "CPF/CNPJ:";
            // 
            // xrLabel3
            // 
            xrLabel3.CanGrow = false;
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new DXFont("Consolas", 10F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(7.999996F, 192F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new SizeF(194.4687F, 39.99998F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "CLIENTE: ";
            // 
            // xrShape1
            // 
            xrShape1.Dpi = 254F;
            xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 187.9904F);
            xrShape1.Name = "xrShape1";
            xrShape1.Shape = shapeRectangle1;
            xrShape1.SizeF = new SizeF(1816.271F, 214.7534F);
            // 
            // xrLabel2
            // 
            xrLabel2.CanGrow = false;
            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new DXFont("Consolas", 10F, DXFontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 147.9903F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new SizeF(410.9861F, 40F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "DADOS DO CLIENTE";
            // 
            // xrLabel1
            // 
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1.CanGrow = false;
            xrLabel1.Dpi = 254F;
            xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
            {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumeroContrato]")
            });
            xrLabel1.Font = new DXFont("Consolas", 10F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(3.729154F, 77.92365F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new SizeF(285.75F, 40F);
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "CAMPO";
            // 
            // XrLabel6
            // 
            XrLabel6.CanGrow = false;
            XrLabel6.Dpi = 254F;
            XrLabel6.Font = new DXFont("Consolas", 10F, DXFontStyle.Bold);
            XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(3.729181F, 37.92364F);
            XrLabel6.Name = "XrLabel6";
            XrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel6.SizeF = new SizeF(285.75F, 40F);
            XrLabel6.StylePriority.UseFont = false;
            XrLabel6.Text = "Nº CONTRATO";
            // 
            // xrShape3
            // 
            xrShape3.Dpi = 254F;
            xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 659.2133F);
            xrShape3.Name = "xrShape3";
            xrShape3.Shape = shapeRectangle5;
            xrShape3.SizeF = new SizeF(1816.271F, 189.6179F);
            // 
            // xrShape4
            // 
            xrShape4.Dpi = 254F;
            xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 931.9987F);
            xrShape4.Name = "xrShape4";
            xrShape4.Shape = shapeRectangle7;
            xrShape4.SizeF = new SizeF(1816.271F, 100.9827F);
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
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 0F;
            ReportFooter.Name = "ReportFooter";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                lblFilial
            });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 158.8889F;
            PageHeader.Name = "PageHeader";
            // 
            // lblFilial
            // 
            lblFilial.CanGrow = false;
            lblFilial.Dpi = 254F;
            lblFilial.Font = new DXFont("Calibri", 36F, DXFontStyle.Bold);
            lblFilial.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblFilial.Name = "lblFilial";
            lblFilial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFilial.SizeF = new SizeF(1820F, 147.368F);
            lblFilial.StylePriority.UseFont = false;
            lblFilial.StylePriority.UseTextAlignment = false;
            lblFilial.Text = "MINUTA DE CONTRATO";
            lblFilial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Contrato);
            // 
            // ReportMinutaDeContrato
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
            {
                Detail,
                TopMargin,
                BottomMargin,
                ReportHeader,
                ReportFooter,
                PageHeader
            });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[]
            {
                bindingSource1
            });
            DataSource = bindingSource1;
            Dpi = 254F;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 180F, 180F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
