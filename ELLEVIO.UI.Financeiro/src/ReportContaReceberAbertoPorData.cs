/*
 * Each detail row is marked overdue or not yet due by comparing its due date with the report's
 * generation day. Its open amount is then added to three pairs of running sums: per due date, per
 * branch and for the whole report. The group and report footer handlers turn those sums into text,
 * and each pair is zeroed at its own point: the date pair in the due-date header, the branch pair
 * after its footer is written, and the grand pair when the report starts printing. The constructor
 * fills the header texts and hides the branch bands unless all branches are covered, and
 * InitializeComponent builds every band and control.
 */
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Financeiro;
using System;
using System.Drawing;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Landscape A4 report of open receivables, grouped by branch (outer level) and by due date
    /// (inner level), with overdue and not-yet-due amounts totalled per date, per branch and for
    /// the whole report.
    /// </summary>
    public class ReportContaReceberAbertoPorData : XtraReport
    {
        /// <summary>
        /// Branch sums, written to the branch footer and then zeroed by GroupFooter2_BeforePrint.
        /// </summary>
        decimal _totalFilialVencido = 0;
        decimal _totalFilialAVencer = 0;

        /// <summary>
        /// Due-date sums, zeroed in GroupHeader1_BeforePrint and written out in
        /// GroupFooter1_BeforePrint.
        /// </summary>
        decimal _totalVencido = 0;
        decimal _totalAVencer = 0;

        /// <summary>
        /// Whole-report sums, zeroed on the report's BeforePrint and written out in the report
        /// footer.
        /// </summary>
        decimal _totalGeralVencido = 0;
        decimal _totalGeralAVencer = 0;

        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        internal XRLine xrLine3;
        internal XRLabel lblFilial;
        internal XRPageInfo XrPageInfo1;
        internal XRLabel XrLabel1;
        internal XRLabel XrLabel2;
        internal XRPageInfo XrPageInfo2;
        internal XRLine XrLine1;
        internal XRLine XrLine2;
        internal XRLabel XrLabel4;
        internal XRLabel XrLabel8;
        private XRPictureBox picLogotipo;
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        internal XRLabel xrLabel5;
        /// <summary>
        /// Its DataSource is set only to the TituloDto type, which supplies the field names the
        /// bindings use; no rows are added here.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private XRLabel xrLabel20;
        private XRLabel xrLabel18;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRLabel xrLabel14;
        private XRLabel xrLabel6;
        private XRLabel xrLabel13;
        internal XRLabel xrLabel29;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel30;
        /// <summary>
        /// Filled by Detail_BeforePrint rather than by a data binding.
        /// </summary>
        internal XRLabel lblAtraso;
        internal XRLabel xrLabel28;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        internal XRLabel xrLabel10;
        internal XRLine xrLine6;
        internal XRLine xrLine5;
        internal XRLabel lblTotalAVencer;
        internal XRLabel lblTotalVencido;
        internal XRLabel xrLabel32;
        internal XRLabel xrLabel21;
        internal XRLabel lblFiltro;
        internal XRLabel lblTotalGeral;
        internal XRLabel xrLabel42;
        internal XRLabel xrLabel41;
        internal XRLabel xrLabel40;
        internal XRLabel lblTotalGeralVencido;
        internal XRLabel lblTotalGeralAVencer;
        internal XRLabel xrLabel22;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel12;
        internal XRLabel txtTotalAVencerFilial;
        internal XRLabel txtTotalVencidoFilial;
        internal XRLabel xrLabel34;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel37;
        internal XRLine xrLine7;
        internal XRLabel xrLabel35;
        private XRLabel xrLabel33;

        /// <summary>
        /// Today's date at midnight, fixed when the report is built, so every row is measured
        /// against the same day.
        /// </summary>
        DateTime _dataGeracao = new DateTime(DateTime.Now.Year,
                                             DateTime.Now.Month,
                                             DateTime.Now.Day);

        /// <summary>
        /// filtro is dereferenced here, so a null filter throws.
        /// </summary>
        public ReportContaReceberAbertoPorData(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro)
        {
            // Must run first, because the lines below set properties on controls that it creates.
            InitializeComponent();
            // Only the grand sums are reset here; without this, generating the document again
            // would add every amount a second time to the report footer totals.
            this.BeforePrint += (s, e) => { _totalGeralVencido = 0; _totalGeralAVencer = 0; };
            picLogotipo.Image = logotipo;
            lblFilial.Text = filial;
            lblFiltro.Text = filtro.Cabecalho;

            // The branch grouping is shown only when FilialId is 0, that is, when the filter
            // covers all branches.
            GroupHeader2.Visible = filtro.FilialId == 0;
            GroupFooter2.Visible = filtro.FilialId == 0;
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rows that are not a TituloDto give null and are skipped, so they add nothing to any
            // total.
            var titulo = GetCurrentRow() as TituloDto;

            if (titulo == null)
                return;

            // Clear the label first, because the previous row's delay would otherwise carry over
            // to a row that is not yet due.
            lblAtraso.Text = string.Empty;

            // The comparison is strict, so a title due today counts as not yet due and shows no
            // delay.
            if (titulo.DataVencimento < _dataGeracao)
            {
                // A title due on the 10th, with the report run on the 13th, shows 3.
                TimeSpan atraso = _dataGeracao - titulo.DataVencimento;
                // Days counts whole days only, so a title due at 15:00 on the 10th, measured
                // against midnight on the 13th, gives 2 days 9 hours and shows 2.
                lblAtraso.Text = atraso.Days.ToString();

                // Each amount goes into the branch, date and grand totals at the same time.
                _totalFilialVencido += titulo.ValorEmAberto;
                _totalVencido += titulo.ValorEmAberto;
                _totalGeralVencido += titulo.ValorEmAberto;
            }
            else
            {
                _totalFilialAVencer += titulo.ValorEmAberto;
                _totalAVencer += titulo.ValorEmAberto;
                _totalGeralAVencer += titulo.ValorEmAberto;
            }
        }

        /// <summary>
        /// The date subtotals restart at each due-date header, before that group's rows are added.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _totalVencido = 0;
            _totalAVencer = 0;
        }

        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The n2 format follows the current culture and prints two decimals with group
            // separators, so 1234.5 becomes 1,234.50 or 1.234,50.
            lblTotalVencido.Text = _totalVencido.ToString("n2");
            lblTotalAVencer.Text = _totalAVencer.ToString("n2");
        }

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This runs once, after all rows, so the sums hold the amount of every detail row.
            lblTotalGeralVencido.Text = _totalGeralVencido.ToString("n2");
            lblTotalGeralAVencer.Text = _totalGeralAVencer.ToString("n2");
            // The grand total is overdue plus not yet due, so 150.00 + 50.00 prints 200.00.
            lblTotalGeral.Text = (_totalGeralVencido + _totalGeralAVencer).ToString("n2");
        }

        private void GroupFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This runs at the end of each branch group, after all of that branch's rows have been
            // added.
            txtTotalVencidoFilial.Text = _totalFilialVencido.ToString("n2");
            txtTotalAVencerFilial.Text = _totalFilialAVencer.ToString("n2");

            // Reset only after the labels are written, because resetting first would print zeros
            // for this branch.
            _totalFilialVencido = 0;
            _totalFilialAVencer = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container holds bindingSource1, so disposing it also releases the binding
                // source.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives regular Consolas at the given point size, which most labels use so they share one
        /// monospaced look.
        /// </summary>
        private static DXFont FonteNormal(float tamanho)
        {
            return new DXFont("Consolas", tamanho, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        }

        /// <summary>
        /// Sizes are in tenths of a millimetre at 254 Dpi, so the 2970 by 2100 A4 page, less its
        /// 140 left and right margins, leaves 2690, the width of every full-page line. GroupHeader2
        /// (Level 1, FilialId ascending) is the outer group and GroupHeader1 (DataVencimento, no
        /// sort) is the inner one. Because the inner group is not sorted, rows with equal due dates
        /// form one group only when they are adjacent in the data. lblTotalDeRegistros counts
        /// NumeroTitulo over the whole report.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            XRSummary xrSummary1 = new XRSummary();
            this.Detail = new DetailBand();
            this.lblAtraso = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.XrPageInfo1 = new XRPageInfo();
            this.XrLabel1 = new XRLabel();
            this.XrPageInfo2 = new XRPageInfo();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.lblTotalGeral = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.lblTotalGeralVencido = new XRLabel();
            this.lblTotalGeralAVencer = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.lblTotalDeRegistros = new XRLabel();
            this.XrLabel3 = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.lblFiltro = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.picLogotipo = new XRPictureBox();
            this.lblFilial = new XRLabel();
            this.XrLabel2 = new XRLabel();
            this.XrLine1 = new XRLine();
            this.XrLine2 = new XRLine();
            this.XrLabel4 = new XRLabel();
            this.XrLabel8 = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.xrLine3 = new XRLine();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLabel35 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.lblTotalAVencer = new XRLabel();
            this.lblTotalVencido = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLine6 = new XRLine();
            this.xrLine5 = new XRLine();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrLabel7 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.GroupFooter2 = new GroupFooterBand();
            this.txtTotalAVencerFilial = new XRLabel();
            this.txtTotalVencidoFilial = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel37 = new XRLabel();
            this.xrLine7 = new XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lblAtraso,
            this.xrLabel20,
            this.xrLabel18,
            this.xrLabel16,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel6,
            this.xrLabel13});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 36.00021F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblAtraso
            // 
            this.lblAtraso.CanGrow = false;
            this.lblAtraso.Dpi = 254F;
            this.lblAtraso.Font = FonteNormal(8.25F);
            this.lblAtraso.LocationFloat = new PointFloat(2275.487F, 0F);
            this.lblAtraso.Name = "lblAtraso";
            this.lblAtraso.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAtraso.SizeF = new SizeF(171.9792F, 36.00002F);
            this.lblAtraso.StylePriority.UseFont = false;
            this.lblAtraso.StylePriority.UseTextAlignment = false;
            this.lblAtraso.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel20
            // 
            this.xrLabel20.CanGrow = false;
            this.xrLabel20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ValorEmAberto", "{0:n2}")});
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = FonteNormal(8.25F);
            this.xrLabel20.LocationFloat = new PointFloat(2447.466F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new SizeF(242.5344F, 35.99995F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.CanGrow = false;
            this.xrLabel18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "NotaFiscal")});
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = FonteNormal(8.25F);
            this.xrLabel18.LocationFloat = new PointFloat(2006.751F, 0.0001076592F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new SizeF(268.736F, 35.99995F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "xrLabel18";
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DescricaoParcela")});
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = FonteNormal(8.25F);
            this.xrLabel16.LocationFloat = new PointFloat(1847.744F, 0.0001076592F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new SizeF(159.0071F, 35.99995F);
            this.xrLabel16.StylePriority.UseFont = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "NumeroTitulo")});
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = FonteNormal(8.25F);
            this.xrLabel15.LocationFloat = new PointFloat(1477.062F, 0.0002153185F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new SizeF(370.6815F, 35.99995F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "xrLabel15";
            // 
            // xrLabel14
            // 
            this.xrLabel14.CanGrow = false;
            this.xrLabel14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Pessoa.RazaoSocial")});
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = FonteNormal(8.25F);
            this.xrLabel14.LocationFloat = new PointFloat(211.6667F, 0.0002153185F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new SizeF(1036.09F, 35.99995F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "xrLabel14";
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Pessoa.PessoaId")});
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = FonteNormal(8.25F);
            this.xrLabel6.LocationFloat = new PointFloat(111.125F, 0.0002153185F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new SizeF(100.5417F, 36F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "xrLabel6";
            // 
            // xrLabel13
            // 
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DataEmissao")});
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = FonteNormal(8.25F);
            this.xrLabel13.LocationFloat = new PointFloat(1247.757F, 0.0002153185F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new SizeF(229.3055F, 35.99995F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "xrLabel13";
            this.xrLabel13.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 120F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.XrPageInfo1,
            this.XrLabel1,
            this.XrPageInfo2});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 120F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // XrPageInfo1
            // 
            this.XrPageInfo1.Dpi = 254F;
            this.XrPageInfo1.Font = new DXFont("Consolas", 8F);
            this.XrPageInfo1.LocationFloat = new PointFloat(2587.696F, 0F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo1.PageInfo = PageInfo.Number;
            this.XrPageInfo1.SizeF = new SizeF(102.3054F, 42F);
            this.XrPageInfo1.StylePriority.UseFont = false;
            this.XrPageInfo1.StylePriority.UseTextAlignment = false;
            this.XrPageInfo1.TextAlignment = TextAlignment.TopRight;
            this.XrPageInfo1.TextFormatString = "{0:0000}";
            // 
            // XrLabel1
            // 
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new DXFont("Consolas", 8F);
            this.XrLabel1.LocationFloat = new PointFloat(2460.697F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new SizeF(127F, 42F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.StylePriority.UseTextAlignment = false;
            this.XrLabel1.Text = "Pág.:";
            this.XrLabel1.TextAlignment = TextAlignment.TopRight;
            // 
            // XrPageInfo2
            // 
            this.XrPageInfo2.Dpi = 254F;
            this.XrPageInfo2.Font = new DXFont("Consolas", 8F);
            this.XrPageInfo2.LocationFloat = new PointFloat(2460.696F, 42.00002F);
            this.XrPageInfo2.Name = "XrPageInfo2";
            this.XrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo2.PageInfo = PageInfo.DateTime;
            this.XrPageInfo2.SizeF = new SizeF(229.3047F, 42F);
            this.XrPageInfo2.StylePriority.UseFont = false;
            this.XrPageInfo2.StylePriority.UseTextAlignment = false;
            this.XrPageInfo2.TextAlignment = TextAlignment.TopRight;
            this.XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.lblTotalGeral,
            this.xrLabel42,
            this.xrLabel41,
            this.xrLabel40,
            this.lblTotalGeralVencido,
            this.lblTotalGeralAVencer,
            this.xrLabel22,
            this.lblTotalDeRegistros,
            this.XrLabel3});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 193.7848F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.BeforePrint += new BeforePrintEventHandler(this.ReportFooter_BeforePrint);
            // 
            // lblTotalGeral
            // 
            this.lblTotalGeral.Dpi = 254F;
            this.lblTotalGeral.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.lblTotalGeral.LocationFloat = new PointFloat(2437F, 134.2952F);
            this.lblTotalGeral.Name = "lblTotalGeral";
            this.lblTotalGeral.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalGeral.SizeF = new SizeF(253.0002F, 36F);
            this.lblTotalGeral.StylePriority.UseFont = false;
            this.lblTotalGeral.StylePriority.UseTextAlignment = false;
            this.lblTotalGeral.Text = "0,00";
            this.lblTotalGeral.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel42
            // 
            this.xrLabel42.Dpi = 254F;
            this.xrLabel42.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel42.LocationFloat = new PointFloat(2276.486F, 134.2952F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel42.SizeF = new SizeF(160.5134F, 36.00002F);
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.Text = "TOTAL:";
            // 
            // xrLabel41
            // 
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = FonteNormal(8.25F);
            this.xrLabel41.LocationFloat = new PointFloat(2275.487F, 98.29514F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new SizeF(160.5134F, 36.00002F);
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.Text = "A VENCER:";
            // 
            // xrLabel40
            // 
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = FonteNormal(8.25F);
            this.xrLabel40.LocationFloat = new PointFloat(2276.486F, 62.29508F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel40.SizeF = new SizeF(159.5137F, 36.00002F);
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.Text = "VENCIDO:";
            // 
            // lblTotalGeralVencido
            // 
            this.lblTotalGeralVencido.Dpi = 254F;
            this.lblTotalGeralVencido.Font = FonteNormal(8.25F);
            this.lblTotalGeralVencido.LocationFloat = new PointFloat(2436F, 62.29508F);
            this.lblTotalGeralVencido.Name = "lblTotalGeralVencido";
            this.lblTotalGeralVencido.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalGeralVencido.SizeF = new SizeF(254F, 36.00003F);
            this.lblTotalGeralVencido.StylePriority.UseFont = false;
            this.lblTotalGeralVencido.StylePriority.UseTextAlignment = false;
            this.lblTotalGeralVencido.Text = "0,00";
            this.lblTotalGeralVencido.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTotalGeralAVencer
            // 
            this.lblTotalGeralAVencer.Dpi = 254F;
            this.lblTotalGeralAVencer.Font = FonteNormal(8.25F);
            this.lblTotalGeralAVencer.LocationFloat = new PointFloat(2436F, 98.29514F);
            this.lblTotalGeralAVencer.Name = "lblTotalGeralAVencer";
            this.lblTotalGeralAVencer.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalGeralAVencer.SizeF = new SizeF(254F, 36.00002F);
            this.lblTotalGeralAVencer.StylePriority.UseFont = false;
            this.lblTotalGeralAVencer.StylePriority.UseTextAlignment = false;
            this.lblTotalGeralAVencer.Text = "0,00";
            this.lblTotalGeralAVencer.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = BorderSide.Bottom;
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel22.LocationFloat = new PointFloat(2275.487F, 13.8333F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new SizeF(414.5139F, 36.00002F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "TOTAIS:";
            // 
            // lblTotalDeRegistros
            // 
            this.lblTotalDeRegistros.Dpi = 254F;
            this.lblTotalDeRegistros.Font = FonteNormal(8.25F);
            this.lblTotalDeRegistros.LocationFloat = new PointFloat(341.6805F, 13.83346F);
            this.lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            this.lblTotalDeRegistros.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalDeRegistros.SizeF = new SizeF(227.7083F, 53.00001F);
            this.lblTotalDeRegistros.StylePriority.UseFont = false;
            xrSummary1.Func = SummaryFunc.Count;
            xrSummary1.Running = SummaryRunning.Report;
            this.lblTotalDeRegistros.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumeroTitulo") });
            this.lblTotalDeRegistros.Summary = xrSummary1;
            this.lblTotalDeRegistros.Text = "999999";
            // 
            // XrLabel3
            // 
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = FonteNormal(8.25F);
            this.XrLabel3.LocationFloat = new PointFloat(3.7291F, 13.83346F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel3.SizeF = new SizeF(337.9514F, 53.00002F);
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.Text = "Total de registros.:";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblFiltro,
            this.xrLabel28,
            this.xrLabel30,
            this.xrLabel29,
            this.xrLabel26,
            this.xrLabel25,
            this.xrLabel5,
            this.picLogotipo,
            this.lblFilial,
            this.XrLabel2,
            this.XrLine1,
            this.XrLine2,
            this.XrLabel4,
            this.XrLabel8});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 284.632F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblFiltro
            // 
            this.lblFiltro.Dpi = 254F;
            this.lblFiltro.Font = FonteNormal(9.75F);
            this.lblFiltro.LocationFloat = new PointFloat(154.5416F, 116.5833F);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFiltro.SizeF = new SizeF(2301.063F, 89.99999F);
            this.lblFiltro.StylePriority.UseFont = false;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = FonteNormal(8.25F);
            this.xrLabel28.LocationFloat = new PointFloat(2276.486F, 233.2293F);
            this.xrLabel28.Multiline = true;
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new SizeF(170.9805F, 36.00003F);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "ATRASO";
            this.xrLabel28.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel30
            // 
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = FonteNormal(8.25F);
            this.xrLabel30.LocationFloat = new PointFloat(1847.744F, 233.2293F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new SizeF(159.0074F, 36.00002F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.Text = "PARCELA";
            // 
            // xrLabel29
            // 
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = FonteNormal(8.25F);
            this.xrLabel29.LocationFloat = new PointFloat(2447.466F, 232.6042F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new SizeF(242.5347F, 36.00002F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "VALOR";
            this.xrLabel29.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = FonteNormal(8.25F);
            this.xrLabel26.LocationFloat = new PointFloat(1477.063F, 232.6042F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new SizeF(370.6808F, 36.00002F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = "Nº DO TÍTULO";
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = FonteNormal(8.25F);
            this.xrLabel25.LocationFloat = new PointFloat(1247.757F, 233.2293F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new SizeF(229.3057F, 36.00002F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.Text = "DATA EMISSÃO";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = FonteNormal(9.75F);
            this.xrLabel5.LocationFloat = new PointFloat(3.729099F, 116.5833F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new SizeF(150.8125F, 41.99998F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "FILTRO:";
            // 
            // picLogotipo
            // 
            this.picLogotipo.Dpi = 254F;
            this.picLogotipo.ImageAlignment = ImageAlignment.TopLeft;
            this.picLogotipo.LocationFloat = new PointFloat(2470F, 0.0001211166F);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new SizeF(220F, 220F);
            this.picLogotipo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // lblFilial
            // 
            this.lblFilial.CanGrow = false;
            this.lblFilial.Dpi = 254F;
            this.lblFilial.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            this.lblFilial.LocationFloat = new PointFloat(3.729099F, 0F);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFilial.SizeF = new SizeF(2182.646F, 53F);
            this.lblFilial.StylePriority.UseFont = false;
            this.lblFilial.Text = "<< FILIAL >>";
            // 
            // XrLabel2
            // 
            this.XrLabel2.CanGrow = false;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            this.XrLabel2.LocationFloat = new PointFloat(3.729099F, 53F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel2.SizeF = new SizeF(2182.646F, 53F);
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.Text = "CONTAS A RECEBER";
            // 
            // XrLine1
            // 
            this.XrLine1.Dpi = 254F;
            this.XrLine1.LineWidth = 2F;
            this.XrLine1.LocationFloat = new PointFloat(0F, 220.0001F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new SizeF(2690F, 13.22917F);
            // 
            // XrLine2
            // 
            this.XrLine2.Dpi = 254F;
            this.XrLine2.LineWidth = 2F;
            this.XrLine2.LocationFloat = new PointFloat(0F, 268.6042F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new SizeF(2690F, 13.22917F);
            // 
            // XrLabel4
            // 
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = FonteNormal(8.25F);
            this.XrLabel4.LocationFloat = new PointFloat(111.125F, 232.6042F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel4.SizeF = new SizeF(1136.632F, 36.00002F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "PESSOA";
            // 
            // XrLabel8
            // 
            this.XrLabel8.Dpi = 254F;
            this.XrLabel8.Font = FonteNormal(8.25F);
            this.XrLabel8.LocationFloat = new PointFloat(2006.751F, 233.2293F);
            this.XrLabel8.Name = "XrLabel8";
            this.XrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel8.SizeF = new SizeF(268.736F, 36.00002F);
            this.XrLabel8.StylePriority.UseFont = false;
            this.XrLabel8.Text = "NOTA FISCAL";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrLine3});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineWidth = 2F;
            this.xrLine3.LocationFloat = new PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(2690F, 13.22917F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrLabel35,
            this.xrLabel33});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("DataVencimento", XRColumnSortOrder.None)});
            this.GroupHeader1.HeightF = 73.94445F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
            // 
            // xrLabel35
            // 
            this.xrLabel35.BackColor = Color.Gainsboro;
            this.xrLabel35.Borders = BorderSide.None;
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = FonteNormal(8.25F);
            this.xrLabel35.ForeColor = Color.Black;
            this.xrLabel35.LocationFloat = new PointFloat(0.0002153185F, 15.96554F);
            this.xrLabel35.Multiline = true;
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new SizeF(194.0282F, 40F);
            this.xrLabel35.StylePriority.UseBackColor = false;
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseForeColor = false;
            this.xrLabel35.Text = "VENCIMENTO:";
            // 
            // xrLabel33
            // 
            this.xrLabel33.BackColor = Color.Gainsboro;
            this.xrLabel33.CanGrow = false;
            this.xrLabel33.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DataVencimento", "{0:dd/MM/yyyy}")});
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = FonteNormal(8.25F);
            this.xrLabel33.LocationFloat = new PointFloat(194.0284F, 15.96554F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new SizeF(315.3608F, 40.00003F);
            this.xrLabel33.StylePriority.UseBackColor = false;
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "xrLabel19";
            this.xrLabel33.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.lblTotalAVencer,
            this.lblTotalVencido,
            this.xrLabel32,
            this.xrLabel21,
            this.xrLabel10,
            this.xrLine6,
            this.xrLine5});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.HeightF = 70.58333F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.BeforePrint += new BeforePrintEventHandler(this.GroupFooter1_BeforePrint);
            // 
            // lblTotalAVencer
            // 
            this.lblTotalAVencer.Dpi = 254F;
            this.lblTotalAVencer.Font = FonteNormal(8.25F);
            this.lblTotalAVencer.LocationFloat = new PointFloat(1389.014F, 18.37485F);
            this.lblTotalAVencer.Name = "lblTotalAVencer";
            this.lblTotalAVencer.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalAVencer.SizeF = new SizeF(255F, 36.00002F);
            this.lblTotalAVencer.StylePriority.UseFont = false;
            this.lblTotalAVencer.StylePriority.UseTextAlignment = false;
            this.lblTotalAVencer.Text = "0,00";
            this.lblTotalAVencer.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTotalVencido
            // 
            this.lblTotalVencido.Dpi = 254F;
            this.lblTotalVencido.Font = FonteNormal(8.25F);
            this.lblTotalVencido.LocationFloat = new PointFloat(785.7639F, 18.37495F);
            this.lblTotalVencido.Name = "lblTotalVencido";
            this.lblTotalVencido.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalVencido.SizeF = new SizeF(255F, 36.00002F);
            this.lblTotalVencido.StylePriority.UseFont = false;
            this.lblTotalVencido.StylePriority.UseTextAlignment = false;
            this.lblTotalVencido.Text = "0,00";
            this.lblTotalVencido.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = FonteNormal(8.25F);
            this.xrLabel32.LocationFloat = new PointFloat(1209.098F, 18.37495F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new SizeF(179.9166F, 36.00002F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.Text = "A VENCER:";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = FonteNormal(8.25F);
            this.xrLabel21.LocationFloat = new PointFloat(625.2499F, 18.37495F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new SizeF(160.514F, 36.00002F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.Text = "VENCIDO:";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new DXFont("Consolas", 8.25F);
            this.xrLabel10.LocationFloat = new PointFloat(111.125F, 18.37495F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new SizeF(327.236F, 36.00002F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "TOTAL DESTA DATA:";
            // 
            // xrLine6
            // 
            this.xrLine6.Dpi = 254F;
            this.xrLine6.LineStyle = DXDashStyle.Dash;
            this.xrLine6.LocationFloat = new PointFloat(0F, 60F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new SizeF(2690F, 10.58333F);
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LineStyle = DXDashStyle.Dash;
            this.xrLine5.LocationFloat = new PointFloat(0.0002153185F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new SizeF(2690F, 10.58333F);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(TituloDto);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrLabel7,
            this.xrLabel9,
            this.xrLabel11,
            this.xrLabel12});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.GroupFields.AddRange(new GroupField[] {
            new GroupField("FilialId", XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 60.1111F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = Color.LightGray;
            this.xrLabel7.Borders = BorderSide.None;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = FonteNormal(8.25F);
            this.xrLabel7.ForeColor = Color.Black;
            this.xrLabel7.LocationFloat = new PointFloat(0.0002422333F, 10.58333F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new SizeF(142.8754F, 40F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.Text = "FILIAL:";
            // 
            // xrLabel9
            // 
            this.xrLabel9.BackColor = Color.LightGray;
            this.xrLabel9.Borders = BorderSide.None;
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "FilialId")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = FonteNormal(8.25F);
            this.xrLabel9.ForeColor = Color.Black;
            this.xrLabel9.LocationFloat = new PointFloat(142.8752F, 10.58333F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new SizeF(60F, 40F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.TextFormatString = "{0:00}";
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = Color.LightGray;
            this.xrLabel11.Borders = BorderSide.None;
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "FilialRazaoSocial")});
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = FonteNormal(8.25F);
            this.xrLabel11.ForeColor = Color.Black;
            this.xrLabel11.LocationFloat = new PointFloat(228.4508F, 10.58333F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new SizeF(2461.549F, 40F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.TextFormatString = "{0:00}";
            // 
            // xrLabel12
            // 
            this.xrLabel12.BackColor = Color.LightGray;
            this.xrLabel12.Borders = BorderSide.None;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = FonteNormal(8.25F);
            this.xrLabel12.ForeColor = Color.Black;
            this.xrLabel12.LocationFloat = new PointFloat(202.8753F, 10.58333F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new SizeF(25.57552F, 40F);
            this.xrLabel12.StylePriority.UseBackColor = false;
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseForeColor = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "-";
            this.xrLabel12.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new XRControl[] {
            this.txtTotalAVencerFilial,
            this.txtTotalVencidoFilial,
            this.xrLabel34,
            this.xrLabel23,
            this.xrLabel37,
            this.xrLine7});
            this.GroupFooter2.Dpi = 254F;
            this.GroupFooter2.HeightF = 58.58333F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.BeforePrint += new BeforePrintEventHandler(this.GroupFooter2_BeforePrint);
            // 
            // txtTotalAVencerFilial
            // 
            this.txtTotalAVencerFilial.BackColor = Color.LightGray;
            this.txtTotalAVencerFilial.Dpi = 254F;
            this.txtTotalAVencerFilial.Font = FonteNormal(8.25F);
            this.txtTotalAVencerFilial.ForeColor = Color.Black;
            this.txtTotalAVencerFilial.LocationFloat = new PointFloat(1389.015F, 9.583286F);
            this.txtTotalAVencerFilial.Name = "txtTotalAVencerFilial";
            this.txtTotalAVencerFilial.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTotalAVencerFilial.SizeF = new SizeF(255F, 36.00002F);
            this.txtTotalAVencerFilial.StylePriority.UseBackColor = false;
            this.txtTotalAVencerFilial.StylePriority.UseFont = false;
            this.txtTotalAVencerFilial.StylePriority.UseForeColor = false;
            this.txtTotalAVencerFilial.StylePriority.UseTextAlignment = false;
            this.txtTotalAVencerFilial.Text = "0,00";
            this.txtTotalAVencerFilial.TextAlignment = TextAlignment.TopRight;
            // 
            // txtTotalVencidoFilial
            // 
            this.txtTotalVencidoFilial.BackColor = Color.LightGray;
            this.txtTotalVencidoFilial.Dpi = 254F;
            this.txtTotalVencidoFilial.Font = FonteNormal(8.25F);
            this.txtTotalVencidoFilial.ForeColor = Color.Black;
            this.txtTotalVencidoFilial.LocationFloat = new PointFloat(785.764F, 9.583286F);
            this.txtTotalVencidoFilial.Name = "txtTotalVencidoFilial";
            this.txtTotalVencidoFilial.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTotalVencidoFilial.SizeF = new SizeF(255F, 36.00002F);
            this.txtTotalVencidoFilial.StylePriority.UseBackColor = false;
            this.txtTotalVencidoFilial.StylePriority.UseFont = false;
            this.txtTotalVencidoFilial.StylePriority.UseForeColor = false;
            this.txtTotalVencidoFilial.StylePriority.UseTextAlignment = false;
            this.txtTotalVencidoFilial.Text = "0,00";
            this.txtTotalVencidoFilial.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel34
            // 
            this.xrLabel34.BackColor = Color.LightGray;
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = FonteNormal(8.25F);
            this.xrLabel34.ForeColor = Color.Black;
            this.xrLabel34.LocationFloat = new PointFloat(1209.098F, 9.583286F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new SizeF(179.9166F, 36.00002F);
            this.xrLabel34.StylePriority.UseBackColor = false;
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.StylePriority.UseForeColor = false;
            this.xrLabel34.Text = "A VENCER:";
            // 
            // xrLabel23
            // 
            this.xrLabel23.BackColor = Color.LightGray;
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = FonteNormal(8.25F);
            this.xrLabel23.ForeColor = Color.Black;
            this.xrLabel23.LocationFloat = new PointFloat(625.25F, 9.583286F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new SizeF(160.514F, 36.00002F);
            this.xrLabel23.StylePriority.UseBackColor = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseForeColor = false;
            this.xrLabel23.Text = "VENCIDO:";
            // 
            // xrLabel37
            // 
            this.xrLabel37.BackColor = Color.LightGray;
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new DXFont("Consolas", 8.25F);
            this.xrLabel37.ForeColor = Color.Black;
            this.xrLabel37.LocationFloat = new PointFloat(111.125F, 9.583286F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new SizeF(327.236F, 36.00002F);
            this.xrLabel37.StylePriority.UseBackColor = false;
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UseForeColor = false;
            this.xrLabel37.Text = "TOTAL DESTA FILIAL:";
            // 
            // xrLine7
            // 
            this.xrLine7.Dpi = 254F;
            this.xrLine7.LineWidth = 2F;
            this.xrLine7.LocationFloat = new PointFloat(0F, 48F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new SizeF(2690F, 10.58333F);
            // 
            // ReportContaReceberAbertoPorData
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new DXMargins(140F, 140F, 120F, 120F);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DXPaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
