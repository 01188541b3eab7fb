/*
 * Builds an A4 church listing report with one detail row per record, bound through a BindingSource
 * typed to ClsConvencaoIgrejaDto. The constructor runs InitializeComponent, which lays out every
 * band at 254 DPI in tenths of a millimetre, and then fills in the logo and name. Three static
 * helpers give detail fields, column titles and horizontal rules a shared font, padding and
 * geometry, so each title sits over its field. The report footer shows a record count, and the
 * bottom margin shows the page number and the date.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class ReportIgrejas : XtraReport
    {
        /// <summary>
        /// Owns bindingSource1 and is released in Dispose.
        /// </summary>
        private IContainer components;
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
        private XRPictureBox picLogotipo;
        internal XRLabel XrLabel6;
        /// <summary>
        /// Bound to IgrejaId with a Count summary running over the whole report, so it prints the
        /// number of detail rows rather than an id. The design-time text "999999" is replaced by
        /// that count when the report is rendered.
        /// </summary>
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        private BindingSource bindingSource1;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel13;

        /// <summary>
        /// The logo is drawn in a 220 by 220 box at the top right, scaled with ZoomImage.
        /// </summary>
        public ReportIgrejas(System.Drawing.Image logotipo, string filial)
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates these controls and sets the
            // placeholder name this replaces.
            picLogotipo.Image = logotipo;
            lblNomeIgreja.Text = filial;
        }

        /// <summary>
        /// Components are released only when disposing is true, before the base report's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Regular-weight fields, titles and page info use this font, with the size in points; bold
        /// header labels and the footer labels build their fonts directly instead.
        /// </summary>
        private static DXFont FonteRegular(float tamanho)
        {
            return new DXFont("Consolas", tamanho, DXFontStyle.Regular, DXGraphicsUnit.Point,
                new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
        }

        /// <summary>
        /// A null formato binds the raw value; "{0:000}" prints IgrejaId 7 as "007".
        /// </summary>
        private static void ConfigurarCampo(XRLabel label, string nome, string campo, string formato, float x, float largura)
        {
            label.CanGrow = false;
            if (formato == null)
                label.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, campo) });
            else
                label.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, campo, formato) });
            label.Dpi = 254f;
            label.Font = FonteRegular(9.75f);
            label.LocationFloat = new PointFloat(x, 0f);
            label.Name = nome;
            label.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            // Height 42 matches Detail.HeightF; with CanGrow off, longer text is clipped instead
            // of stretching the row.
            label.SizeF = new SizeF(largura, 42f);
            // Turning off UseFont makes the label's own font take precedence over any inherited
            // style font.
            label.StylePriority.UseFont = false;
        }

        private static void ConfigurarTitulo(XRLabel label, string nome, string texto, float x, SizeF tamanho)
        {
            label.Dpi = 254f;
            label.Font = FonteRegular(9.75f);
            // y 235.6 places titles between the header rules at 222.6 and 277.6. Callers pass the
            // same x and width as the matching detail field so the columns line up.
            label.LocationFloat = new PointFloat(x, 235.6042f);
            label.Name = nome;
            label.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            label.SizeF = tamanho;
            label.StylePriority.UseFont = false;
            label.Text = texto;
        }

        /// <summary>
        /// Draws the two header rules and the page footer rule, which sits at y 0 of its 25-high
        /// band.
        /// </summary>
        private static void ConfigurarLinha(XRLine linha, string nome, float y)
        {
            linha.Dpi = 254f;
            linha.LineWidth = 2f;
            linha.LocationFloat = new PointFloat(0f, y);
            linha.Name = nome;
            // Width 1820 equals the A4 width of 2100 minus the 140 left and right margins, in
            // tenths of a millimetre, so each rule spans the printable area.
            linha.SizeF = new SizeF(1820f, 13.22917f);
        }

        /// <summary>
        /// BeginInit and EndInit wrap the setup so that the binding source and the report apply
        /// their settings together. XrPageInfo1 pads the page number to four digits, so page 3
        /// prints as "0003".
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            XRSummary resumo = new XRSummary();
            Detail = new DetailBand();
            xrLabel15 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel12 = new XRLabel();
            XrLabel6 = new XRLabel();
            bindingSource1 = new BindingSource(components);
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            ReportFooter = new ReportFooterBand();
            lblTotalDeRegistros = new XRLabel();
            XrLabel3 = new XRLabel();
            PageHeader = new PageHeaderBand();
            xrLabel11 = new XRLabel();
            xrLabel9 = new XRLabel();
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
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            // Detail
            Detail.Controls.AddRange(new XRControl[] { xrLabel15, xrLabel14, xrLabel13, xrLabel12, XrLabel6 });
            Detail.Dpi = 254f;
            Detail.HeightF = 42f;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            Detail.TextAlignment = TextAlignment.TopLeft;

            ConfigurarCampo(xrLabel15, "xrLabel15", "Pastor", null, 1460f, 359.9999f);
            ConfigurarCampo(xrLabel14, "xrLabel14", "Fone", null, 1127.625f, 306.5831f);
            ConfigurarCampo(xrLabel13, "xrLabel13", "Campo", null, 733.3958f, 380.6666f);
            ConfigurarCampo(xrLabel12, "xrLabel12", "RazaoSocial", null, 160.1666f, 561.6459f);
            ConfigurarCampo(XrLabel6, "XrLabel6", "IgrejaId", "{0:000}", 0f, 148.1667f);

            bindingSource1.DataSource = typeof(ELLEVIO.Model.Convencao.Dto.ClsConvencaoIgrejaDto);

            // TopMargin
            TopMargin.Dpi = 254f;
            TopMargin.HeightF = 180f;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            TopMargin.TextAlignment = TextAlignment.TopLeft;

            // BottomMargin
            BottomMargin.Controls.AddRange(new XRControl[] { XrPageInfo1, XrLabel1, XrPageInfo2 });
            BottomMargin.Dpi = 254f;
            BottomMargin.HeightF = 180f;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;

            // ReportHeader
            ReportHeader.Dpi = 254f;
            ReportHeader.HeightF = 0f;
            ReportHeader.Name = "ReportHeader";

            // ReportFooter
            ReportFooter.Controls.AddRange(new XRControl[] { lblTotalDeRegistros, XrLabel3 });
            ReportFooter.Dpi = 254f;
            ReportFooter.HeightF = 110f;
            ReportFooter.Name = "ReportFooter";

            lblTotalDeRegistros.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "IgrejaId") });
            lblTotalDeRegistros.Dpi = 254f;
            lblTotalDeRegistros.Font = new DXFont("Consolas", 10f);
            lblTotalDeRegistros.LocationFloat = new PointFloat(419.2917f, 34.99996f);
            lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            lblTotalDeRegistros.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            lblTotalDeRegistros.SizeF = new SizeF(227.7083f, 53.00001f);
            lblTotalDeRegistros.StylePriority.UseFont = false;
            resumo.Func = SummaryFunc.Count;
            resumo.Running = SummaryRunning.Report;
            lblTotalDeRegistros.Summary = resumo;
            lblTotalDeRegistros.Text = "999999";

            XrLabel3.Dpi = 254f;
            XrLabel3.Font = new DXFont("Consolas", 10f);
            XrLabel3.LocationFloat = new PointFloat(3.729181f, 35f);
            XrLabel3.Name = "XrLabel3";
            XrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            XrLabel3.SizeF = new SizeF(415.5625f, 53.00001f);
            XrLabel3.StylePriority.UseFont = false;
            XrLabel3.Text = "Total de registros.:";

            // PageHeader
            PageHeader.Controls.AddRange(new XRControl[] { xrLabel11, xrLabel9, picLogotipo, lblNomeIgreja, XrLabel2, XrLine1, XrLine2, XrLabel4, XrLabel10, XrLabel8 });
            PageHeader.Dpi = 254f;
            PageHeader.HeightF = 290.8333f;
            PageHeader.Name = "PageHeader";

            ConfigurarTitulo(xrLabel11, "xrLabel11", "Telefone", 1127.625f, new SizeF(306.5833f, 41.99997f));
            ConfigurarTitulo(xrLabel9, "xrLabel9", "Campo", 733.3958f, new SizeF(380.6667f, 41.99995f));

            picLogotipo.Dpi = 254f;
            picLogotipo.LocationFloat = new PointFloat(1600f, 0f);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new SizeF(220f, 220f);
            picLogotipo.Sizing = ImageSizeMode.ZoomImage;

            lblNomeIgreja.CanGrow = false;
            lblNomeIgreja.Dpi = 254f;
            lblNomeIgreja.Font = new DXFont("Consolas", 12f, DXFontStyle.Bold);
            lblNomeIgreja.LocationFloat = new PointFloat(0f, 0f);
            lblNomeIgreja.Name = "lblNomeIgreja";
            lblNomeIgreja.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            lblNomeIgreja.SizeF = new SizeF(1555.583f, 53f);
            lblNomeIgreja.StylePriority.UseFont = false;
            lblNomeIgreja.Text = "<< NOME DA EMPRESA >>";

            XrPageInfo1.Dpi = 254f;
            XrPageInfo1.Font = FonteRegular(12f);
            XrPageInfo1.LocationFloat = new PointFloat(1693f, 0f);
            XrPageInfo1.Name = "XrPageInfo1";
            XrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            XrPageInfo1.PageInfo = PageInfo.Number;
            XrPageInfo1.SizeF = new SizeF(127f, 53f);
            XrPageInfo1.StylePriority.UseFont = false;
            XrPageInfo1.StylePriority.UseTextAlignment = false;
            XrPageInfo1.TextAlignment = TextAlignment.TopLeft;
            XrPageInfo1.TextFormatString = "{0:0000}";

            XrLabel1.Dpi = 254f;
            XrLabel1.Font = FonteRegular(12f);
            XrLabel1.LocationFloat = new PointFloat(1566f, 0f);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            XrLabel1.SizeF = new SizeF(127f, 53f);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.Text = "Pág.:";

            XrLabel2.CanGrow = false;
            XrLabel2.Dpi = 254f;
            XrLabel2.Font = new DXFont("Consolas", 12f, DXFontStyle.Bold);
            XrLabel2.LocationFloat = new PointFloat(0f, 53f);
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            XrLabel2.SizeF = new SizeF(1555.583f, 53f);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "RELATÓRIO DE IGREJAS";

            XrPageInfo2.Dpi = 254f;
            XrPageInfo2.Font = FonteRegular(12f);
            XrPageInfo2.LocationFloat = new PointFloat(1566f, 53f);
            XrPageInfo2.Name = "XrPageInfo2";
            XrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            XrPageInfo2.PageInfo = PageInfo.DateTime;
            XrPageInfo2.SizeF = new SizeF(254f, 53f);
            XrPageInfo2.StylePriority.UseFont = false;
            XrPageInfo2.StylePriority.UseTextAlignment = false;
            XrPageInfo2.TextAlignment = TextAlignment.TopLeft;
            XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";

            ConfigurarLinha(XrLine1, "XrLine1", 222.6041f);
            ConfigurarLinha(XrLine2, "XrLine2", 277.6042f);

            ConfigurarTitulo(XrLabel4, "XrLabel4", "Código", 0f, new SizeF(148.1667f, 41.99997f));
            ConfigurarTitulo(XrLabel10, "XrLabel10", "Igreja", 160.1666f, new SizeF(561.6459f, 41.99997f));
            ConfigurarTitulo(XrLabel8, "XrLabel8", "Pastor", 1460f, new SizeF(296f, 42f));

            // PageFooter
            PageFooter.Controls.AddRange(new XRControl[] { xrLine3 });
            PageFooter.Dpi = 254f;
            PageFooter.HeightF = 25f;
            PageFooter.Name = "PageFooter";

            ConfigurarLinha(xrLine3, "xrLine3", 0f);

            // ReportIgrejas
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter });
            DataSource = bindingSource1;
            Dpi = 254f;
            DrawGrid = false;
            Margins = new DXMargins(140f, 140f, 180f, 180f);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DXPaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25f;
            Version = "22.1";
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
