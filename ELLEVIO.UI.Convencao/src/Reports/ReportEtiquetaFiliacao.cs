/*
 * Builds a one-band label report whose fields bind to EtiquetaFiliacao rows through a
 * BindingSource. Positions use tenths of a millimetre on a custom page of 889 by 279 units. Before
 * each detail row prints, the issue-date label gets today's date.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Convencao;

#endregion

namespace ELLEVIO.UI.Convencao.Reports;

public class ReportEtiquetaFiliacao : XtraReport
{
    private IContainer components;
    private DetailBand Detail;
    private XRLabel lblDataEmissao;
    private XRPictureBox xrPictureBox1;
    private XRLabel xrLabel9;
    private XRLabel xrLabel8;
    private XRLabel xrLabel7;
    private XRLabel xrLabel6;
    private XRLabel xrLabel5;
    private XRLabel xrLabel4;
    private XRLabel xrLabel3;
    private XRLabel xrLabel2;
    private XRLabel xrLabel1;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private BindingSource bindingSource1;

    public ReportEtiquetaFiliacao() => InitializeComponent();

    private void Detail_BeforePrint(object sender, CancelEventArgs e)
    {
        // The date is set only when a row is current; otherwise the label keeps whatever text it
        // already has.
        if (GetCurrentRow() != null) lblDataEmissao.Text = DateTime.Now.ToString(format: "dd/MM/yyyy");
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so the null check keeps disposal from
        // throwing.
        if (disposing && this.components != null) this.components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new(typeof(ReportEtiquetaFiliacao));
        Detail = new DetailBand();
        lblDataEmissao = new XRLabel();
        xrPictureBox1 = new XRPictureBox();
        xrLabel9 = new XRLabel();
        xrLabel8 = new XRLabel();
        xrLabel7 = new XRLabel();
        xrLabel6 = new XRLabel();
        xrLabel5 = new XRLabel();
        xrLabel4 = new XRLabel();
        xrLabel3 = new XRLabel();
        xrLabel2 = new XRLabel();
        xrLabel1 = new XRLabel();
        TopMargin = new TopMarginBand();
        BottomMargin = new BottomMarginBand();
        bindingSource1 = new BindingSource();
        ((ISupportInitialize)bindingSource1).BeginInit();
        ((ISupportInitialize)this).BeginInit();

        Detail.Controls.AddRange(new XRControl[]
        {
            lblDataEmissao, xrPictureBox1, xrLabel9, xrLabel8, xrLabel7, xrLabel6, xrLabel5, xrLabel4, xrLabel3,
            xrLabel2, xrLabel1
        });
        Detail.Dpi = 254F;
        Detail.HeightF = 230F;

        Detail.KeepTogether = true;

        Detail.Name = nameof(Detail);
        Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
        Detail.TextAlignment = TextAlignment.TopLeft;
        Detail.BeforePrint += Detail_BeforePrint;

        lblDataEmissao.Borders = BorderSide.None;
        lblDataEmissao.Dpi = 254F;
        lblDataEmissao.Font = new DXFont("Consolas", 9F);
        lblDataEmissao.LocationFloat = new DevExpress.Utils.PointFloat(32.63192F, 100.3125F);
        lblDataEmissao.Name = "lblDataEmissao";
        lblDataEmissao.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblDataEmissao.SizeF = new SizeF(293.2708F, 39.68753F);
        lblDataEmissao.StylePriority.UseBorders = false;
        lblDataEmissao.StylePriority.UseFont = false;
        lblDataEmissao.StylePriority.UseTextAlignment = false;
        lblDataEmissao.TextAlignment = TextAlignment.TopCenter;

        xrPictureBox1.Dpi = 254F;
        xrPictureBox1.Image = (Image)resources.GetObject(name: "xrPictureBox1.Image");
        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(404.7986F, 90.84028F);
        xrPictureBox1.Name = "xrPictureBox1";
        xrPictureBox1.SizeF = new SizeF(313.6458F, 70.06249F);
        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

        xrLabel9.Borders = BorderSide.None;
        xrLabel9.CanGrow = false;
        xrLabel9.Dpi = 254F;
        xrLabel9.Font = new DXFont("Consolas", 9F);
        xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(467.0139F, 183.2153F);
        xrLabel9.Name = "xrLabel9";
        xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel9.SizeF = new SizeF(217.6318F, 36F);
        xrLabel9.StylePriority.UseBorders = false;
        xrLabel9.StylePriority.UseFont = false;
        xrLabel9.StylePriority.UseTextAlignment = false;
        xrLabel9.TextAlignment = TextAlignment.TopLeft;
        xrLabel9.DataBindings.Add(new XRBinding("Text", null, "Validade"));

        xrLabel8.Borders = BorderSide.None;
        xrLabel8.CanGrow = false;
        xrLabel8.Dpi = 254F;
        xrLabel8.Font = new DXFont("Consolas", 9F);
        xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(32.63192F, 183.2153F);
        xrLabel8.Name = "xrLabel8";
        xrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel8.SizeF = new SizeF(423.7986F, 36F);
        xrLabel8.StylePriority.UseBorders = false;
        xrLabel8.StylePriority.UseFont = false;
        xrLabel8.StylePriority.UseTextAlignment = false;
        xrLabel8.Text = "VÁLIDO ATÉ JANEIRO DE ";
        xrLabel8.TextAlignment = TextAlignment.TopRight;

        xrLabel7.Borders = BorderSide.Top;
        xrLabel7.Dpi = 254F;
        xrLabel7.Font = new DXFont("Consolas", 9F);
        xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(370.2847F, 140F);
        xrLabel7.Name = "xrLabel7";
        xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel7.SizeF = new SizeF(424.7153F, 43.2153F);
        xrLabel7.StylePriority.UseBorders = false;
        xrLabel7.StylePriority.UseFont = false;
        xrLabel7.StylePriority.UseTextAlignment = false;
        xrLabel7.Text = "Secretario";
        xrLabel7.TextAlignment = TextAlignment.TopCenter;

        xrLabel6.Borders = BorderSide.Top;
        xrLabel6.Dpi = 254F;
        xrLabel6.Font = new DXFont("Consolas", 9F);
        xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(32.63192F, 140F);
        xrLabel6.Name = "xrLabel6";
        xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel6.SizeF = new SizeF(293.2708F, 43.2153F);
        xrLabel6.StylePriority.UseBorders = false;
        xrLabel6.StylePriority.UseFont = false;
        xrLabel6.StylePriority.UseTextAlignment = false;
        xrLabel6.Text = "Data da emissão";
        xrLabel6.TextAlignment = TextAlignment.TopCenter;

        xrLabel5.Dpi = 254F;
        xrLabel5.Font = new DXFont("Consolas", 9F, DXFontStyle.Bold);
        xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(520.8889F, 47.625F);
        xrLabel5.Name = "xrLabel5";
        xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel5.SizeF = new SizeF(274.1111F, 43.21529F);
        xrLabel5.StylePriority.UseFont = false;
        xrLabel5.StylePriority.UseTextAlignment = false;
        xrLabel5.TextAlignment = TextAlignment.TopLeft;
        xrLabel5.DataBindings.Add(new XRBinding("Text", null, "RegistroVeltavex"));

        xrLabel4.Dpi = 254F;
        xrLabel4.Font = new DXFont("Consolas", 9F, DXFontStyle.Bold);
        xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(156.7778F, 47.625F);
        xrLabel4.Name = "xrLabel4";
        xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel4.SizeF = new SizeF(169.125F, 43.21529F);
        xrLabel4.StylePriority.UseFont = false;
        xrLabel4.StylePriority.UseTextAlignment = false;
        xrLabel4.TextAlignment = TextAlignment.TopLeft;
        xrLabel4.DataBindings.Add(new XRBinding("Text", null, "RegistroRalvavex"));

        xrLabel3.Dpi = 254F;
        xrLabel3.Font = new DXFont("Consolas", 9F, DXFontStyle.Bold);
        xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(370.2847F, 47.625F);
        xrLabel3.Name = "xrLabel3";
        xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel3.SizeF = new SizeF(150.6041F, 43.21529F);
        xrLabel3.StylePriority.UseFont = false;
        xrLabel3.StylePriority.UseTextAlignment = false;
        xrLabel3.Text = "VELTAVEX:";
        xrLabel3.TextAlignment = TextAlignment.TopLeft;

        xrLabel2.Dpi = 254F;
        xrLabel2.Font = new DXFont("Consolas", 9F, DXFontStyle.Bold);
        xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(32.63194F, 47.625F);
        xrLabel2.Name = "xrLabel2";
        xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel2.SizeF = new SizeF(124.1458F, 43.21529F);
        xrLabel2.StylePriority.UseFont = false;
        xrLabel2.StylePriority.UseTextAlignment = false;
        xrLabel2.Text = "RALVAVEX:";
        xrLabel2.TextAlignment = TextAlignment.TopLeft;

        xrLabel1.Dpi = 254F;
        xrLabel1.Font = new DXFont("Consolas", 11.25F, DXFontStyle.Bold);
        xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        xrLabel1.Name = "xrLabel1";
        xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel1.SizeF = new SizeF(820F, 47.625F);
        xrLabel1.StylePriority.UseFont = false;
        xrLabel1.StylePriority.UseTextAlignment = false;
        xrLabel1.Text = "CARTÃO DE FILIAÇÃO";
        xrLabel1.TextAlignment = TextAlignment.TopCenter;

        TopMargin.Dpi = 254F;
        TopMargin.HeightF = 25F;
        TopMargin.Name = "TopMargin";
        TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
        TopMargin.TextAlignment = TextAlignment.TopLeft;

        BottomMargin.Dpi = 254F;
        BottomMargin.HeightF = 24F;
        BottomMargin.Name = "BottomMargin";
        BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
        BottomMargin.TextAlignment = TextAlignment.TopLeft;

        bindingSource1.DataSource = typeof(EtiquetaFiliacao);

        Bands.AddRange(new Band[]
            { Detail, TopMargin, BottomMargin });
        DataSource = bindingSource1;
        Dpi = 254F;

        Landscape = true;
        Margins = new DXMargins(30F, 39F, 25F, 24F);
        PageHeight = 279;
        PageWidth = 889;
        PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
        ReportUnit = ReportUnit.TenthsOfAMillimeter;
        ShowPrintMarginsWarning = false;
        ShowPrintStatusDialog = false;
        SnapGridSize = 25F;
        Version = "16.1";
        ((ISupportInitialize)bindingSource1).EndInit();
        ((ISupportInitialize)this).EndInit();
    }
}
