/*
 * Builds a landscape A4 DevExpress report that lists members, one two-line detail row per
 * MembroDto record. The page header holds the organization name, title, filter captions, column
 * headings and logo. The constructor first runs InitializeComponent, which creates every band and
 * control and binds the detail labels to MembroDto field names. It then puts in the caller's logo
 * and organization name. The report footer counts the rows, the bottom margin shows the page
 * number and date, and Dispose releases the container that owns the binding source.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Convencao.Dto;

namespace ELLEVIO.UI.Convencao.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Drawing;
    using DevExpress.Drawing.Printing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public class ReportMembros : XtraReport
    {
        private IContainer components;
        /// <summary>
        /// Each row is two 42-unit lines plus a separator at 84, so 94 in total. KeepTogether stops
        /// a row's two lines from splitting across pages.
        /// </summary>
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
        internal XRLabel XrLabel8;
        /// <summary>
        /// Starts with the image stored in the report resources until the constructor sets the
        /// caller's image.
        /// </summary>
        private XRPictureBox picLogotipo;
        internal XRLabel XrLabel6;
        /// <summary>
        /// The design text "999999" is replaced by a count of MembroId values that runs over the
        /// whole report.
        /// </summary>
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        /// <summary>
        /// The filter and order captions keep their @ placeholders as typed; they are internal so
        /// assembly code can set them.
        /// </summary>
        internal XRLabel lblFiltroCargo;
        internal XRLabel lblFiltroIgreja;
        /// <summary>
        /// Only gives MembroDto's type as the schema for the bindings.
        /// </summary>
        private BindingSource bindingSource1;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel23;
        internal XRLine xrLine4;
        internal XRLabel lblOrdem;
        internal XRLabel lblFiltroSituacao;
        internal XRLabel lblFiltroCidade;
        internal XRLabel lblFiltroCampo;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel7;

        // Construtor parametrizado
        public ReportMembros(Image logotipo, string organizacao)
        {
            // This must run first, because the picture box and labels stay null until it creates
            // them.
            InitializeComponent();

            // This replaces the logo loaded from the report resources.
            picLogotipo.Image = logotipo;
            // The label cannot grow, so a long name stays within its single 53-unit line.
            lblNomeIgreja.Text = organizacao;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so it is disposed with the report.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each call builds a new font, so no two controls share an instance. Consolas is
        /// fixed-width, which keeps the "{0:0000}" codes aligned.
        /// </summary>
        private static DXFont FonteRegular(float tamanho)
        {
            return new DXFont("Consolas", tamanho, DXFontStyle.Regular, DXGraphicsUnit.Point,
                new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        }

        /// <summary>
        /// Units are tenths of a millimetre (Dpi 254). Landscape A4 is 2970 wide, and the 140 + 140
        /// side margins leave 2690. Every full-width line and row of columns ends at 2690. The
        /// footer total counts detail rows across the whole report.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            XRSummary xrSummary1 = new XRSummary();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportMembros));
            this.Detail = new DetailBand();
            this.xrLabel5 = new XRLabel();
            this.xrLine4 = new XRLine();
            this.xrLabel16 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.XrLabel6 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.lblTotalDeRegistros = new XRLabel();
            this.XrLabel3 = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xrLabel7 = new XRLabel();
            this.lblFiltroCidade = new XRLabel();
            this.lblFiltroCampo = new XRLabel();
            this.lblOrdem = new XRLabel();
            this.lblFiltroSituacao = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.lblFiltroCargo = new XRLabel();
            this.lblFiltroIgreja = new XRLabel();
            this.picLogotipo = new XRPictureBox();
            this.lblNomeIgreja = new XRLabel();
            this.XrPageInfo1 = new XRPageInfo();
            this.XrLabel1 = new XRLabel();
            this.XrLabel2 = new XRLabel();
            this.XrPageInfo2 = new XRPageInfo();
            this.XrLine1 = new XRLine();
            this.XrLine2 = new XRLine();
            this.XrLabel4 = new XRLabel();
            this.XrLabel10 = new XRLabel();
            this.XrLabel8 = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.xrLine3 = new XRLine();
            this.bindingSource1 = new BindingSource(this.components);
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrLabel5,
                this.xrLine4,
                this.xrLabel16,
                this.xrLabel15,
                this.xrLabel14,
                this.xrLabel13,
                this.xrLabel12,
                this.xrLabel9,
                this.XrLabel6});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 94.00004F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            //
            // xrLabel5
            //
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RegistroRalvavex", "{0:0000}")});
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = FonteRegular(9.75F);
            this.xrLabel5.LocationFloat = new PointFloat(134.9376F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new SizeF(120.8264F, 42F);
            this.xrLabel5.StylePriority.UseFont = false;
            //
            // xrLine4
            //
            this.xrLine4.Dpi = 254F;
            this.xrLine4.ForeColor = Color.DimGray;
            this.xrLine4.LocationFloat = new PointFloat(0F, 84.00004F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new SizeF(2690F, 10F);
            this.xrLine4.StylePriority.UseForeColor = false;
            //
            // xrLabel16
            //
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "TelefoneCelular")});
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = FonteRegular(9.75F);
            this.xrLabel16.LocationFloat = new PointFloat(1996.854F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new SizeF(349.25F, 42F);
            this.xrLabel16.StylePriority.UseFont = false;
            //
            // xrLabel15
            //
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Nome")});
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = FonteRegular(9.75F);
            this.xrLabel15.LocationFloat = new PointFloat(255.7641F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new SizeF(1279.02F, 42F);
            this.xrLabel15.StylePriority.UseFont = false;
            //
            // xrLabel14
            //
            this.xrLabel14.CanGrow = false;
            this.xrLabel14.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "TelefoneResidencial")});
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = FonteRegular(9.75F);
            this.xrLabel14.LocationFloat = new PointFloat(2359.271F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new SizeF(330.7292F, 42F);
            this.xrLabel14.StylePriority.UseFont = false;
            //
            // xrLabel13
            //
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "IgrejaRazaoSocial")});
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = FonteRegular(9.75F);
            this.xrLabel13.LocationFloat = new PointFloat(0F, 42.00002F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new SizeF(1448.354F, 42F);
            this.xrLabel13.StylePriority.UseFont = false;
            //
            // xrLabel12
            //
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Cargo")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = FonteRegular(9.75F);
            this.xrLabel12.LocationFloat = new PointFloat(1546.43F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new SizeF(434.7988F, 42F);
            this.xrLabel12.StylePriority.UseFont = false;
            //
            // xrLabel9
            //
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Endereco")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = FonteRegular(9.75F);
            this.xrLabel9.LocationFloat = new PointFloat(1460F, 42.00002F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new SizeF(1230F, 42F);
            this.xrLabel9.StylePriority.UseFont = false;
            //
            // XrLabel6
            //
            this.XrLabel6.CanGrow = false;
            this.XrLabel6.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "MembroId", "{0:0000}")});
            this.XrLabel6.Dpi = 254F;
            this.XrLabel6.Font = FonteRegular(9.75F);
            this.XrLabel6.LocationFloat = new PointFloat(0F, 0F);
            this.XrLabel6.Name = "XrLabel6";
            this.XrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel6.SizeF = new SizeF(134.9376F, 42F);
            this.XrLabel6.StylePriority.UseFont = false;
            //
            // TopMargin
            //
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 180F;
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
            this.BottomMargin.HeightF = 180F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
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
                this.lblTotalDeRegistros,
                this.XrLabel3});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 110F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            //
            // lblTotalDeRegistros
            //
            this.lblTotalDeRegistros.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "MembroId")});
            this.lblTotalDeRegistros.Dpi = 254F;
            this.lblTotalDeRegistros.Font = new DXFont("Consolas", 10F);
            this.lblTotalDeRegistros.LocationFloat = new PointFloat(419.2917F, 34.99996F);
            this.lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            this.lblTotalDeRegistros.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalDeRegistros.SizeF = new SizeF(227.7083F, 53.00001F);
            this.lblTotalDeRegistros.StylePriority.UseFont = false;
            xrSummary1.Func = SummaryFunc.Count;
            xrSummary1.Running = SummaryRunning.Report;
            this.lblTotalDeRegistros.Summary = xrSummary1;
            this.lblTotalDeRegistros.Text = "999999";
            //
            // XrLabel3
            //
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = new DXFont("Consolas", 10F);
            this.XrLabel3.LocationFloat = new PointFloat(3.729181F, 35F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel3.SizeF = new SizeF(415.5625F, 53.00001F);
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.Text = "Total de registros.:";
            //
            // PageHeader
            //
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xrLabel7,
                this.lblFiltroCidade,
                this.lblFiltroCampo,
                this.lblOrdem,
                this.lblFiltroSituacao,
                this.xrLabel23,
                this.xrLabel22,
                this.xrLabel20,
                this.xrLabel17,
                this.lblFiltroCargo,
                this.lblFiltroIgreja,
                this.picLogotipo,
                this.lblNomeIgreja,
                this.XrLabel2,
                this.XrLine1,
                this.XrLine2,
                this.XrLabel4,
                this.XrLabel10,
                this.XrLabel8});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 330F;
            this.PageHeader.Name = "PageHeader";
            //
            // xrLabel7
            //
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = FonteRegular(9.75F);
            this.xrLabel7.LocationFloat = new PointFloat(134.9377F, 232.6042F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new SizeF(120.8264F, 41.99994F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "RALVAVEX";
            //
            // lblFiltroCidade
            //
            this.lblFiltroCidade.Dpi = 254F;
            this.lblFiltroCidade.Font = FonteRegular(9.75F);
            this.lblFiltroCidade.LocationFloat = new PointFloat(3.72938F, 158.5833F);
            this.lblFiltroCidade.Name = "lblFiltroCidade";
            this.lblFiltroCidade.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFiltroCidade.SizeF = new SizeF(834.5203F, 42F);
            this.lblFiltroCidade.StylePriority.UseFont = false;
            this.lblFiltroCidade.Text = "Cidade: @cidade";
            //
            // lblFiltroCampo
            //
            this.lblFiltroCampo.Dpi = 254F;
            this.lblFiltroCampo.Font = FonteRegular(9.75F);
            this.lblFiltroCampo.LocationFloat = new PointFloat(3.729181F, 116.5833F);
            this.lblFiltroCampo.Name = "lblFiltroCampo";
            this.lblFiltroCampo.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFiltroCampo.SizeF = new SizeF(1210.229F, 41.99999F);
            this.lblFiltroCampo.StylePriority.UseFont = false;
            this.lblFiltroCampo.Text = "Campo: @campo";
            //
            // lblOrdem
            //
            this.lblOrdem.Dpi = 254F;
            this.lblOrdem.Font = FonteRegular(9.75F);
            this.lblOrdem.LocationFloat = new PointFloat(1900.042F, 158.5833F);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblOrdem.SizeF = new SizeF(555.5625F, 41.99998F);
            this.lblOrdem.StylePriority.UseFont = false;
            this.lblOrdem.Text = "Ordem: @ordem";
            //
            // lblFiltroSituacao
            //
            this.lblFiltroSituacao.Dpi = 254F;
            this.lblFiltroSituacao.Font = FonteRegular(9.75F);
            this.lblFiltroSituacao.LocationFloat = new PointFloat(1368.229F, 158.5833F);
            this.lblFiltroSituacao.Name = "lblFiltroSituacao";
            this.lblFiltroSituacao.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFiltroSituacao.SizeF = new SizeF(531.8127F, 41.99995F);
            this.lblFiltroSituacao.StylePriority.UseFont = false;
            this.lblFiltroSituacao.Text = "Situação: @situacao";
            //
            // xrLabel23
            //
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = FonteRegular(9.75F);
            this.xrLabel23.LocationFloat = new PointFloat(2359.271F, 233F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new SizeF(330.7292F, 41.99995F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "Tel. residencial";
            //
            // xrLabel22
            //
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = FonteRegular(9.75F);
            this.xrLabel22.LocationFloat = new PointFloat(1460F, 278F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new SizeF(1230F, 41.99994F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "Endereço";
            //
            // xrLabel20
            //
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = FonteRegular(9.75F);
            this.xrLabel20.LocationFloat = new PointFloat(0F, 278F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new SizeF(1448.354F, 41.99994F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "Igreja";
            //
            // xrLabel17
            //
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = FonteRegular(9.75F);
            this.xrLabel17.LocationFloat = new PointFloat(1996.854F, 233F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new SizeF(203.7292F, 41.99997F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "Celular";
            //
            // lblFiltroCargo
            //
            this.lblFiltroCargo.Dpi = 254F;
            this.lblFiltroCargo.Font = FonteRegular(9.75F);
            this.lblFiltroCargo.LocationFloat = new PointFloat(857.5832F, 158.5833F);
            this.lblFiltroCargo.Name = "lblFiltroCargo";
            this.lblFiltroCargo.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFiltroCargo.SizeF = new SizeF(510.6454F, 41.99998F);
            this.lblFiltroCargo.StylePriority.UseFont = false;
            this.lblFiltroCargo.Text = "Cargo: @cargo";
            //
            // lblFiltroIgreja
            //
            this.lblFiltroIgreja.Dpi = 254F;
            this.lblFiltroIgreja.Font = FonteRegular(9.75F);
            this.lblFiltroIgreja.LocationFloat = new PointFloat(1225.604F, 116.5833F);
            this.lblFiltroIgreja.Name = "lblFiltroIgreja";
            this.lblFiltroIgreja.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFiltroIgreja.SizeF = new SizeF(1230F, 41.99999F);
            this.lblFiltroIgreja.StylePriority.UseFont = false;
            this.lblFiltroIgreja.Text = "Igreja: @igreja";
            //
            // picLogotipo
            //
            this.picLogotipo.Dpi = 254F;
            this.picLogotipo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("picLogotipo.ImageSource"));
            this.picLogotipo.LocationFloat = new PointFloat(2470F, 0F);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new SizeF(220F, 220F);
            this.picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // lblNomeIgreja
            //
            this.lblNomeIgreja.CanGrow = false;
            this.lblNomeIgreja.Dpi = 254F;
            this.lblNomeIgreja.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            this.lblNomeIgreja.LocationFloat = new PointFloat(0F, 0F);
            this.lblNomeIgreja.Name = "lblNomeIgreja";
            this.lblNomeIgreja.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNomeIgreja.SizeF = new SizeF(2420.771F, 53F);
            this.lblNomeIgreja.StylePriority.UseFont = false;
            this.lblNomeIgreja.Text = "<< NOME DA EMPRESA >>";
            //
            // XrPageInfo1
            //
            this.XrPageInfo1.Dpi = 254F;
            this.XrPageInfo1.Font = FonteRegular(12F);
            this.XrPageInfo1.LocationFloat = new PointFloat(2563F, 0F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo1.PageInfo = PageInfo.Number;
            this.XrPageInfo1.SizeF = new SizeF(127F, 53F);
            this.XrPageInfo1.StylePriority.UseFont = false;
            this.XrPageInfo1.StylePriority.UseTextAlignment = false;
            this.XrPageInfo1.TextAlignment = TextAlignment.TopLeft;
            this.XrPageInfo1.TextFormatString = "{0:0000}";
            //
            // XrLabel1
            //
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = FonteRegular(12F);
            this.XrLabel1.LocationFloat = new PointFloat(2436F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new SizeF(127F, 53F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Pág.:";
            //
            // XrLabel2
            //
            this.XrLabel2.CanGrow = false;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            this.XrLabel2.LocationFloat = new PointFloat(0F, 53F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel2.SizeF = new SizeF(2420.771F, 53F);
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.Text = "RELATÓRIO DE MEMBROS";
            //
            // XrPageInfo2
            //
            this.XrPageInfo2.Dpi = 254F;
            this.XrPageInfo2.Font = FonteRegular(12F);
            this.XrPageInfo2.LocationFloat = new PointFloat(2436F, 53F);
            this.XrPageInfo2.Name = "XrPageInfo2";
            this.XrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo2.PageInfo = PageInfo.DateTime;
            this.XrPageInfo2.SizeF = new SizeF(254F, 53F);
            this.XrPageInfo2.StylePriority.UseFont = false;
            this.XrPageInfo2.StylePriority.UseTextAlignment = false;
            this.XrPageInfo2.TextAlignment = TextAlignment.TopLeft;
            this.XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            //
            // XrLine1
            //
            this.XrLine1.Dpi = 254F;
            this.XrLine1.LineWidth = 2F;
            this.XrLine1.LocationFloat = new PointFloat(0F, 220.0001F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new SizeF(2690F, 12.60408F);
            //
            // XrLine2
            //
            this.XrLine2.Dpi = 254F;
            this.XrLine2.LineWidth = 2F;
            this.XrLine2.LocationFloat = new PointFloat(0F, 320F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new SizeF(2690F, 10F);
            //
            // XrLabel4
            //
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = FonteRegular(9.75F);
            this.XrLabel4.LocationFloat = new PointFloat(0F, 233F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel4.SizeF = new SizeF(134.9375F, 41.99995F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "Código";
            //
            // XrLabel10
            //
            this.XrLabel10.Dpi = 254F;
            this.XrLabel10.Font = FonteRegular(9.75F);
            this.XrLabel10.LocationFloat = new PointFloat(255.7641F, 233F);
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel10.SizeF = new SizeF(1279.02F, 41.99998F);
            this.XrLabel10.StylePriority.UseFont = false;
            this.XrLabel10.Text = "Nome";
            //
            // XrLabel8
            //
            this.XrLabel8.Dpi = 254F;
            this.XrLabel8.Font = FonteRegular(9.75F);
            this.XrLabel8.LocationFloat = new PointFloat(1546.431F, 233F);
            this.XrLabel8.Name = "XrLabel8";
            this.XrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel8.SizeF = new SizeF(434.7987F, 42.00002F);
            this.XrLabel8.StylePriority.UseFont = false;
            this.XrLabel8.Text = "Cargo";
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
            this.xrLine3.SizeF = new SizeF(2690F, 10F);
            //
            // bindingSource1
            //
            this.bindingSource1.DataSource = typeof(MembroDto);
            //
            // ReportMembros
            //
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader,
                this.ReportFooter,
                this.PageHeader,
                this.PageFooter});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.DrawGrid = false;
            this.Landscape = true;
            this.Margins = new DXMargins(140F, 140F, 180F, 180F);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DXPaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "22.1";
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }

}
