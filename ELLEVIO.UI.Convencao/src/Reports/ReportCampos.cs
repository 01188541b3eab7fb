/*
 * Prints an A4 list of Campo records, one row per record: the CampoId padded to three digits, then
 * the Nome. The page header shows a logo and a name passed in by the caller, then a title and
 * column captions between two lines. The bottom margin shows the page number and the date, and the
 * report footer shows a count of all rows. The binding source is given only the Campo type, which
 * describes the fields that the labels bind to.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao.Reports;
/// <summary>
/// DevExpress Report: Campos
/// </summary>
public class ReportCampos : DevExpress.XtraReports.UI.XtraReport
{
    public ReportCampos(System.Drawing.Image logotipo, string filial)
    {
        // InitializeComponent must run first. It creates picLogotipo and lblNomeIgreja and sets
        // their placeholder image and text, which the next two lines overwrite.
        InitializeComponent();
        // The picture box is 220 by 220 and zooms the image, so a logo of any shape keeps its
        // proportions.
        picLogotipo.Image = logotipo;
        // The label cannot grow, so a long filial name is cut off instead of pushing the header
        // down.
        lblNomeIgreja.Text = filial;
    }    

    /// <summary>
    /// The Container that InitializeComponent creates owns bindingSource1, so disposing it also
    /// releases the binding source.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Units are tenths of a millimetre (Dpi 254). A4 is 2100 wide, and 140 margins on each side
    /// leave 1820. That is the width of the lines and of the detail row: the name column spans
    /// 238.125 + 1581.875 = 1820.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportCampos));
        Detail = new DevExpress.XtraReports.UI.DetailBand();
        xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        XrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
        BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
        ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
        ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
        lblTotalDeRegistros = new DevExpress.XtraReports.UI.XRLabel();
        XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
        picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
        lblNomeIgreja = new DevExpress.XtraReports.UI.XRLabel();
        XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
        XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        XrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
        XrLine1 = new DevExpress.XtraReports.UI.XRLine();
        XrLine2 = new DevExpress.XtraReports.UI.XRLine();
        XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        XrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
        xrLine3 = new DevExpress.XtraReports.UI.XRLine();
        bindingSource1 = new System.Windows.Forms.BindingSource(components);
        ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // Detail
        // 
        Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel9,
            XrLabel6});
        Detail.Dpi = 254F;
        Detail.HeightF = 42F;
        Detail.Name = "Detail";
        Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

        // 
        // xrLabel9
        // 
        xrLabel9.CanGrow = false;
        xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nome")});
        xrLabel9.Dpi = 254F;
        xrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(238.125F, 0F);
        xrLabel9.Name = "xrLabel9";
        xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel9.SizeF = new System.Drawing.SizeF(1581.875F, 42F);
        xrLabel9.StylePriority.UseFont = false;
        //
        // XrLabel6
        //
        XrLabel6.CanGrow = false;
        XrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CampoId", "{0:000}")});
        XrLabel6.Dpi = 254F;
        XrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        XrLabel6.Name = "XrLabel6";
        XrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel6.SizeF = new System.Drawing.SizeF(222.25F, 42F);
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
        BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrPageInfo1, XrLabel1, XrPageInfo2 });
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
        ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblTotalDeRegistros,
            XrLabel3});
        ReportFooter.Dpi = 254F;
        ReportFooter.HeightF = 110F;
        ReportFooter.Name = "ReportFooter";
        //
        // lblTotalDeRegistros
        //
        lblTotalDeRegistros.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CampoId")});
        lblTotalDeRegistros.Dpi = 254F;
        lblTotalDeRegistros.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
        lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(419.2917F, 34.99996F);
        lblTotalDeRegistros.Name = "lblTotalDeRegistros";
        lblTotalDeRegistros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        lblTotalDeRegistros.SizeF = new System.Drawing.SizeF(227.7083F, 53.00001F);
        lblTotalDeRegistros.StylePriority.UseFont = false;
        xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
        xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
        lblTotalDeRegistros.Summary = xrSummary1;
        lblTotalDeRegistros.Text = "999999";
        //
        // XrLabel3
        //
        XrLabel3.Dpi = 254F;
        XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
        XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3.729181F, 35F);
        XrLabel3.Name = "XrLabel3";
        XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel3.SizeF = new System.Drawing.SizeF(415.5625F, 53.00001F);
        XrLabel3.StylePriority.UseFont = false;
        XrLabel3.Text = "Total de registros.:";
        // 
        // PageHeader
        // 
        PageHeader.Controls.AddRange(
        [
            picLogotipo,
            lblNomeIgreja,
            XrLabel2,
            XrLine1,
            XrLine2,
            XrLabel4,
            XrLabel10
        ]);
        PageHeader.Dpi = 254F;
        PageHeader.HeightF = 290.8333F;
        PageHeader.Name = "PageHeader";
        // 
        // picLogotipo
        // 
        picLogotipo.Dpi = 254F;
        picLogotipo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("picLogotipo.ImageSource"));
        picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1600F, 0F);
        picLogotipo.Name = "picLogotipo";
        picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
        picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        //
        // lblNomeIgreja
        //
        lblNomeIgreja.CanGrow = false;
        lblNomeIgreja.Dpi = 254F;
        lblNomeIgreja.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        lblNomeIgreja.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        lblNomeIgreja.Name = "lblNomeIgreja";
        lblNomeIgreja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        lblNomeIgreja.SizeF = new System.Drawing.SizeF(1555.583F, 53F);
        lblNomeIgreja.StylePriority.UseFont = false;
        lblNomeIgreja.Text = "<< NOME DA EMPRESA >>";
        // 
        // XrPageInfo1
        //
        XrPageInfo1.Dpi = 254F;
        XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1693F, 0F);
        XrPageInfo1.Name = "XrPageInfo1";
        XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
        XrPageInfo1.SizeF = new System.Drawing.SizeF(127F, 53F);
        XrPageInfo1.StylePriority.UseFont = false;
        XrPageInfo1.StylePriority.UseTextAlignment = false;
        XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        XrPageInfo1.TextFormatString = "{0:0000}";
        //
        // XrLabel1
        //
        XrLabel1.Dpi = 254F;
        XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 0F);
        XrLabel1.Name = "XrLabel1";
        XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel1.SizeF = new System.Drawing.SizeF(127F, 53F);
        XrLabel1.StylePriority.UseFont = false;
        XrLabel1.Text = "Pág.:";
        //
        // XrLabel2
        //
        XrLabel2.CanGrow = false;
        XrLabel2.Dpi = 254F;
        XrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53F);
        XrLabel2.Name = "XrLabel2";
        XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel2.SizeF = new System.Drawing.SizeF(1555.583F, 53F);
        XrLabel2.StylePriority.UseFont = false;
        XrLabel2.Text = "RELATÓRIO DE CAMPOS";
        //
        // XrPageInfo2
        //
        XrPageInfo2.Dpi = 254F;
        XrPageInfo2.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 53F);
        XrPageInfo2.Name = "XrPageInfo2";
        XrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
        XrPageInfo2.SizeF = new System.Drawing.SizeF(254F, 53F);
        XrPageInfo2.StylePriority.UseFont = false;
        XrPageInfo2.StylePriority.UseTextAlignment = false;
        XrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
        //
        // XrLine1
        //
        XrLine1.Dpi = 254F;
        XrLine1.LineWidth = 2F;
        XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 222.6041F);
        XrLine1.Name = "XrLine1";
        XrLine1.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
        //
        // XrLine2
        //
        XrLine2.Dpi = 254F;
        XrLine2.LineWidth = 2F;
        XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 277.6042F);
        XrLine2.Name = "XrLine2";
        XrLine2.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
        //
        // XrLabel4
        //
        XrLabel4.Dpi = 254F;
        XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 235.6042F);
        XrLabel4.Name = "XrLabel4";
        XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel4.SizeF = new System.Drawing.SizeF(203.7292F, 41.99997F);
        XrLabel4.StylePriority.UseFont = false;
        XrLabel4.Text = "Código";
        //
        // XrLabel10
        //
        XrLabel10.Dpi = 254F;
        XrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(238.125F, 235.6042F);
        XrLabel10.Name = "XrLabel10";
        XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel10.SizeF = new System.Drawing.SizeF(361.9792F, 41.99997F);
        XrLabel10.StylePriority.UseFont = false;
        XrLabel10.Text = "Nome";
        //
        // PageFooter
        //
        PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine3});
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
        xrLine3.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
        //
        // bindingSource1
        //
        bindingSource1.DataSource = typeof(ELLEVIO.Model.Convencao.Campo);
        // 
        // ReportCampos
        // 
        Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
        {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            ReportFooter,
            PageHeader,
            PageFooter
        });
        this.DataSource = bindingSource1;
        Dpi = 254F;
        DrawGrid = false;
        Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 180F, 180F);
        PageHeight = 2970;
        PageWidth = 2100;
        PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
        ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        SnapGridSize = 25F;
        Version = "22.1";
        ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    #region DevExpress Report Designer generated code
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    internal DevExpress.XtraReports.UI.XRLine xrLine3;
    internal DevExpress.XtraReports.UI.XRLabel lblNomeIgreja;
    internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
    internal DevExpress.XtraReports.UI.XRLabel XrLabel1;
    internal DevExpress.XtraReports.UI.XRLabel XrLabel2;
    internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo2;
    internal DevExpress.XtraReports.UI.XRLine XrLine1;
    internal DevExpress.XtraReports.UI.XRLine XrLine2;
    internal DevExpress.XtraReports.UI.XRLabel XrLabel4;
    internal DevExpress.XtraReports.UI.XRLabel XrLabel10;
    private XRPictureBox picLogotipo;
    /// <summary>
    /// The "{0:000}" format pads the number, so a CampoId of 7 prints as "007".
    /// </summary>
    internal XRLabel XrLabel6;
    /// <summary>
    /// The label counts rows across the whole report, so the "999999" text only shows in the
    /// designer.
    /// </summary>
    internal XRLabel lblTotalDeRegistros;
    internal XRLabel XrLabel3;
    private BindingSource bindingSource1;
    internal XRLabel xrLabel9;
    #endregion
}
