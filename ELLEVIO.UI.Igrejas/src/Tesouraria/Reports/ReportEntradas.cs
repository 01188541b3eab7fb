/*
 * Lays out an A4 DevExpress report of LancamentoDto rows. The rows are grouped by CodigoCargo,
 * then Nome, then CodigoMembro, and each member line shows the group sum of Valor, since the
 * detail band has zero height. A footer counts the rows, and the constructor fills in the logo and
 * title.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports
{
    public partial class ReportEntradas : XtraReport
    {
        public ReportEntradas(System.Drawing.Image logotipo, string tituloRelatorio)
        {
            // Creates the controls, so picLogotipo and lblNomeIgreja stay null until it runs and
            // must be assigned after it.
            InitializeComponent();
            // ZoomImage scales the logo to fit its 220 by 220 box, which is 22 mm in tenths of a
            // millimetre.
            picLogotipo.Image = logotipo;
            // Replaces the designer placeholder text.
            lblNomeIgreja.Text = tituloRelatorio;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposes bindingSource1, which was created with components.
                components.Dispose();
            }

            // Runs whether or not disposing is true, after the owned components are released.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lblTotalEntradasDoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            lblSinalSaldoAnterior = new DevExpress.XtraReports.UI.XRLabel();
            lblSinalTotalEntradas = new DevExpress.XtraReports.UI.XRLabel();
            lblSaldoFinalDoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            lblSaldoEm = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalDespesasDoPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            lblSaldoAnterior = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            lblSinalSaldoFinal = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalDeRegistros = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            lblFiltroPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            lblFiltroIgreja = new DevExpress.XtraReports.UI.XRLabel();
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
            XrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.BackColor = System.Drawing.Color.White;
            Detail.Dpi = 254F;
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.StylePriority.UseBackColor = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblTotalEntradasDoPeriodo, lblSinalSaldoAnterior, lblSinalTotalEntradas, lblSaldoFinalDoPeriodo, lblSaldoEm, lblTotalDespesasDoPeriodo, lblSaldoAnterior, xrLabel11, xrLabel5, XrLabel20, XrLabel19, XrLabel14, lblSinalSaldoFinal, lblTotalDeRegistros, XrLabel3 });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 453.3333F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            // 
            // lblTotalEntradasDoPeriodo
            // 
            lblTotalEntradasDoPeriodo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalEntradasDoPeriodo.Dpi = 254F;
            lblTotalEntradasDoPeriodo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblTotalEntradasDoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 106.1146F);
            lblTotalEntradasDoPeriodo.Name = "lblTotalEntradasDoPeriodo";
            lblTotalEntradasDoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalEntradasDoPeriodo.SizeF = new System.Drawing.SizeF(381F, 42F);
            lblTotalEntradasDoPeriodo.StylePriority.UseFont = false;
            lblTotalEntradasDoPeriodo.Text = "0,00";
            lblTotalEntradasDoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblSinalSaldoAnterior
            // 
            lblSinalSaldoAnterior.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSinalSaldoAnterior.Dpi = 254F;
            lblSinalSaldoAnterior.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblSinalSaldoAnterior.LocationFloat = new DevExpress.Utils.PointFloat(1354F, 148.1146F);
            lblSinalSaldoAnterior.Name = "lblSinalSaldoAnterior";
            lblSinalSaldoAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSinalSaldoAnterior.SizeF = new System.Drawing.SizeF(85F, 42F);
            lblSinalSaldoAnterior.StylePriority.UseFont = false;
            lblSinalSaldoAnterior.Text = "(+)";
            lblSinalSaldoAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSinalTotalEntradas
            // 
            lblSinalTotalEntradas.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSinalTotalEntradas.Dpi = 254F;
            lblSinalTotalEntradas.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblSinalTotalEntradas.LocationFloat = new DevExpress.Utils.PointFloat(1354F, 106.1146F);
            lblSinalTotalEntradas.Name = "lblSinalTotalEntradas";
            lblSinalTotalEntradas.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSinalTotalEntradas.SizeF = new System.Drawing.SizeF(85F, 42F);
            lblSinalTotalEntradas.StylePriority.UseFont = false;
            lblSinalTotalEntradas.Text = "(+)";
            lblSinalTotalEntradas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSaldoFinalDoPeriodo
            // 
            lblSaldoFinalDoPeriodo.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            lblSaldoFinalDoPeriodo.Dpi = 254F;
            lblSaldoFinalDoPeriodo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblSaldoFinalDoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 254.1146F);
            lblSaldoFinalDoPeriodo.Name = "lblSaldoFinalDoPeriodo";
            lblSaldoFinalDoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSaldoFinalDoPeriodo.SizeF = new System.Drawing.SizeF(381F, 42F);
            lblSaldoFinalDoPeriodo.StylePriority.UseBorders = false;
            lblSaldoFinalDoPeriodo.StylePriority.UseFont = false;
            lblSaldoFinalDoPeriodo.Text = "0,00";
            lblSaldoFinalDoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblSaldoEm
            // 
            lblSaldoEm.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSaldoEm.Dpi = 254F;
            lblSaldoEm.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblSaldoEm.LocationFloat = new DevExpress.Utils.PointFloat(422.9998F, 254.1146F);
            lblSaldoEm.Name = "lblSaldoEm";
            lblSaldoEm.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSaldoEm.SizeF = new System.Drawing.SizeF(930.9999F, 42F);
            lblSaldoEm.StylePriority.UseFont = false;
            lblSaldoEm.Text = "SALDO EM";
            lblSaldoEm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblTotalDespesasDoPeriodo
            // 
            lblTotalDespesasDoPeriodo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalDespesasDoPeriodo.Dpi = 254F;
            lblTotalDespesasDoPeriodo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblTotalDespesasDoPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 194.1145F);
            lblTotalDespesasDoPeriodo.Name = "lblTotalDespesasDoPeriodo";
            lblTotalDespesasDoPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDespesasDoPeriodo.SizeF = new System.Drawing.SizeF(381F, 42F);
            lblTotalDespesasDoPeriodo.StylePriority.UseFont = false;
            lblTotalDespesasDoPeriodo.Text = "0,00";
            lblTotalDespesasDoPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblSaldoAnterior
            // 
            lblSaldoAnterior.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSaldoAnterior.Dpi = 254F;
            lblSaldoAnterior.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblSaldoAnterior.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 148.1146F);
            lblSaldoAnterior.Name = "lblSaldoAnterior";
            lblSaldoAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSaldoAnterior.SizeF = new System.Drawing.SizeF(381F, 42F);
            lblSaldoAnterior.StylePriority.UseFont = false;
            lblSaldoAnterior.Text = "0,00";
            lblSaldoAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1354F, 194.1145F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new System.Drawing.SizeF(85F, 42F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.Text = "(-)";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel5
            // 
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(422.9997F, 60.11463F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(930.9999F, 42F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "RESUMO";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel20
            // 
            XrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XrLabel20.Dpi = 254F;
            XrLabel20.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            XrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(422.9998F, 194.1145F);
            XrLabel20.Name = "XrLabel20";
            XrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel20.SizeF = new System.Drawing.SizeF(931F, 42F);
            XrLabel20.StylePriority.UseFont = false;
            XrLabel20.Text = "TOTAL DESPESAS DO PERÍODO.............:";
            XrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel19
            // 
            XrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XrLabel19.Dpi = 254F;
            XrLabel19.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            XrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(422.9998F, 148.1146F);
            XrLabel19.Name = "XrLabel19";
            XrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel19.SizeF = new System.Drawing.SizeF(931F, 42F);
            XrLabel19.StylePriority.UseFont = false;
            XrLabel19.Text = "SALDO ANTERIOR........................:";
            XrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel14
            // 
            XrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XrLabel14.Dpi = 254F;
            XrLabel14.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            XrLabel14.ForeColor = System.Drawing.Color.Black;
            XrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(422.9997F, 106.1146F);
            XrLabel14.Name = "XrLabel14";
            XrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel14.SizeF = new System.Drawing.SizeF(931F, 42F);
            XrLabel14.StylePriority.UseFont = false;
            XrLabel14.StylePriority.UseForeColor = false;
            XrLabel14.Text = "TOTAL DAS ENTRADAS DO PERÍODO.........:";
            XrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSinalSaldoFinal
            // 
            lblSinalSaldoFinal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSinalSaldoFinal.Dpi = 254F;
            lblSinalSaldoFinal.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblSinalSaldoFinal.LocationFloat = new DevExpress.Utils.PointFloat(1354F, 254.1146F);
            lblSinalSaldoFinal.Name = "lblSinalSaldoFinal";
            lblSinalSaldoFinal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSinalSaldoFinal.SizeF = new System.Drawing.SizeF(85F, 42F);
            lblSinalSaldoFinal.StylePriority.UseFont = false;
            lblSinalSaldoFinal.Text = "(+)";
            lblSinalSaldoFinal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblTotalDeRegistros
            // 
            lblTotalDeRegistros.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Valor") });
            lblTotalDeRegistros.Dpi = 254F;
            lblTotalDeRegistros.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(349.4168F, 373.3125F);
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
            XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 373.3125F);
            XrLabel3.Name = "XrLabel3";
            XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel3.SizeF = new System.Drawing.SizeF(349.4167F, 53.00003F);
            XrLabel3.StylePriority.UseFont = false;
            XrLabel3.Text = "Total de registros.:";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblFiltroPeriodo, lblFiltroIgreja, picLogotipo, lblNomeIgreja, XrLabel2, XrLine1, XrLine2, XrLabel4, XrLabel10, XrLabel8 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 290.8333F;
            PageHeader.Name = "PageHeader";
            // 
            // lblFiltroPeriodo
            // 
            lblFiltroPeriodo.CanGrow = false;
            lblFiltroPeriodo.Dpi = 254F;
            lblFiltroPeriodo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblFiltroPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(8.010864E-05F, 158.5833F);
            lblFiltroPeriodo.Name = "lblFiltroPeriodo";
            lblFiltroPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltroPeriodo.SizeF = new System.Drawing.SizeF(1581.875F, 41.99998F);
            lblFiltroPeriodo.StylePriority.UseFont = false;
            lblFiltroPeriodo.Text = "Período: @periodo";
            // 
            // lblFiltroIgreja
            // 
            lblFiltroIgreja.CanGrow = false;
            lblFiltroIgreja.Dpi = 254F;
            lblFiltroIgreja.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblFiltroIgreja.LocationFloat = new DevExpress.Utils.PointFloat(8.010864E-05F, 116.5833F);
            lblFiltroIgreja.Name = "lblFiltroIgreja";
            lblFiltroIgreja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltroIgreja.SizeF = new System.Drawing.SizeF(1581.875F, 41.99998F);
            lblFiltroIgreja.StylePriority.UseFont = false;
            lblFiltroIgreja.Text = "Igreja: @igreja";
            // 
            // picLogotipo
            // 
            picLogotipo.Dpi = 254F;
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
            lblNomeIgreja.LocationFloat = new DevExpress.Utils.PointFloat(8.010864E-05F, 0F);
            lblNomeIgreja.Name = "lblNomeIgreja";
            lblNomeIgreja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblNomeIgreja.SizeF = new System.Drawing.SizeF(1317.458F, 53F);
            lblNomeIgreja.StylePriority.UseFont = false;
            lblNomeIgreja.Text = "<< NOME DA EMPRESA >>";
            // 
            // XrPageInfo1
            // 
            XrPageInfo1.Dpi = 254F;
            XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1693F, 0F);
            XrPageInfo1.Name = "XrPageInfo1";
            XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            XrPageInfo1.SizeF = new System.Drawing.SizeF(127F, 53F);
            XrPageInfo1.StylePriority.UseFont = false;
            XrPageInfo1.StylePriority.UseTextAlignment = false;
            XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            XrPageInfo1.TextFormatString = "{0:0000}";
            // 
            // XrLabel1
            // 
            XrLabel1.Dpi = 254F;
            XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 0F);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel1.SizeF = new System.Drawing.SizeF(127F, 53F);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.StylePriority.UseTextAlignment = false;
            XrLabel1.Text = "Pág.:";
            XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel2
            // 
            XrLabel2.CanGrow = false;
            XrLabel2.Dpi = 254F;
            XrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(8.010864E-05F, 53F);
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel2.SizeF = new System.Drawing.SizeF(1317.458F, 53F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "ENTRADAS NO PERÍODO";
            // 
            // XrPageInfo2
            // 
            XrPageInfo2.Dpi = 254F;
            XrPageInfo2.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 53F);
            XrPageInfo2.Name = "XrPageInfo2";
            XrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            XrPageInfo2.SizeF = new System.Drawing.SizeF(254F, 53F);
            XrPageInfo2.StylePriority.UseFont = false;
            XrPageInfo2.StylePriority.UseTextAlignment = false;
            XrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // XrLine1
            // 
            XrLine1.Dpi = 254F;
            XrLine1.LineWidth = 2;
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 222.6041F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
            // 
            // XrLine2
            // 
            XrLine2.Dpi = 254F;
            XrLine2.LineWidth = 2;
            XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 277.6042F);
            XrLine2.Name = "XrLine2";
            XrLine2.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
            // 
            // XrLabel4
            // 
            XrLabel4.Dpi = 254F;
            XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 235.6042F);
            XrLabel4.Name = "XrLabel4";
            XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel4.SizeF = new System.Drawing.SizeF(148.1667F, 41.99997F);
            XrLabel4.StylePriority.UseFont = false;
            XrLabel4.Text = "Código";
            // 
            // XrLabel10
            // 
            XrLabel10.Dpi = 254F;
            XrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(148.1667F, 235.6042F);
            XrLabel10.Name = "XrLabel10";
            XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel10.SizeF = new System.Drawing.SizeF(451.9374F, 41.99997F);
            XrLabel10.StylePriority.UseFont = false;
            XrLabel10.Text = "Nome";
            // 
            // XrLabel8
            // 
            XrLabel8.Dpi = 254F;
            XrLabel8.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 235.6042F);
            XrLabel8.Name = "XrLabel8";
            XrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel8.SizeF = new System.Drawing.SizeF(380.9999F, 41.99997F);
            XrLabel8.StylePriority.UseFont = false;
            XrLabel8.StylePriority.UseTextAlignment = false;
            XrLabel8.Text = "Valor";
            XrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine3 });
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
            xrLine3.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
            // 
            // GroupHeader1
            // 
            GroupHeader1.BackColor = System.Drawing.Color.White;
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel7, xrLabel9, xrLabel15 });
            GroupHeader1.Dpi = 254F;
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CodigoMembro", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 42F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.StylePriority.UseBackColor = false;
            // 
            // xrLabel7
            // 
            xrLabel7.BackColor = System.Drawing.Color.White;
            xrLabel7.CanGrow = false;
            xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoMembro", "{0:00000}") });
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(148.1667F, 42F);
            xrLabel7.StylePriority.UseBackColor = false;
            xrLabel7.StylePriority.UseFont = false;
            // 
            // xrLabel9
            // 
            xrLabel9.BackColor = System.Drawing.Color.White;
            xrLabel9.CanGrow = false;
            xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nome") });
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(148.167F, 0F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new System.Drawing.SizeF(1290.833F, 42F);
            xrLabel9.StylePriority.UseBackColor = false;
            xrLabel9.StylePriority.UseFont = false;
            // 
            // xrLabel15
            // 
            xrLabel15.BackColor = System.Drawing.Color.White;
            xrLabel15.CanGrow = false;
            xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Valor", "{0:###,###,###,##0.00}") });
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 0F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(381F, 42F);
            xrLabel15.StylePriority.UseBackColor = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel15.Summary = xrSummary2;
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Dpi = 254F;
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Nome", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader2.HeightF = 0F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ELLEVIO.Model.Igrejas.Dto.LancamentoDto);
            // 
            // GroupHeader3
            // 
            GroupHeader3.BackColor = System.Drawing.Color.Transparent;
            GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel6 });
            GroupHeader3.Dpi = 254F;
            GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CodigoCargo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader3.HeightF = 60F;
            GroupHeader3.Level = 2;
            GroupHeader3.Name = "GroupHeader3";
            GroupHeader3.StylePriority.UseBackColor = false;
            // 
            // xrLabel6
            // 
            xrLabel6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            xrLabel6.CanGrow = false;
            xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DescricaoCargo") });
            xrLabel6.Dpi = 254F;
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 8F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(1820F, 42F);
            xrLabel6.StylePriority.UseBackColor = false;
            xrLabel6.StylePriority.UseFont = false;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Dpi = 254F;
            GroupFooter1.HeightF = 0F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooter2
            // 
            GroupFooter2.Dpi = 254F;
            GroupFooter2.HeightF = 0F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupFooter3
            // 
            GroupFooter3.Dpi = 254F;
            GroupFooter3.HeightF = 23.8125F;
            GroupFooter3.KeepTogether = true;
            GroupFooter3.Level = 2;
            GroupFooter3.Name = "GroupFooter3";
            // 
            // ReportEntradas
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter, GroupHeader1, GroupHeader2, GroupHeader3, GroupFooter1, GroupFooter2, GroupFooter3 });
            DataSource = bindingSource1;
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
        #endregion
    }
}
