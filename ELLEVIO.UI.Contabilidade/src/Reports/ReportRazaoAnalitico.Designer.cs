using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    public class ReportRazaoAnalitico : DevExpress.XtraReports.UI.XtraReport
    {
        private bool _naoImprimirNroDocumentoRazaoSocial;
        private IContainer components;
        private DetailBand Detail;
        private XRLabel XrLabel9;
        private XRLabel XrLabel10;
        private XRLabel labelComplemento;
        private XRLabel XrLabel3;
        private XRLabel txtCredito;
        private XRLabel txtDebito;
        private PageHeaderBand PageHeader;
        private XRLabel XrLabel8;
        private XRLabel XrLabel5;
        private XRLabel XrLabel17;
        private XRLabel XrLabel16;
        private XRLabel XrLabel4;
        private XRLine XrLine2;
        private XRLine XrLine1;
        private XRLabel XrLabel2;
        private XRLabel XrLabel1;
        private XRPageInfo lblPageInfo;
        private XRLabel lblNomeEmpresa;
        private PageFooterBand PageFooter;
        private XRLine XrLine3;
        private ReportFooterBand ReportFooter;
        private GroupHeaderBand GroupHeader1;
        private XRLabel XrLabel21;
        private XRLabel XrLabel15;
        private XRLabel XrLabel12;
        private XRLabel txtTitulo;
        private XRLabel txtCodigoReduzido;
        private XRLabel txtCodigo;
        private GroupFooterBand GroupFooter1;
        private XRLabel XrLabel14;
        private XRLabel XrLabel13;
        private XRLabel XrLabel7;
        private XRLine XrLine4;
        private TopMarginBand TopMarginBand1;
        private BottomMarginBand BottomMarginBand1;
        private FormattingRule fmtDebito;
        private FormattingRule fmtCredito;
        private XRPictureBox picLogotipo;
        private System.Windows.Forms.BindingSource bindingSource1;
        public XRLabel lblData;
        private XRLabel xrLabel19;
        private XRLabel xrLabel18;
        private XRLabel xrLabel20;
        private XRLabel labelNroDocumento;
        private XRLabel labelRazaoSocial;
        private XRLine xrLine5;

        public ReportRazaoAnalitico(Image logotipo, string empresa, bool naoImprimirNroDocumentoRazaoSocial = false)
        {
            InitializeComponent();
            this.picLogotipo.Image = logotipo;
            this.lblNomeEmpresa.Text = empresa;
            this._naoImprimirNroDocumentoRazaoSocial = naoImprimirNroDocumentoRazaoSocial;
        }

        private void ReportRazaoAnalitico_BeforePrint(object sender, CancelEventArgs e)
        {
            txtDebito.FormattingRules.Add(fmtDebito);
            txtCredito.FormattingRules.Add(fmtCredito);
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            var model = this.GetCurrentRow() as ELLEVIO.Model.Contabilidade.Dto.LancamentoContabilComSaldoDto;

            if (model == null) return;

            if (_naoImprimirNroDocumentoRazaoSocial)
            {
                labelNroDocumento.Visible = false;
                labelRazaoSocial.Visible = false;
                labelComplemento.LocationF = new PointF(309f, 0f);
                xrLine5.LocationF = new PointF(0f, 38f);
                Detail.HeightF = 50f;
            }

            txtDebito.Visible = model.ValorDebito > 0;
            txtCredito.Visible = model.ValorCredito > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelComplemento = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCredito = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDebito = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.XrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblData = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblNomeEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.XrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCodigoReduzido = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCodigo = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.XrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.fmtDebito = new DevExpress.XtraReports.UI.FormattingRule();
            this.fmtCredito = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelRazaoSocial = new DevExpress.XtraReports.UI.XRLabel();
            this.labelNroDocumento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.labelNroDocumento,
            this.labelRazaoSocial,
            this.XrLabel9,
            this.XrLabel10,
            this.labelComplemento,
            this.XrLabel3,
            this.txtCredito,
            this.txtDebito});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 86.00013F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // XrLabel9
            // 
            this.XrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SaldoAtual", "{0:###,###,###,##0.00}")});
            this.XrLabel9.Dpi = 254F;
            this.XrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1638.438F, 0F);
            this.XrLabel9.Name = "XrLabel9";
            this.XrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel9.SizeF = new System.Drawing.SizeF(260F, 38F);
            this.XrLabel9.StylePriority.UseFont = false;
            this.XrLabel9.StylePriority.UseTextAlignment = false;
            this.XrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel10
            // 
            this.XrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumeroLancamento")});
            this.XrLabel10.Dpi = 254F;
            this.XrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(191F, 0F);
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel10.SizeF = new System.Drawing.SizeF(118F, 38F);
            this.XrLabel10.StylePriority.UseFont = false;
            // 
            // labelComplemento
            // 
            this.labelComplemento.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Complemento")});
            this.labelComplemento.Dpi = 254F;
            this.labelComplemento.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.labelComplemento.LocationFloat = new DevExpress.Utils.PointFloat(309.0001F, 38.00005F);
            this.labelComplemento.Name = "labelComplemento";
            this.labelComplemento.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelComplemento.SizeF = new System.Drawing.SizeF(805F, 38F);
            this.labelComplemento.StylePriority.UseFont = false;
            this.labelComplemento.Text = "labelComplemento";
            // 
            // XrLabel3
            // 
            this.XrLabel3.CanGrow = false;
            this.XrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data")});
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel3.SizeF = new System.Drawing.SizeF(191F, 38F);
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.Text = "XrLabel3";
            this.XrLabel3.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // txtCredito
            // 
            this.txtCredito.CanGrow = false;
            this.txtCredito.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorCredito", "{0:###,###,##0.00}")});
            this.txtCredito.Dpi = 254F;
            this.txtCredito.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtCredito.LocationFloat = new DevExpress.Utils.PointFloat(1378.437F, 0F);
            this.txtCredito.Name = "txtCredito";
            this.txtCredito.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCredito.SizeF = new System.Drawing.SizeF(260F, 38F);
            this.txtCredito.StylePriority.UseFont = false;
            this.txtCredito.StylePriority.UseTextAlignment = false;
            this.txtCredito.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtDebito
            // 
            this.txtDebito.CanGrow = false;
            this.txtDebito.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorDebito", "{0:###,###,##0.00}")});
            this.txtDebito.Dpi = 254F;
            this.txtDebito.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtDebito.LocationFloat = new DevExpress.Utils.PointFloat(1118.437F, 0F);
            this.txtDebito.Name = "txtDebito";
            this.txtDebito.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtDebito.SizeF = new System.Drawing.SizeF(260F, 38F);
            this.txtDebito.StylePriority.UseFont = false;
            this.txtDebito.StylePriority.UseTextAlignment = false;
            this.txtDebito.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel20,
            this.xrLabel19,
            this.xrLabel18,
            this.picLogotipo,
            this.XrLabel8,
            this.lblData,
            this.XrLabel5,
            this.XrLabel17,
            this.XrLabel16,
            this.XrLabel4,
            this.XrLine2,
            this.XrLine1,
            this.XrLabel2,
            this.XrLabel1,
            this.lblPageInfo,
            this.lblNomeEmpresa});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 337.9584F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // picLogotipo
            // 
            this.picLogotipo.Dpi = 254F;
            this.picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
            this.picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // XrLabel8
            // 
            this.XrLabel8.Dpi = 254F;
            this.XrLabel8.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1638.438F, 240F);
            this.XrLabel8.Name = "XrLabel8";
            this.XrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel8.SizeF = new System.Drawing.SizeF(261.5624F, 36.00003F);
            this.XrLabel8.StylePriority.UseFont = false;
            this.XrLabel8.StylePriority.UseTextAlignment = false;
            this.XrLabel8.Text = "Saldo";
            this.XrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblData
            // 
            this.lblData.CanGrow = false;
            this.lblData.Dpi = 254F;
            this.lblData.Font = new DevExpress.Drawing.DXFont("Consolas", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblData.LocationFloat = new DevExpress.Utils.PointFloat(688F, 53F);
            this.lblData.Name = "lblData";
            this.lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblData.SizeF = new System.Drawing.SizeF(1212F, 53F);
            this.lblData.StylePriority.UseFont = false;
            this.lblData.Text = "PERÍODO: ";
            // 
            // XrLabel5
            // 
            this.XrLabel5.Dpi = 254F;
            this.XrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 240F);
            this.XrLabel5.Name = "XrLabel5";
            this.XrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel5.SizeF = new System.Drawing.SizeF(191F, 36.00003F);
            this.XrLabel5.StylePriority.UseFont = false;
            this.XrLabel5.Text = "Data";
            // 
            // XrLabel17
            // 
            this.XrLabel17.Dpi = 254F;
            this.XrLabel17.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1378.438F, 240F);
            this.XrLabel17.Name = "XrLabel17";
            this.XrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel17.SizeF = new System.Drawing.SizeF(260F, 36.00003F);
            this.XrLabel17.StylePriority.UseFont = false;
            this.XrLabel17.StylePriority.UseTextAlignment = false;
            this.XrLabel17.Text = "Crédito";
            this.XrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel16
            // 
            this.XrLabel16.Dpi = 254F;
            this.XrLabel16.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(1118.437F, 240F);
            this.XrLabel16.Name = "XrLabel16";
            this.XrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel16.SizeF = new System.Drawing.SizeF(260.0002F, 36.00009F);
            this.XrLabel16.StylePriority.UseFont = false;
            this.XrLabel16.StylePriority.UseTextAlignment = false;
            this.XrLabel16.Text = "Débito";
            this.XrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel4
            // 
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(191F, 240F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel4.SizeF = new System.Drawing.SizeF(118F, 36.00003F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "Número";
            // 
            // XrLine2
            // 
            this.XrLine2.Dpi = 254F;
            this.XrLine2.LineWidth = 2F;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.0004037221F, 327.9583F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(1900F, 10.00003F);
            // 
            // XrLine1
            // 
            this.XrLine1.Dpi = 254F;
            this.XrLine1.LineWidth = 2F;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 230.8889F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // XrLabel2
            // 
            this.XrLabel2.CanGrow = false;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(231.0277F, 53F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel2.SizeF = new System.Drawing.SizeF(422F, 53F);
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.Text = "RAZÃO ANALÍTICO";
            // 
            // XrLabel1
            // 
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1646F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(127F, 53F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Pág.:";
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.Dpi = 254F;
            this.lblPageInfo.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1773F, 0F);
            this.lblPageInfo.Name = "lblPageInfo";
            this.lblPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.lblPageInfo.SizeF = new System.Drawing.SizeF(127F, 52F);
            this.lblPageInfo.StylePriority.UseFont = false;
            this.lblPageInfo.StylePriority.UseTextAlignment = false;
            this.lblPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblPageInfo.TextFormatString = "{0:0000}";
            // 
            // lblNomeEmpresa
            // 
            this.lblNomeEmpresa.CanGrow = false;
            this.lblNomeEmpresa.Dpi = 254F;
            this.lblNomeEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNomeEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(231.0277F, 0F);
            this.lblNomeEmpresa.Name = "lblNomeEmpresa";
            this.lblNomeEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNomeEmpresa.SizeF = new System.Drawing.SizeF(1313.972F, 53F);
            this.lblNomeEmpresa.StylePriority.UseFont = false;
            this.lblNomeEmpresa.Text = "<< NOME DA EMPRESA >>";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLine3});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 26F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLine3
            // 
            this.XrLine3.Dpi = 254F;
            this.XrLine3.LineWidth = 2F;
            this.XrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.000033F);
            this.XrLine3.Name = "XrLine3";
            this.XrLine3.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel21,
            this.XrLabel15,
            this.XrLabel12,
            this.txtTitulo,
            this.txtCodigoReduzido,
            this.txtCodigo});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CodigoConta", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 103.1851F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // XrLabel21
            // 
            this.XrLabel21.Dpi = 254F;
            this.XrLabel21.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(339F, 55F);
            this.XrLabel21.Name = "XrLabel21";
            this.XrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel21.SizeF = new System.Drawing.SizeF(314.0277F, 38F);
            this.XrLabel21.StylePriority.UseFont = false;
            this.XrLabel21.Text = "SALDO ANTERIOR";
            // 
            // XrLabel15
            // 
            this.XrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SaldoAnterior", "{0:###,###,###,##0.00}")});
            this.XrLabel15.Dpi = 254F;
            this.XrLabel15.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1416F, 55F);
            this.XrLabel15.Name = "XrLabel15";
            this.XrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel15.SizeF = new System.Drawing.SizeF(483.9999F, 38F);
            this.XrLabel15.StylePriority.UseFont = false;
            this.XrLabel15.StylePriority.UseTextAlignment = false;
            this.XrLabel15.Text = "XrLabel15";
            this.XrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel12
            // 
            this.XrLabel12.Dpi = 254F;
            this.XrLabel12.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.00008F);
            this.XrLabel12.Name = "XrLabel12";
            this.XrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel12.SizeF = new System.Drawing.SizeF(121.75F, 38F);
            this.XrLabel12.StylePriority.UseFont = false;
            this.XrLabel12.Text = "Conta: ";
            // 
            // txtTitulo
            // 
            this.txtTitulo.CanGrow = false;
            this.txtTitulo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TituloConta")});
            this.txtTitulo.Dpi = 254F;
            this.txtTitulo.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtTitulo.LocationFloat = new DevExpress.Utils.PointFloat(530.4479F, 12.00008F);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTitulo.SizeF = new System.Drawing.SizeF(908.4063F, 38F);
            this.txtTitulo.StylePriority.UseFont = false;
            this.txtTitulo.Text = "txtTitulo";
            // 
            // txtCodigoReduzido
            // 
            this.txtCodigoReduzido.CanGrow = false;
            this.txtCodigoReduzido.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoReduzido")});
            this.txtCodigoReduzido.Dpi = 254F;
            this.txtCodigoReduzido.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtCodigoReduzido.LocationFloat = new DevExpress.Utils.PointFloat(415.4792F, 12.00008F);
            this.txtCodigoReduzido.Name = "txtCodigoReduzido";
            this.txtCodigoReduzido.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCodigoReduzido.SizeF = new System.Drawing.SizeF(100F, 38F);
            this.txtCodigoReduzido.StylePriority.UseFont = false;
            this.txtCodigoReduzido.Text = "txtCodigoReduzido";
            // 
            // txtCodigo
            // 
            this.txtCodigo.CanGrow = false;
            this.txtCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoConta")});
            this.txtCodigo.Dpi = 254F;
            this.txtCodigo.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtCodigo.LocationFloat = new DevExpress.Utils.PointFloat(121.75F, 12.00008F);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCodigo.SizeF = new System.Drawing.SizeF(283.1458F, 38F);
            this.txtCodigo.StylePriority.UseFont = false;
            this.txtCodigo.Text = "txtCodigo";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel14,
            this.XrLabel13,
            this.XrLabel7,
            this.XrLine4});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.HeightF = 58F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // XrLabel14
            // 
            this.XrLabel14.CanGrow = false;
            this.XrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorCredito", "{0:###,###,##0.00}")});
            this.XrLabel14.Dpi = 254F;
            this.XrLabel14.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1378.438F, 11.99999F);
            this.XrLabel14.Name = "XrLabel14";
            this.XrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel14.SizeF = new System.Drawing.SizeF(260F, 38F);
            this.XrLabel14.StylePriority.UseFont = false;
            this.XrLabel14.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:###,###,###,##0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.XrLabel14.Summary = xrSummary1;
            this.XrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel13
            // 
            this.XrLabel13.CanGrow = false;
            this.XrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorDebito", "{0:###,###,##0.00}")});
            this.XrLabel13.Dpi = 254F;
            this.XrLabel13.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1118.437F, 11.99999F);
            this.XrLabel13.Name = "XrLabel13";
            this.XrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel13.SizeF = new System.Drawing.SizeF(260.0001F, 38F);
            this.XrLabel13.StylePriority.UseFont = false;
            this.XrLabel13.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:###,###,###,##0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.XrLabel13.Summary = xrSummary2;
            this.XrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel7
            // 
            this.XrLabel7.Dpi = 254F;
            this.XrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(907.8012F, 11.99998F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel7.SizeF = new System.Drawing.SizeF(194.1988F, 37.99999F);
            this.XrLabel7.StylePriority.UseFont = false;
            this.XrLabel7.Text = "TOTAIS--->";
            // 
            // XrLine4
            // 
            this.XrLine4.Dpi = 254F;
            this.XrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLine4.Name = "XrLine4";
            this.XrLine4.SizeF = new System.Drawing.SizeF(1900F, 11F);
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.Dpi = 254F;
            this.TopMarginBand1.HeightF = 180F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.Dpi = 254F;
            this.BottomMarginBand1.HeightF = 180F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            // 
            // fmtDebito
            // 
            this.fmtDebito.Condition = "[Debito] = 0";
            this.fmtDebito.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.fmtDebito.Name = "fmtDebito";
            // 
            // fmtCredito
            // 
            this.fmtCredito.Condition = "[Credito] = 0";
            this.fmtCredito.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.fmtCredito.Name = "fmtCredito";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(309F, 277F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(805F, 38F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "Histórico do lançamento";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(309F, 240F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(244.1223F, 36.00006F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "Documento";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(553.1223F, 240F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(560.8777F, 36.00006F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "Participante";
            // 
            // labelRazaoSocial
            // 
            this.labelRazaoSocial.CanGrow = false;
            this.labelRazaoSocial.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Participante.RazaoSocial")});
            this.labelRazaoSocial.Dpi = 254F;
            this.labelRazaoSocial.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.labelRazaoSocial.LocationFloat = new DevExpress.Utils.PointFloat(553.1223F, 0F);
            this.labelRazaoSocial.Name = "labelRazaoSocial";
            this.labelRazaoSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelRazaoSocial.SizeF = new System.Drawing.SizeF(560.8775F, 38F);
            this.labelRazaoSocial.StylePriority.UseFont = false;
            // 
            // labelNroDocumento
            // 
            this.labelNroDocumento.CanGrow = false;
            this.labelNroDocumento.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumeroDocumento")});
            this.labelNroDocumento.Dpi = 254F;
            this.labelNroDocumento.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.labelNroDocumento.LocationFloat = new DevExpress.Utils.PointFloat(309F, 0F);
            this.labelNroDocumento.Name = "labelNroDocumento";
            this.labelNroDocumento.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelNroDocumento.SizeF = new System.Drawing.SizeF(244.1224F, 38F);
            this.labelNroDocumento.StylePriority.UseFont = false;
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LineStyle = DevExpress.Drawing.DXDashStyle.Dot;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0.0004306369F, 76.0001F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(1900F, 10.00003F);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Contabilidade.Dto.LancamentoContabilComSaldoDto);
            // 
            // ReportRazaoAnalitico
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.TopMarginBand1,
            this.BottomMarginBand1});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1});
            this.DataSource = this.bindingSource1;
            this.DesignerOptions.ShowExportWarnings = false;
            this.Dpi = 254F;
            this.DrawGrid = false;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.fmtDebito,
            this.fmtCredito});
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 180F, 180F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPreviewMarginLines = false;
            this.SnapGridSize = 25F;
            this.Version = "24.2";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ReportRazaoAnalitico_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
