/*
 * Lays out a DevExpress report, on A4 paper, of outgoing ledger entries typed as LancamentoDto.
 * The entries are grouped by period, then by church, then by account code. Each group footer sums
 * Valor for its own group. The report footer counts every detail row and holds summary labels
 * whose values are set after construction. The constructor builds all bands, then applies the logo
 * and title it is given.
 */
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports
{
    public class ReportSaidasAgrupadoSimplificada : XtraReport
    {
        private IContainer components;
        /// <summary>
        /// Prints one row per record: CodigoMembro padded to five digits (42 becomes "00042"),
        /// Historico, and Valor with group and decimal separators taken from the current culture.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// KeepTogether keeps the summary block from splitting across pages.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;

        internal XRLine xrLine3;
        internal XRLabel lblNomeIgreja;
        /// <summary>
        /// Prints the page number padded to four digits, so page 7 prints as "0007".
        /// </summary>
        internal XRPageInfo XrPageInfo1;
        internal XRLabel XrLabel1;
        internal XRLabel XrLabel2;
        internal XRPageInfo XrPageInfo2;
        internal XRLine XrLine1;
        internal XRLine XrLine2;
        internal XRLabel XrLabel4;
        internal XRLabel XrLabel10;
        internal XRLabel XrLabel8;
        private XRPictureBox picLogotipo;
        internal XRLabel XrLabel6;
        /// <summary>
        /// Counts Valor across the whole report, giving one per detail row, so the design-time text
        /// "999999" is replaced when the report renders.
        /// </summary>
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        internal XRLabel lblFiltroPeriodo;
        internal XRLabel lblFiltroIgreja;
        /// <summary>
        /// Typed with LancamentoDto, so the bound names such as Historico, Valor and CodigoConta
        /// resolve against that type.
        /// </summary>
        private BindingSource bindingSource1;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel9;
        internal XRLabel XrLabel14;
        internal XRLabel XrLabel15;
        internal XRLabel XrLabel17;
        /// <summary>
        /// These summary labels are internal and start as "0,00" so code in the same assembly can
        /// write the computed values.
        /// </summary>
        internal XRLabel lblTotalEntradasDoMes;
        internal XRLabel lblSaldoMesAnterior;
        internal XRLabel lblTotalDespesasDoMes;
        internal XRLabel lblSaldoEm;
        internal XRLabel lblSaldoFinal;
        internal XRLabel xrLabel13;
        internal XRLabel lblSinalSaldoAnterior;
        internal XRLabel lblSinalSaldoFinal;
        /// <summary>
        /// Level 0 is the innermost group, so the account total in GroupFooter1 restarts at each
        /// CodigoConta change inside a church.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel19;
        /// <summary>
        /// The church header shows CodigoIgreja padded to three digits (5 becomes "005") beside
        /// RazaoSocial.
        /// </summary>
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        /// <summary>
        /// Groups by Periodo at level 2, the outermost. Igreja (level 1) and CodigoConta (level 0)
        /// nest inside it, each sorted ascending.
        /// </summary>
        private GroupHeaderBand GroupHeader3;
        /// <summary>
        /// Its total restarts for each Periodo. The month shown beside it comes from Data formatted
        /// as MM/yyyy, not from Periodo itself.
        /// </summary>
        private GroupFooterBand GroupFooter3;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel24;
        internal XRLine xrLine5;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel27;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel21;
        internal XRLabel xrLabel28;
        internal XRLine xrLine4;
        internal XRLabel xrLabel29;

        public ReportSaidasAgrupadoSimplificada(Image logotipo, string tituloRelatorio)
        {
            // The controls only exist after this call, so the logo and title must be assigned
            // after it.
            InitializeComponent();
            picLogotipo.Image = logotipo;
            lblNomeIgreja.Text = tituloRelatorio;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes bindingSource1, which was created with this container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is in tenths of a millimetre (Dpi 254). The A4 width of 2100 minus two 140
        /// margins leaves 1820, which is why the full-width lines are 1820 wide.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            XRSummary xrsmry_entradas = new XRSummary();
            XRSummary xrsmry_saidasPorGrupo = new XRSummary();
            XRSummary xrsmry_saidasPorIgreja = new XRSummary();
            XRSummary xrsmry_saidasPeriodo = new XRSummary();

            Detail = new DetailBand();
            xrLabel12 = new XRLabel();
            xrLabel11 = new XRLabel();
            XrLabel6 = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            ReportFooter = new ReportFooterBand();
            xrLabel9 = new XRLabel();
            XrLabel14 = new XRLabel();
            XrLabel15 = new XRLabel();
            XrLabel17 = new XRLabel();
            lblTotalEntradasDoMes = new XRLabel();
            lblSaldoMesAnterior = new XRLabel();
            lblTotalDespesasDoMes = new XRLabel();
            lblSaldoEm = new XRLabel();
            lblSaldoFinal = new XRLabel();
            xrLabel13 = new XRLabel();
            lblSinalSaldoAnterior = new XRLabel();
            lblSinalSaldoFinal = new XRLabel();
            lblTotalDeRegistros = new XRLabel();
            XrLabel3 = new XRLabel();
            PageHeader = new PageHeaderBand();
            lblFiltroPeriodo = new XRLabel();
            lblFiltroIgreja = new XRLabel();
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
            XrLabel8 = new XRLabel();
            PageFooter = new PageFooterBand();
            xrLine3 = new XRLine();
            GroupHeader1 = new GroupHeaderBand();
            xrLabel29 = new XRLabel();
            xrLabel16 = new XRLabel();
            GroupFooter1 = new GroupFooterBand();
            xrLabel18 = new XRLabel();
            xrLabel19 = new XRLabel();
            GroupHeader2 = new GroupHeaderBand();
            xrLabel5 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrLabel20 = new XRLabel();
            GroupFooter2 = new GroupFooterBand();
            xrLabel21 = new XRLabel();
            xrLabel28 = new XRLabel();
            xrLine4 = new XRLine();
            GroupHeader3 = new GroupHeaderBand();
            xrLabel23 = new XRLabel();
            xrLabel24 = new XRLabel();
            GroupFooter3 = new GroupFooterBand();
            xrLine5 = new XRLine();
            xrLabel26 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel27 = new XRLabel();
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)(bindingSource1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
            xrLabel12,
            xrLabel11,
            XrLabel6});
            Detail.Dpi = 254F;
            Detail.HeightF = 42F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel12
            // 
            xrLabel12.CanGrow = false;
            xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Historico")});
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(158.5833F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new SizeF(1270F, 42F);
            xrLabel12.StylePriority.UseFont = false;
            // 
            // xrLabel11
            // 
            xrLabel11.CanGrow = false;
            xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Valor", "{0:###,###,##0.00}")});
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 0F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new SizeF(381F, 42F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel6
            // 
            XrLabel6.CanGrow = false;
            XrLabel6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CodigoMembro", "{0:00000}")});
            XrLabel6.Dpi = 254F;
            XrLabel6.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            XrLabel6.Name = "XrLabel6";
            XrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel6.SizeF = new SizeF(148F, 42F);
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
            BottomMargin.Controls.AddRange(new XRControl[] {
            XrPageInfo2,
            XrLabel1,
            XrPageInfo1});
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
            ReportFooter.Controls.AddRange(new XRControl[] {
            xrLabel9,
            XrLabel14,
            XrLabel15,
            XrLabel17,
            lblTotalEntradasDoMes,
            lblSaldoMesAnterior,
            lblTotalDespesasDoMes,
            lblSaldoEm,
            lblSaldoFinal,
            xrLabel13,
            lblSinalSaldoAnterior,
            lblSinalSaldoFinal,
            lblTotalDeRegistros,
            XrLabel3});
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 450.6874F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel9
            // 
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(568.6042F, 77.12498F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new SizeF(894F, 42F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "RESUMO";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel14
            // 
            XrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XrLabel14.Dpi = 254F;
            XrLabel14.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(568.6042F, 122.125F);
            XrLabel14.Name = "XrLabel14";
            XrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel14.SizeF = new SizeF(888.9999F, 41.99999F);
            XrLabel14.StylePriority.UseFont = false;
            XrLabel14.Text = "TOTAL DAS ENTRADAS DO PERÍODO.......:";
            XrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel15
            // 
            XrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XrLabel15.Dpi = 254F;
            XrLabel15.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(568.6042F, 167.125F);
            XrLabel15.Name = "XrLabel15";
            XrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel15.SizeF = new SizeF(888.9999F, 42F);
            XrLabel15.StylePriority.UseFont = false;
            XrLabel15.Text = "SALDO ANTERIOR......................:";
            XrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel17
            // 
            XrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XrLabel17.Dpi = 254F;
            XrLabel17.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(568.6042F, 212.125F);
            XrLabel17.Name = "XrLabel17";
            XrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel17.SizeF = new SizeF(894F, 42F);
            XrLabel17.StylePriority.UseFont = false;
            XrLabel17.Text = "TOTAL DESPESAS DO PERÍODO...........:";
            XrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblTotalEntradasDoMes
            // 
            lblTotalEntradasDoMes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalEntradasDoMes.Dpi = 254F;
            lblTotalEntradasDoMes.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblTotalEntradasDoMes.LocationFloat = new DevExpress.Utils.PointFloat(1542.604F, 122.125F);
            lblTotalEntradasDoMes.Name = "lblTotalEntradasDoMes";
            lblTotalEntradasDoMes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalEntradasDoMes.SizeF = new SizeF(275F, 42F);
            lblTotalEntradasDoMes.StylePriority.UseFont = false;
            lblTotalEntradasDoMes.Text = "0,00";
            lblTotalEntradasDoMes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblSaldoMesAnterior
            // 
            lblSaldoMesAnterior.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSaldoMesAnterior.Dpi = 254F;
            lblSaldoMesAnterior.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblSaldoMesAnterior.LocationFloat = new DevExpress.Utils.PointFloat(1542.604F, 167.125F);
            lblSaldoMesAnterior.Name = "lblSaldoMesAnterior";
            lblSaldoMesAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSaldoMesAnterior.SizeF = new SizeF(275F, 42F);
            lblSaldoMesAnterior.StylePriority.UseFont = false;
            lblSaldoMesAnterior.Text = "0,00";
            lblSaldoMesAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalDespesasDoMes
            // 
            lblTotalDespesasDoMes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalDespesasDoMes.Dpi = 254F;
            lblTotalDespesasDoMes.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblTotalDespesasDoMes.LocationFloat = new DevExpress.Utils.PointFloat(1542.604F, 212.125F);
            lblTotalDespesasDoMes.Name = "lblTotalDespesasDoMes";
            lblTotalDespesasDoMes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDespesasDoMes.SizeF = new SizeF(275F, 42F);
            lblTotalDespesasDoMes.StylePriority.UseBorders = false;
            lblTotalDespesasDoMes.StylePriority.UseFont = false;
            lblTotalDespesasDoMes.Text = "0,00";
            lblTotalDespesasDoMes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblSaldoEm
            // 
            lblSaldoEm.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSaldoEm.Dpi = 254F;
            lblSaldoEm.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblSaldoEm.LocationFloat = new DevExpress.Utils.PointFloat(568.6042F, 260.1249F);
            lblSaldoEm.Name = "lblSaldoEm";
            lblSaldoEm.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSaldoEm.SizeF = new SizeF(888.9999F, 42F);
            lblSaldoEm.StylePriority.UseFont = false;
            lblSaldoEm.Text = "SALDO EM";
            lblSaldoEm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSaldoFinal
            // 
            lblSaldoFinal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            lblSaldoFinal.Dpi = 254F;
            lblSaldoFinal.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblSaldoFinal.LocationFloat = new DevExpress.Utils.PointFloat(1542.604F, 260.1249F);
            lblSaldoFinal.Name = "lblSaldoFinal";
            lblSaldoFinal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSaldoFinal.SizeF = new SizeF(275F, 42F);
            lblSaldoFinal.StylePriority.UseBorders = false;
            lblSaldoFinal.StylePriority.UseFont = false;
            lblSaldoFinal.Text = "0,00";
            lblSaldoFinal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1457.604F, 122.125F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new SizeF(85F, 42F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.Text = "(+)";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSinalSaldoAnterior
            // 
            lblSinalSaldoAnterior.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSinalSaldoAnterior.Dpi = 254F;
            lblSinalSaldoAnterior.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblSinalSaldoAnterior.LocationFloat = new DevExpress.Utils.PointFloat(1457.604F, 167.125F);
            lblSinalSaldoAnterior.Name = "lblSinalSaldoAnterior";
            lblSinalSaldoAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSinalSaldoAnterior.SizeF = new SizeF(85F, 42F);
            lblSinalSaldoAnterior.StylePriority.UseFont = false;
            lblSinalSaldoAnterior.Text = "(+)";
            lblSinalSaldoAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSinalSaldoFinal
            // 
            lblSinalSaldoFinal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSinalSaldoFinal.Dpi = 254F;
            lblSinalSaldoFinal.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblSinalSaldoFinal.LocationFloat = new DevExpress.Utils.PointFloat(1457.604F, 260.1249F);
            lblSinalSaldoFinal.Name = "lblSinalSaldoFinal";
            lblSinalSaldoFinal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSinalSaldoFinal.SizeF = new SizeF(85F, 42F);
            lblSinalSaldoFinal.StylePriority.UseFont = false;
            lblSinalSaldoFinal.Text = "(+)";
            lblSinalSaldoFinal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblTotalDeRegistros
            // 
            lblTotalDeRegistros.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Valor")});
            lblTotalDeRegistros.Dpi = 254F;
            lblTotalDeRegistros.Font = new DXFont("Consolas", 10F);
            lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(419.2916F, 375.3333F);
            lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            lblTotalDeRegistros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDeRegistros.SizeF = new SizeF(227.7083F, 53.00001F);
            lblTotalDeRegistros.StylePriority.UseFont = false;
            xrsmry_entradas.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrsmry_entradas.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            lblTotalDeRegistros.Summary = xrsmry_entradas;
            lblTotalDeRegistros.Text = "999999";
            // 
            // XrLabel3
            // 
            XrLabel3.Dpi = 254F;
            XrLabel3.Font = new DXFont("Consolas", 10F);
            XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 375.3333F);
            XrLabel3.Name = "XrLabel3";
            XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel3.SizeF = new SizeF(415.5625F, 53.00001F);
            XrLabel3.StylePriority.UseFont = false;
            XrLabel3.Text = "Total de registros.:";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] {
            lblFiltroPeriodo,
            lblFiltroIgreja,
            picLogotipo,
            lblNomeIgreja,
            XrLabel2,
            XrLine1,
            XrLine2,
            XrLabel4,
            XrLabel10,
            XrLabel8});
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 290.8333F;
            PageHeader.Name = "PageHeader";
            // 
            // lblFiltroPeriodo
            // 
            lblFiltroPeriodo.Dpi = 254F;
            lblFiltroPeriodo.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblFiltroPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 158.5833F);
            lblFiltroPeriodo.Name = "lblFiltroPeriodo";
            lblFiltroPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltroPeriodo.SizeF = new SizeF(1581.875F, 41.99998F);
            lblFiltroPeriodo.StylePriority.UseFont = false;
            lblFiltroPeriodo.Text = "Período: @periodo";
            // 
            // lblFiltroIgreja
            // 
            lblFiltroIgreja.Dpi = 254F;
            lblFiltroIgreja.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblFiltroIgreja.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 116.5833F);
            lblFiltroIgreja.Name = "lblFiltroIgreja";
            lblFiltroIgreja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFiltroIgreja.SizeF = new SizeF(1581.875F, 41.99998F);
            lblFiltroIgreja.StylePriority.UseFont = false;
            lblFiltroIgreja.Text = "Igreja: @igreja";
            // 
            // picLogotipo
            // 
            picLogotipo.Dpi = 254F;
            picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1600F, 0F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new SizeF(220F, 220F);
            picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblNomeIgreja
            // 
            lblNomeIgreja.CanGrow = false;
            lblNomeIgreja.Dpi = 254F;
            lblNomeIgreja.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            lblNomeIgreja.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 0F);
            lblNomeIgreja.Name = "lblNomeIgreja";
            lblNomeIgreja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblNomeIgreja.SizeF = new SizeF(1317.458F, 53F);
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
            XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 53F);
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel2.SizeF = new SizeF(1317.458F, 53F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "SAÍDAS NO PERÍODO";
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
            XrLabel4.SizeF = new SizeF(148F, 41.99997F);
            XrLabel4.StylePriority.UseFont = false;
            XrLabel4.Text = "Código";
            // 
            // XrLabel10
            // 
            XrLabel10.Dpi = 254F;
            XrLabel10.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(158.5833F, 235.6042F);
            XrLabel10.Name = "XrLabel10";
            XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel10.SizeF = new SizeF(441.5208F, 41.99997F);
            XrLabel10.StylePriority.UseFont = false;
            XrLabel10.Text = "Nome";
            // 
            // XrLabel8
            // 
            XrLabel8.Dpi = 254F;
            XrLabel8.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 235.6042F);
            XrLabel8.Name = "XrLabel8";
            XrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel8.SizeF = new SizeF(381F, 41.99997F);
            XrLabel8.StylePriority.UseFont = false;
            XrLabel8.StylePriority.UseTextAlignment = false;
            XrLabel8.Text = "Valor";
            XrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] {
            xrLine3});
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
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] {
            xrLabel29,
            xrLabel16});
            GroupHeader1.Dpi = 254F;
            GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("CodigoConta", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader1.HeightF = 89.95834F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel29
            // 
            xrLabel29.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel29.CanGrow = false;
            xrLabel29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DescricaoConta")});
            xrLabel29.Dpi = 254F;
            xrLabel29.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(335.4377F, 25.00001F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel29.SizeF = new SizeF(1484.562F, 42F);
            xrLabel29.StylePriority.UseBorderDashStyle = false;
            xrLabel29.StylePriority.UseBorders = false;
            xrLabel29.StylePriority.UseFont = false;
            // 
            // xrLabel16
            // 
            xrLabel16.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel16.CanGrow = false;
            xrLabel16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CodigoContaFormatado")});
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00001F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new SizeF(335.4377F, 42F);
            xrLabel16.StylePriority.UseBorderDashStyle = false;
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseFont = false;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] {
            xrLabel18,
            xrLabel19});
            GroupFooter1.Dpi = 254F;
            GroupFooter1.HeightF = 113.7708F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel18.Dpi = 254F;
            xrLabel18.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(568.6041F, 41.17707F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel18.SizeF = new SizeF(888.9999F, 41.99999F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "TOTAL DA CONTA:";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel19
            // 
            xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Valor")});
            xrLabel19.Dpi = 254F;
            xrLabel19.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1457.604F, 41.17707F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new SizeF(360F, 42F);
            xrLabel19.StylePriority.UseFont = false;
            xrsmry_saidasPorGrupo.FormatString = "{0:###,###,##0.00}";
            xrsmry_saidasPorGrupo.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel19.Summary = xrsmry_saidasPorGrupo;
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new XRControl[] {
            xrLabel5,
            xrLabel7,
            xrLabel22,
            xrLabel20});
            GroupHeader2.Dpi = 254F;
            GroupHeader2.GroupFields.AddRange(new GroupField[] {
            new GroupField("CodigoIgreja", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader2.HeightF = 79.375F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel5
            // 
            xrLabel5.CanGrow = false;
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(261.9378F, 18.6875F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new SizeF(31.75012F, 41.99998F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "-";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel7
            // 
            xrLabel7.CanGrow = false;
            xrLabel7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "RazaoSocial")});
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(293.6879F, 18.6875F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new SizeF(1526.312F, 42F);
            xrLabel7.StylePriority.UseFont = false;
            // 
            // xrLabel22
            // 
            xrLabel22.CanGrow = false;
            xrLabel22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CodigoIgreja", "{0:000}")});
            xrLabel22.Dpi = 254F;
            xrLabel22.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(148.1669F, 18.6875F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new SizeF(113.7709F, 42F);
            xrLabel22.StylePriority.UseFont = false;
            // 
            // xrLabel20
            // 
            xrLabel20.CanGrow = false;
            xrLabel20.Dpi = 254F;
            xrLabel20.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(6.103516E-05F, 18.6875F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new SizeF(148.1668F, 41.99998F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.Text = "Igreja: ";
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new XRControl[] {
            xrLabel21,
            xrLabel28,
            xrLine4});
            GroupFooter2.Dpi = 254F;
            GroupFooter2.HeightF = 142.875F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Valor")});
            xrLabel21.Dpi = 254F;
            xrLabel21.Font = new DXFont("Consolas", 9.75F);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 32.90625F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new SizeF(381F, 42F);
            xrLabel21.StylePriority.UseFont = false;
            xrsmry_saidasPorIgreja.FormatString = "{0:###,###,##0.00}";
            xrsmry_saidasPorIgreja.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel21.Summary = xrsmry_saidasPorIgreja;
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel28
            // 
            xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel28.Dpi = 254F;
            xrLabel28.Font = new DXFont("Consolas", 9.75F);
            xrLabel28.ForeColor = Color.Black;
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(507.9998F, 33.51038F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel28.SizeF = new SizeF(931F, 42F);
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UseForeColor = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.Text = "TOTAL DAS ENTRADAS DA IGREJA:";
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            xrLine4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrLine4.Dpi = 254F;
            xrLine4.LineStyle = DevExpress.Drawing.DXDashStyle.Dot;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 107.9063F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new SizeF(1820F, 10F);
            xrLine4.StylePriority.UseBorderDashStyle = false;
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new XRControl[] {
            xrLabel23,
            xrLabel24});
            GroupHeader3.Dpi = 254F;
            GroupHeader3.GroupFields.AddRange(new GroupField[] {
            new GroupField("Periodo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader3.HeightF = 71.4375F;
            GroupHeader3.Level = 2;
            GroupHeader3.Name = "GroupHeader3";
            // 
            // xrLabel23
            // 
            xrLabel23.CanGrow = false;
            xrLabel23.Dpi = 254F;
            xrLabel23.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(4.051917F, 13.39582F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new SizeF(161.396F, 41.99998F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "Período:";
            // 
            // xrLabel24
            // 
            xrLabel24.CanGrow = false;
            xrLabel24.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Data", "{0:MM/yyyy}")});
            xrLabel24.Dpi = 254F;
            xrLabel24.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Bold);
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(170.7401F, 13.39582F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel24.SizeF = new SizeF(618.6246F, 42F);
            xrLabel24.StylePriority.UseFont = false;
            // 
            // GroupFooter3
            // 
            GroupFooter3.Controls.AddRange(new XRControl[] {
            xrLine5,
            xrLabel26,
            xrLabel25,
            xrLabel27});
            GroupFooter3.Dpi = 254F;
            GroupFooter3.HeightF = 198.4375F;
            GroupFooter3.Level = 2;
            GroupFooter3.Name = "GroupFooter3";
            // 
            // xrLine5
            // 
            xrLine5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrLine5.Dpi = 254F;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160.1459F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new SizeF(1820F, 10F);
            xrLine5.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabel26
            // 
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel26.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Valor")});
            xrLabel26.Dpi = 254F;
            xrLabel26.Font = new DXFont("Consolas", 9.75F);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 85.14585F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel26.SizeF = new SizeF(381F, 42F);
            xrLabel26.StylePriority.UseFont = false;
            xrsmry_saidasPeriodo.FormatString = "{0:###,###,##0.00}";
            xrsmry_saidasPeriodo.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel26.Summary = xrsmry_saidasPeriodo;
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel25
            // 
            xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel25.Dpi = 254F;
            xrLabel25.Font = new DXFont("Consolas", 9.75F);
            xrLabel25.ForeColor = Color.Black;
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(293.6881F, 83.85411F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new SizeF(931F, 42F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseForeColor = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "TOTAL DAS ENTRADAS DO PERÍODO:";
            xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel27
            // 
            xrLabel27.CanGrow = false;
            xrLabel27.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Data", "{0:MM/yyyy}")});
            xrLabel27.Dpi = 254F;
            xrLabel27.Font = new DXFont("Consolas", 9.75F);
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1224.688F, 85.14586F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel27.SizeF = new SizeF(214.312F, 42F);
            xrLabel27.StylePriority.UseFont = false;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ELLEVIO.Model.Igrejas.Dto.LancamentoDto);
            // 
            // ReportSaidasAgrupadoSimplificada
            // 
            Bands.AddRange(new Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            ReportFooter,
            PageHeader,
            PageFooter,
            GroupHeader1,
            GroupFooter1,
            GroupHeader2,
            GroupFooter2,
            GroupHeader3,
            GroupFooter3});
            DataSource = bindingSource1;
            Dpi = 254F;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 180F, 180F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.1";
            ((ISupportInitialize)(bindingSource1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
