using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Financeiro.Reports
{
  public class ReportEspelhoLancamentoTituloCustos : XtraReport
  {
    private IContainer components = null;
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private ReportHeaderBand ReportHeader;
    private ReportFooterBand ReportFooter;
    private PageHeaderBand PageHeader;
    private PageFooterBand PageFooter;
    private XRLabel lblValor;
    private XRLabel lblSafra;
    private XRLabel lblCentroResultado;
    private XRLabel lblConta;
    private XRLabel xrLabel31;
    private XRLabel xrLabel32;
    private XRLabel xrLabel33;
    private XRLabel xrLabel34;

    public ReportEspelhoLancamentoTituloCustos()
    {
      this.InitializeComponent();
    }

    private void Detail_BeforePrint(object sender, CancelEventArgs e)
    {
      ELLEVIO.Model.Financeiro.CustoDto currentItem = this.GetCurrentItem<ELLEVIO.Model.Financeiro.CustoDto>();
      if (currentItem == null)
        return;
      if (currentItem.Conta != null)
        this.lblConta.Text = string.Format("{0:00000} - {1}", currentItem.Conta.ContaId, currentItem.Conta.Nome);
      if (currentItem.CentroResultado == null)
        return;
      this.lblCentroResultado.Text = string.Format("{0:00000} - {1}", currentItem.CentroResultado.CentroResultadoId, currentItem.CentroResultado.Nome);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.Detail = new DetailBand();
      this.lblValor = new XRLabel();
      this.lblSafra = new XRLabel();
      this.lblCentroResultado = new XRLabel();
      this.lblConta = new XRLabel();
      this.TopMargin = new TopMarginBand();
      this.BottomMargin = new BottomMarginBand();
      this.ReportHeader = new ReportHeaderBand();
      this.xrLabel31 = new XRLabel();
      this.xrLabel32 = new XRLabel();
      this.xrLabel33 = new XRLabel();
      this.xrLabel34 = new XRLabel();
      this.ReportFooter = new ReportFooterBand();
      this.PageHeader = new PageHeaderBand();
      this.PageFooter = new PageFooterBand();
      ((ISupportInitialize) this).BeginInit();
      this.Detail.Controls.AddRange(new XRControl[4]
      {
        this.lblValor,
        this.lblSafra,
        this.lblCentroResultado,
        this.lblConta
      });
      this.Detail.Dpi = 254f;
      this.Detail.HeightF = 36f;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
      this.lblValor.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.lblValor.CanGrow = false;
      this.lblValor.Dpi = 254f;
      this.lblValor.ExpressionBindings.AddRange(new ExpressionBinding[1]{ new ExpressionBinding("BeforePrint", "Text", "[Valor]") });
      this.lblValor.Font = new DXFont("Consolas", 8.25f);
      this.lblValor.LocationFloat = new DevExpress.Utils.PointFloat(1532.688f, 0.0f);
      this.lblValor.Name = "lblValor";
      this.lblValor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
      this.lblValor.SizeF = new SizeF(276.7294f, 36f);
      this.lblValor.StylePriority.UseBorders = false;
      this.lblValor.StylePriority.UseFont = false;
      this.lblValor.StylePriority.UseTextAlignment = false;
      this.lblValor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      this.lblValor.TextFormatString = "{0:N2}";
      this.lblSafra.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.lblSafra.CanGrow = false;
      this.lblSafra.Dpi = 254f;
      this.lblSafra.ExpressionBindings.AddRange(new ExpressionBinding[1]{ new ExpressionBinding("BeforePrint", "Text", "[Safra].[Nome]") });
      this.lblSafra.Font = new DXFont("Consolas", 8.25f);
      this.lblSafra.LocationFloat = new DevExpress.Utils.PointFloat(1176.584f, 0.0f);
      this.lblSafra.Name = "lblSafra";
      this.lblSafra.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
      this.lblSafra.SizeF = new SizeF(356.1045f, 36f);
      this.lblSafra.StylePriority.UseBorders = false;
      this.lblSafra.StylePriority.UseFont = false;
      this.lblSafra.StylePriority.UseTextAlignment = false;
      this.lblSafra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.lblCentroResultado.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.lblCentroResultado.CanGrow = false;
      this.lblCentroResultado.Dpi = 254f;
      this.lblCentroResultado.Font = new DXFont("Consolas", 8.25f);
      this.lblCentroResultado.LocationFloat = new DevExpress.Utils.PointFloat(700.5346f, 0.0f);
      this.lblCentroResultado.Name = "lblCentroResultado";
      this.lblCentroResultado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
      this.lblCentroResultado.SizeF = new SizeF(476.0489f, 36f);
      this.lblCentroResultado.StylePriority.UseBorders = false;
      this.lblCentroResultado.StylePriority.UseFont = false;
      this.lblCentroResultado.StylePriority.UseTextAlignment = false;
      this.lblCentroResultado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.lblConta.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.lblConta.CanGrow = false;
      this.lblConta.Dpi = 254f;
      this.lblConta.Font = new DXFont("Consolas", 8.25f);
      this.lblConta.LocationFloat = new DevExpress.Utils.PointFloat(3.729908f, 0.0f);
      this.lblConta.Name = "lblConta";
      this.lblConta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
      this.lblConta.SizeF = new SizeF(696.8048f, 36f);
      this.lblConta.StylePriority.UseBorders = false;
      this.lblConta.StylePriority.UseFont = false;
      this.lblConta.StylePriority.UseTextAlignment = false;
      this.lblConta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.TopMargin.Dpi = 254f;
      this.TopMargin.HeightF = 180f;
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
      this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.BottomMargin.Dpi = 254f;
      this.BottomMargin.HeightF = 180f;
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
      this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.ReportHeader.Controls.AddRange(new XRControl[4]
      {
        this.xrLabel31,
        this.xrLabel32,
        this.xrLabel33,
        this.xrLabel34
      });
      this.ReportHeader.Dpi = 254f;
      this.ReportHeader.HeightF = 36f;
      this.ReportHeader.Name = "ReportHeader";
      this.xrLabel31.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
      this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel31.CanGrow = false;
      this.xrLabel31.Dpi = 254f;
      this.xrLabel31.Font = new DXFont("Consolas", 8.25f);
      this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(3.729908f, 0.0f);
      this.xrLabel31.Name = "xrLabel31";
      this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
      this.xrLabel31.SizeF = new SizeF(696.8048f, 36f);
      this.xrLabel31.StylePriority.UseBorderDashStyle = false;
      this.xrLabel31.StylePriority.UseBorders = false;
      this.xrLabel31.StylePriority.UseFont = false;
      this.xrLabel31.StylePriority.UseTextAlignment = false;
      this.xrLabel31.Text = "Conta";
      this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrLabel32.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
      this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel32.CanGrow = false;
      this.xrLabel32.Dpi = 254f;
      this.xrLabel32.Font = new DXFont("Consolas", 8.25f);
      this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(700.5346f, 0.0f);
      this.xrLabel32.Name = "xrLabel32";
      this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
      this.xrLabel32.SizeF = new SizeF(476.0489f, 36f);
      this.xrLabel32.StylePriority.UseBorderDashStyle = false;
      this.xrLabel32.StylePriority.UseBorders = false;
      this.xrLabel32.StylePriority.UseFont = false;
      this.xrLabel32.StylePriority.UseTextAlignment = false;
      this.xrLabel32.Text = "Centro de resultado";
      this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrLabel33.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
      this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel33.CanGrow = false;
      this.xrLabel33.Dpi = 254f;
      this.xrLabel33.Font = new DXFont("Consolas", 8.25f);
      this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(1176.584f, 0.0f);
      this.xrLabel33.Name = "xrLabel33";
      this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
      this.xrLabel33.SizeF = new SizeF(356.1045f, 36f);
      this.xrLabel33.StylePriority.UseBorderDashStyle = false;
      this.xrLabel33.StylePriority.UseBorders = false;
      this.xrLabel33.StylePriority.UseFont = false;
      this.xrLabel33.StylePriority.UseTextAlignment = false;
      this.xrLabel33.Text = "Safra";
      this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrLabel34.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
      this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel34.CanGrow = false;
      this.xrLabel34.Dpi = 254f;
      this.xrLabel34.Font = new DXFont("Consolas", 8.25f);
      this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(1532.688f, 0.0f);
      this.xrLabel34.Name = "xrLabel34";
      this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
      this.xrLabel34.SizeF = new SizeF(276.7294f, 36f);
      this.xrLabel34.StylePriority.UseBorderDashStyle = false;
      this.xrLabel34.StylePriority.UseBorders = false;
      this.xrLabel34.StylePriority.UseFont = false;
      this.xrLabel34.StylePriority.UseTextAlignment = false;
      this.xrLabel34.Text = "Valor";
      this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.ReportFooter.Dpi = 254f;
      this.ReportFooter.HeightF = 0.0f;
      this.ReportFooter.Name = "ReportFooter";
      this.PageHeader.Dpi = 254f;
      this.PageHeader.HeightF = 0.0f;
      this.PageHeader.Name = "PageHeader";
      this.PageFooter.Dpi = 254f;
      this.PageFooter.HeightF = 25f;
      this.PageFooter.Name = "PageFooter";
      this.Bands.AddRange(new Band[7]
      {
        this.Detail,
        this.TopMargin,
        this.BottomMargin,
        this.ReportHeader,
        this.ReportFooter,
        this.PageHeader,
        this.PageFooter
      });
      this.Dpi = 254f;
      this.Margins = new DevExpress.Drawing.DXMargins(140f, 140f, 180f, 180f);
      this.PageHeight = 2970;
      this.PageWidth = 2100;
      this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
      this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
      this.SnapGridSize = 25f;
      this.Version = "22.1";
      ((ISupportInitialize) this).EndInit();
    }
  }
}
