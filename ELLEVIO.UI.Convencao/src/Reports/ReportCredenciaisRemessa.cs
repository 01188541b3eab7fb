/*
 * Prints a landscape A4 list of the members in one credential batch, with one detail row per
 * member and a record count at the end. The constructor builds the layout through
 * InitializeComponent and then fills the page header from its arguments. Rows arrive through
 * bindingSource1. Some labels take their values straight from member properties through bindings.
 * The others are composed per row in Detail_BeforePrint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class ReportCredenciaisRemessa : XtraReport
    {
        /// <summary>
        /// Container for non-visual components. bindingSource1 is created into it, and Dispose
        /// releases it.
        /// </summary>
        private IContainer components = null;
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
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        /// <summary>
        /// The report's DataSource is this binding source, and its item type is Membro. Every
        /// binding path and GetCurrentRow therefore resolve against Membro objects.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel14;
        internal XRLabel lblCargo;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel23;
        internal XRLabel lblData;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel7;
        internal XRLabel lblCPF;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel11;
        internal XRLabel lblRG;
        internal XRLabel lblNaturalidade;
        internal XRLabel lblCidade;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel9;
        internal XRLabel lblCampo;
        internal XRLabel lblIgreja;
        internal XRLine xrLine4;
        private XRPictureBox xrPictureBox1;
        internal XRLabel xrLabel13;
        internal XRLabel lblResponsavel;
        internal XRLabel xrLabel25;
        internal XRLabel lblDescricao;
        internal XRLabel xrLabel21;
        internal XRLabel lblNumeroRemessa;
        internal XRLabel lblDataRemessa;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel16;

        /// <summary>
        /// InitializeComponent must run first, because it creates the controls assigned below. The
        /// organization name replaces the placeholder text that InitializeComponent sets.
        /// </summary>
        public ReportCredenciaisRemessa(System.Drawing.Image logotipo, string organizacao, RemessaDto remessa)
        {
            InitializeComponent();
            picLogotipo.Image = logotipo;
            lblNomeIgreja.Text = organizacao;
            if (remessa != null)
            {
                // The batch number is padded to five digits, so batch 42 prints as "00042". With
                // no batch, the header fields stay blank.
                lblNumeroRemessa.Text = remessa.RemessaId.ToString("00000");
                lblDataRemessa.Text = remessa.Data.ToString("dd/MM/yyyy");
                lblDescricao.Text = remessa.Descricao;
                lblResponsavel.Text = remessa.Responsavel;
            }
        }

        /// <summary>
        /// Subscribed to the Detail band's BeforePrint, so it runs once for each member row just
        /// before that row is laid out. It fills only the labels that have no binding and need text
        /// composed from nested objects.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            var row = GetCurrentRow() as Membro;
            // When the current row is not a Membro, the method returns and leaves these labels
            // with whatever text they already held.
            if (row == null) return;

            lblCargo.Text = row.Cargo.Descricao;
            // Labels are reused for every row, so the date is cleared first. Otherwise a member
            // whose title has no date would show the previous row's date.
            lblData.Text = string.Empty;

            // Only title ids 1 to 4 have a date field. Any other title, or a missing date, leaves
            // the column blank.
            if (row.Cargo.CargoId == 1 && row.PastorData.HasValue)
                lblData.Text = row.PastorData.ToDateTime().ToString("dd/MM/yyyy");
            else if (row.Cargo.CargoId == 2 && row.EvangelistaData.HasValue)
                lblData.Text = row.EvangelistaData.ToDateTime().ToString("dd/MM/yyyy");
            else if (row.Cargo.CargoId == 3 && row.PresbiteroData.HasValue)
                lblData.Text = row.PresbiteroData.ToDateTime().ToString("dd/MM/yyyy");
            else if (row.Cargo.CargoId == 4 && row.DiaconoData.HasValue)
                lblData.Text = row.DiaconoData.ToDateTime().ToString("dd/MM/yyyy");

            // A valid CPF is printed formatted. Anything else is printed as stored, or as empty.
            lblCPF.Text = row.Cpf.IsCPF() ? row.Cpf.FormatarCPF() : row.Cpf.ToStringOrEmpty();
            // The RG number and its issuing body are joined by one space. When both are null, the
            // label holds just that space.
            lblRG.Text = row.Rg + " " + row.RgOrgao;
            // Municipality ids are zero-padded to four digits, so id 12 prints as "0012 - Nome -
            // Estado". Church and field ids below use three digits.
            lblNaturalidade.Text = row.Naturalidade.MunicipioId.ToString("0000") + " - " + row.Naturalidade.Nome + " - " + row.Naturalidade.Estado;
            lblCidade.Text = row.Cidade.MunicipioId.ToString("0000") + " - " + row.Cidade.Nome + " - " + row.Cidade.Estado;
            // The church id uses three digits, so church 7 prints as "007 - " followed by its
            // corporate name.
            lblIgreja.Text = row.Igreja.IgrejaId.ToString("000") + " - " + row.Igreja.RazaoSocial;
            // The field comes from the member's church, not from the member directly.
            lblCampo.Text = row.Igreja.Campo.CampoId.ToString("000") + " - " + row.Igreja.Campo.Nome;
        }

        /// <summary>
        /// The components container, which owns bindingSource1, is disposed before the base report
        /// releases its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each detail and header label built with this helper shares one Consolas face, so the
        /// columns line up in a monospaced font.
        /// </summary>
        private static DXFont CriarFonte(float tamanho)
        {
            return new DXFont("Consolas", tamanho, DXFontStyle.Regular, DXGraphicsUnit.Point,
                new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
        }

        /// <summary>
        /// Applies the layout shared by most labels. Position and size are in report units, which
        /// are tenths of a millimetre here.
        /// </summary>
        private static void ConfigurarLabel(XRLabel label, string nome, DXFont fonte, float x, float y, float largura, float altura, bool podeCrescer, string texto)
        {
            // This only turns growth off. Passing true keeps the control's default.
            if (!podeCrescer)
                label.CanGrow = false;
            // Must match the report's 254 Dpi so that positions and sizes are read as tenths of a
            // millimetre.
            label.Dpi = 254F;
            label.Font = fonte;
            label.LocationFloat = new PointFloat(x, y);
            label.Name = nome;
            // The padding of 5 on the left and right is also given at 254 Dpi, so it is measured
            // in the same units as the layout.
            label.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            label.SizeF = new SizeF(largura, altura);
            // Turning UseFont off makes the label's own font take precedence over any style font.
            label.StylePriority.UseFont = false;
            // A null texto leaves Text untouched. Bound labels and labels filled at runtime then
            // start with no design text.
            if (texto != null)
                label.Text = texto;
        }

        /// <summary>
        /// Shared by the header values and the page info controls so that their text starts at the
        /// top-left corner.
        /// </summary>
        private static void AlinharTopoEsquerda(XRControl controle)
        {
            // The priority flag must be cleared so that the control's own alignment is used rather
            // than one from a style.
            controle.StylePriority.UseTextAlignment = false;
            controle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        }

        /// <summary>
        /// All coordinates are in tenths of a millimetre. Landscape A4 is 2970 wide, and 140 on
        /// each side leaves 2690, which is the width of every separator line.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            XRSummary resumoTotal = new XRSummary();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportCredenciaisRemessa));
            Detail = new DetailBand();
            xrPictureBox1 = new XRPictureBox();
            xrLine4 = new XRLine();
            lblCampo = new XRLabel();
            lblIgreja = new XRLabel();
            xrLabel18 = new XRLabel();
            lblCidade = new XRLabel();
            lblNaturalidade = new XRLabel();
            lblRG = new XRLabel();
            lblCPF = new XRLabel();
            lblData = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel14 = new XRLabel();
            lblCargo = new XRLabel();
            XrLabel6 = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            ReportFooter = new ReportFooterBand();
            lblTotalDeRegistros = new XRLabel();
            XrLabel3 = new XRLabel();
            PageHeader = new PageHeaderBand();
            lblResponsavel = new XRLabel();
            xrLabel25 = new XRLabel();
            lblDescricao = new XRLabel();
            xrLabel21 = new XRLabel();
            lblNumeroRemessa = new XRLabel();
            lblDataRemessa = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel17 = new XRLabel();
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
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            Detail.BackColor = Color.White;
            Detail.Controls.AddRange(new XRControl[] {
                xrPictureBox1, xrLine4, lblCampo, lblIgreja, xrLabel18, lblCidade, lblNaturalidade, lblRG,
                lblCPF, lblData, xrLabel15, xrLabel14, lblCargo, XrLabel6 });
            Detail.Dpi = 254F;
            Detail.HeightF = 137F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            Detail.StylePriority.UseBackColor = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;

            xrPictureBox1.DataBindings.AddRange(new XRBinding[] { new XRBinding("ImageSource", null, "Foto.Imagem") });
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.LocationFloat = new PointFloat(0F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new SizeF(127F, 127F);
            xrPictureBox1.Sizing = ImageSizeMode.StretchImage;

            xrLine4.BorderDashStyle = BorderDashStyle.Dash;
            xrLine4.Dpi = 254F;
            xrLine4.LocationFloat = new PointFloat(0F, 127F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new SizeF(2690F, 10F);
            xrLine4.StylePriority.UseBorderDashStyle = false;

            ConfigurarLabel(lblCampo, "lblCampo", CriarFonte(9.75F), 1624.042F, 84.00004F, 1065.959F, 42F, false, null);
            ConfigurarLabel(lblIgreja, "lblIgreja", CriarFonte(9.75F), 455.0832F, 84.00004F, 1168.958F, 42F, false, null);
            xrLabel18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataNascimento", "{0:dd/MM/yyyy}") });
            ConfigurarLabel(xrLabel18, "xrLabel18", CriarFonte(9.75F), 142.8748F, 84.00004F, 312.2083F, 42F, false, null);
            ConfigurarLabel(lblCidade, "lblCidade", CriarFonte(9.75F), 1624.042F, 42.00002F, 1065.958F, 42F, false, null);
            ConfigurarLabel(lblNaturalidade, "lblNaturalidade", CriarFonte(9.75F), 995.7501F, 42.00002F, 628.2916F, 42F, false, null);
            ConfigurarLabel(lblRG, "lblRG", CriarFonte(9.75F), 455.0832F, 42.00002F, 540.667F, 42F, false, null);
            ConfigurarLabel(lblCPF, "lblCPF", CriarFonte(9.75F), 142.8748F, 42.00002F, 312.2083F, 42F, false, null);
            ConfigurarLabel(lblData, "lblData", CriarFonte(9.75F), 2213.813F, 0F, 253.938F, 42F, false, null);
            xrLabel15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Nome") });
            ConfigurarLabel(xrLabel15, "xrLabel15", CriarFonte(9.75F), 277.8123F, 0F, 1346.229F, 42F, false, null);
            xrLabel14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "RegistroConvencaoGeral") });
            ConfigurarLabel(xrLabel14, "xrLabel14", CriarFonte(9.75F), 2467.751F, 0F, 222.249F, 42F, false, null);
            ConfigurarLabel(lblCargo, "lblCargo", CriarFonte(9.75F), 1624.042F, 0F, 589.7708F, 42F, false, null);
            XrLabel6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "MembroId", "{0:0000}") });
            ConfigurarLabel(XrLabel6, "XrLabel6", CriarFonte(9.75F), 142.8748F, 0F, 134.9375F, 42F, false, null);

            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 180F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            BottomMargin.Controls.AddRange(new XRControl[] { XrPageInfo1, XrLabel1, XrPageInfo2 });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 180F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";

            ReportFooter.Controls.AddRange(new XRControl[] { lblTotalDeRegistros, XrLabel3 });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 110F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";

            ConfigurarLabel(lblTotalDeRegistros, "lblTotalDeRegistros", new DXFont("Consolas", 10F), 419.2917F, 34.99996F, 227.7083F, 53.00001F, true, null);
            resumoTotal.Func = SummaryFunc.Count;
            resumoTotal.Running = SummaryRunning.Report;
            lblTotalDeRegistros.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "MembroId") });
            lblTotalDeRegistros.Summary = resumoTotal;
            lblTotalDeRegistros.Text = "999999";
            ConfigurarLabel(XrLabel3, "XrLabel3", new DXFont("Consolas", 10F), 3.729181F, 35F, 415.5625F, 53.00001F, true, "Total de registros.:");

            PageHeader.Controls.AddRange(new XRControl[] {
                lblResponsavel, xrLabel25, lblDescricao, xrLabel21, lblNumeroRemessa, lblDataRemessa,
                xrLabel19, xrLabel16, xrLabel13, xrLabel9, xrLabel12, xrLabel11, xrLabel7, xrLabel5,
                xrLabel23, xrLabel22, xrLabel20, xrLabel17, picLogotipo, lblNomeIgreja, XrLabel2,
                XrLine1, XrLine2, XrLabel4, XrLabel10, XrLabel8 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 372.2289F;
            PageHeader.Name = "PageHeader";

            ConfigurarLabel(lblResponsavel, "lblResponsavel", CriarFonte(9.75F), 1778.604F, 165F, 642.1672F, 41.99997F, true, null);
            AlinharTopoEsquerda(lblResponsavel);
            ConfigurarLabel(xrLabel25, "xrLabel25", CriarFonte(9.75F), 1522.917F, 165F, 255.6875F, 41.99995F, true, "Responsável: ");
            ConfigurarLabel(lblDescricao, "lblDescricao", CriarFonte(9.75F), 206.5001F, 165F, 1295.063F, 41.99995F, true, null);
            AlinharTopoEsquerda(lblDescricao);
            ConfigurarLabel(xrLabel21, "xrLabel21", CriarFonte(9.75F), 3.729181F, 165F, 202.7709F, 41.99995F, true, "Descrição: ");
            ConfigurarLabel(lblNumeroRemessa, "lblNumeroRemessa", CriarFonte(9.75F), 206.5001F, 123.0001F, 257.8958F, 41.99995F, true, null);
            AlinharTopoEsquerda(lblNumeroRemessa);
            ConfigurarLabel(lblDataRemessa, "lblDataRemessa", CriarFonte(9.75F), 616.4584F, 123.0001F, 466.9167F, 41.99995F, true, null);
            AlinharTopoEsquerda(lblDataRemessa);
            ConfigurarLabel(xrLabel19, "xrLabel19", CriarFonte(9.75F), 490.8543F, 123.0001F, 125.6041F, 41.99995F, true, "Data:");
            ConfigurarLabel(xrLabel16, "xrLabel16", CriarFonte(9.75F), 3.729181F, 123.0001F, 181.1667F, 41.99995F, true, "Remessa: ");
            ConfigurarLabel(xrLabel13, "xrLabel13", CriarFonte(9.75F), 0F, 232.6042F, 130F, 41.99994F, true, "Foto");
            ConfigurarLabel(xrLabel9, "xrLabel9", CriarFonte(9.75F), 142.8748F, 316.9999F, 312.2083F, 41.99994F, true, "Data nascimento");
            ConfigurarLabel(xrLabel12, "xrLabel12", CriarFonte(9.75F), 995.7501F, 274.9999F, 628.2916F, 41.99994F, true, "Naturalidade");
            ConfigurarLabel(xrLabel11, "xrLabel11", CriarFonte(9.75F), 455.0832F, 275F, 540.667F, 41.99994F, true, "RG");
            ConfigurarLabel(xrLabel7, "xrLabel7", CriarFonte(9.75F), 142.8748F, 275F, 312.2083F, 41.99994F, true, "CPF");
            ConfigurarLabel(xrLabel5, "xrLabel5", CriarFonte(9.75F), 1624.042F, 316.9999F, 1065.959F, 41.99994F, true, "Campo");
            ConfigurarLabel(xrLabel23, "xrLabel23", CriarFonte(9.75F), 2467.75F, 233F, 222.25F, 41.99992F, true, "RALVAVEX");
            ConfigurarLabel(xrLabel22, "xrLabel22", CriarFonte(9.75F), 1624.042F, 275F, 1065.958F, 41.99994F, true, "Cidade residência");
            ConfigurarLabel(xrLabel20, "xrLabel20", CriarFonte(9.75F), 455.0832F, 316.9999F, 1168.958F, 41.99994F, true, "Igreja");
            ConfigurarLabel(xrLabel17, "xrLabel17", CriarFonte(9.75F), 2213.813F, 233F, 243.4165F, 41.99995F, true, "Consagração");

            picLogotipo.Dpi = 254F;
            picLogotipo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("picLogotipo.ImageSource"));
            picLogotipo.LocationFloat = new PointFloat(2467.75F, 0F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new SizeF(220F, 220F);
            picLogotipo.Sizing = ImageSizeMode.ZoomImage;

            ConfigurarLabel(lblNomeIgreja, "lblNomeIgreja", new DXFont("Consolas", 12F, DXFontStyle.Bold), 0F, 0F, 2420.771F, 53F, false, "<< NOME DA EMPRESA >>");

            XrPageInfo1.Dpi = 254F;
            XrPageInfo1.Font = CriarFonte(12F);
            XrPageInfo1.LocationFloat = new PointFloat(2563F, 0F);
            XrPageInfo1.Name = "XrPageInfo1";
            XrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo1.PageInfo = PageInfo.Number;
            XrPageInfo1.SizeF = new SizeF(127F, 53F);
            XrPageInfo1.StylePriority.UseFont = false;
            AlinharTopoEsquerda(XrPageInfo1);
            XrPageInfo1.TextFormatString = "{0:0000}";

            ConfigurarLabel(XrLabel1, "XrLabel1", CriarFonte(12F), 2436F, 0F, 127F, 53F, true, "Pág.:");
            ConfigurarLabel(XrLabel2, "XrLabel2", new DXFont("Consolas", 12F, DXFontStyle.Bold), 0F, 53F, 2420.771F, 53F, false, "RELATÓRIO DE CREDENCIAIS EMITIDAS DA REMESSA");

            XrPageInfo2.Dpi = 254F;
            XrPageInfo2.Font = CriarFonte(12F);
            XrPageInfo2.LocationFloat = new PointFloat(2436.001F, 53F);
            XrPageInfo2.Name = "XrPageInfo2";
            XrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo2.PageInfo = PageInfo.DateTime;
            XrPageInfo2.SizeF = new SizeF(254F, 53F);
            XrPageInfo2.StylePriority.UseFont = false;
            AlinharTopoEsquerda(XrPageInfo2);
            XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";

            XrLine1.Dpi = 254F;
            XrLine1.LineWidth = 2F;
            XrLine1.LocationFloat = new PointFloat(0F, 220.0001F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new SizeF(2690F, 13.22917F);

            XrLine2.Dpi = 254F;
            XrLine2.LineWidth = 2F;
            XrLine2.LocationFloat = new PointFloat(0F, 358.9998F);
            XrLine2.Name = "XrLine2";
            XrLine2.SizeF = new SizeF(2690F, 13.22917F);

            ConfigurarLabel(XrLabel4, "XrLabel4", CriarFonte(9.75F), 142.8748F, 232.6042F, 134.9375F, 41.99995F, true, "Código");
            ConfigurarLabel(XrLabel10, "XrLabel10", CriarFonte(9.75F), 277.8123F, 233F, 1346.229F, 41.99992F, true, "Nome");
            ConfigurarLabel(XrLabel8, "XrLabel8", CriarFonte(9.75F), 1624.042F, 233F, 589.7708F, 41.99998F, true, "Cargo");

            PageFooter.Controls.AddRange(new XRControl[] { xrLine3 });
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 25F;
            PageFooter.Name = "PageFooter";

            xrLine3.Dpi = 254F;
            xrLine3.LineWidth = 2F;
            xrLine3.LocationFloat = new PointFloat(0F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(2690F, 13.22917F);

            bindingSource1.DataSource = typeof(Membro);
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter });
            DataSource = bindingSource1;
            Dpi = 254F;
            DrawGrid = false;
            Landscape = true;
            Margins = new DXMargins(140F, 140F, 180F, 180F);
            PageHeight = 2100;
            PageWidth = 2970;
            PaperKind = DXPaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.1";
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
