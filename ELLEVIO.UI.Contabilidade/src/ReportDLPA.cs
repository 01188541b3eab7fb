/*
 * Builds a one-page A4 statement of accumulated profit or loss for a fiscal year as a DevExpress
 * report, with all content in the page header. The constructor sets the company name, year and
 * starting page number. ConfigurarRelatorio must then be called once to fill the balance lines. At
 * print time, the header event fills the registration, signature and footer lines from the
 * logged-in branch. InitializeComponent builds the layout through the CriarFonte, ConfigurarLabel
 * and ConfigurarValor helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;

namespace ELLEVIO.UI.Contabilidade
{
    public class ReportDLPA : XtraReport
    {
        /// <summary>
        /// Fiscal year kept from the constructor so ConfigurarRelatorio can put it, and the year
        /// before it, into the titles.
        /// </summary>
        private int _exercicio;
        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel lblSocioCargo;
        private XRLabel lblSocio;
        private XRLabel lblRazaoSocialEmpresa;
        private XRLabel lblPrejuizoNoFimDoExercicio;
        private XRLabel lblPrejuizoNoPeriodo;
        private XRLabel lblSaldoAnterior;
        private XRLabel lblTituloFinalDoExercicio;
        private XRLabel lblTituloPeriodo;
        private XRLabel lblTituloSaldoAnterior;
        private XRLabel lblInscricao;
        private XRLabel lblCNPJ;
        private XRLine XrLine1;
        private XRLabel lblExercicio;
        private XRLabel XrLabel1;
        private XRPageInfo lblPageInfo;
        private XRLabel lblNomeEmpresa;
        private PageFooterBand PageFooter;
        private XRLabel lblBarraInfEmpresa;
        private ReportFooterBand ReportFooter;
        private TopMarginBand TopMarginBand1;
        private BottomMarginBand BottomMarginBand1;

        /// <summary>
        /// InitializeComponent runs first because it creates the labels the following lines write
        /// to.
        /// </summary>
        public ReportDLPA(Image logotipo, string empresa, int exercicio, int numeroDaPrimeiraPagina)
        {
            InitializeComponent();
            lblNomeEmpresa.Text = empresa;
            lblExercicio.Text = lblExercicio.Text.Replace("%ano%", exercicio.ToString());
            // The page number shows as four digits, so a starting page of 7 prints as 0007.
            lblPageInfo.StartPageNumber = numeroDaPrimeiraPagina;
            _exercicio = exercicio;
        }

        /// <summary>
        /// Each title is filled by replacing its placeholders, so a second call finds none left and
        /// keeps the first titles, changing only the amounts. For year 2023, the opening title
        /// reads 31/12/2022 and the closing one 31/12/2023.
        /// </summary>
        public void ConfigurarRelatorio(decimal saldoAnterior, decimal lucroApuradoNoPeriodo, decimal lucroAcumuladoNoFimDoExercicio)
        {
            lblTituloSaldoAnterior.Text = lblTituloSaldoAnterior.Text.Replace("%ano%", (_exercicio - 1).ToString());
            lblTituloFinalDoExercicio.Text = lblTituloFinalDoExercicio.Text.Replace("%ano%", _exercicio.ToString());
            lblSaldoAnterior.Text = saldoAnterior.ToString("n2");
            // Zero counts as profit. For example, 0 gives the title "Lucro" and prints 0.00 in the
            // current culture's n2 format.
            if (lucroApuradoNoPeriodo >= 0)
            {
                lblTituloPeriodo.Text = lblTituloPeriodo.Text.Replace("%titulo%", "Lucro");
            }
            else
            {
                lblTituloPeriodo.Text = lblTituloPeriodo.Text.Replace("%titulo%", "Prejuízo");
            }
            lblPrejuizoNoPeriodo.Text = lucroApuradoNoPeriodo.ToString("n2");
            if (lucroAcumuladoNoFimDoExercicio >= 0)
            {
                lblTituloFinalDoExercicio.Text = lblTituloFinalDoExercicio.Text.Replace("%titulo%", "Lucro");
            }
            else
            {
                lblTituloFinalDoExercicio.Text = lblTituloFinalDoExercicio.Text.Replace("%titulo%", "Prejuízo");
            }
            lblPrejuizoNoFimDoExercicio.Text = lucroAcumuladoNoFimDoExercicio.ToString("n2");
        }

        /// <summary>
        /// Runs before each printing of the page header and reads the logged-in branch every time,
        /// so the printed data follows whichever branch is current then.
        /// </summary>
        private void PageHeader_BeforePrint_1(object sender, CancelEventArgs e)
        {
            if (ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.Tipo == ELLEVIO.Model.TipoPessoa.Juridica)
            {
                lblCNPJ.Text = "C.N.P.J.: " + ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.CpfCnpj.FormatarCPFOuCNPJ();
            }
            else
            {
                lblCNPJ.Text = "C.P.F.: " + ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.CpfCnpj.FormatarCPFOuCNPJ();

            }
            // The placeholder disappears after the first replacement, so later header prints keep
            // the first registration number.
            lblInscricao.Text = lblInscricao.Text.Replace("%inscricao%", ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.InscricaoEstadual);
            // Left-pads the legal name with dashes to 95 characters. A 20-character name gets 75
            // dashes, and a name of 95 or more characters is unchanged.
            lblBarraInfEmpresa.Text = ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.RazaoSocial.PadLeft(95, '-');
            lblRazaoSocialEmpresa.Text = ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.RazaoSocial;
            lblSocio.Text = ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.Titular;
            lblSocioCargo.Text = ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada.TitularCargo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every label in the layout uses Consolas, which is fixed-width, so padded text such as
        /// the footer dash bar lines up.
        /// </summary>
        private static DXFont CriarFonte(float tamanho, DXFontStyle estilo)
        {
            return new DXFont("Consolas", tamanho, estilo, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
        }

        /// <summary>
        /// Sizes and positions are in tenths of a millimetre to match the report's 254 DPI. A null
        /// texto leaves the label's text as is, which the footer bar uses because it is filled at
        /// print time.
        /// </summary>
        private static void ConfigurarLabel(XRLabel label, string nome, DXFont fonte, PointFloat posicao, SizeF tamanho, string texto)
        {
            label.Dpi = 254f;
            label.Font = fonte;
            label.LocationFloat = posicao;
            label.Name = nome;
            label.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            label.SizeF = tamanho;
            label.StylePriority.UseFont = false;
            if (texto != null)
            {
                label.Text = texto;
            }
        }

        /// <summary>
        /// Amount labels are right-aligned and start at "0,00". The x position 1082.479 plus the
        /// width 465.67 puts their right edges at about 1548.
        /// </summary>
        private static void ConfigurarValor(XRLabel label, string nome, PointFloat posicao)
        {
            ConfigurarLabel(label, nome, CriarFonte(9.75f, DXFontStyle.Regular), posicao, new SizeF(465.6667f, 38f), "0,00");
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = TextAlignment.TopRight;
        }

        /// <summary>
        /// Detail and ReportFooter have zero height, so the whole statement is drawn in the page
        /// header.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            PageHeader = new PageHeaderBand();
            lblSocioCargo = new XRLabel();
            lblSocio = new XRLabel();
            lblRazaoSocialEmpresa = new XRLabel();
            lblPrejuizoNoFimDoExercicio = new XRLabel();
            lblPrejuizoNoPeriodo = new XRLabel();
            lblSaldoAnterior = new XRLabel();
            lblTituloFinalDoExercicio = new XRLabel();
            lblTituloPeriodo = new XRLabel();
            lblTituloSaldoAnterior = new XRLabel();
            lblInscricao = new XRLabel();
            lblCNPJ = new XRLabel();
            XrLine1 = new XRLine();
            lblExercicio = new XRLabel();
            XrLabel1 = new XRLabel();
            lblPageInfo = new XRPageInfo();
            lblNomeEmpresa = new XRLabel();
            PageFooter = new PageFooterBand();
            lblBarraInfEmpresa = new XRLabel();
            ReportFooter = new ReportFooterBand();
            TopMarginBand1 = new TopMarginBand();
            BottomMarginBand1 = new BottomMarginBand();
            ((ISupportInitialize)this).BeginInit();

            Detail.Dpi = 254f;
            Detail.HeightF = 0f;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            Detail.TextAlignment = TextAlignment.TopLeft;

            PageHeader.Controls.AddRange(new XRControl[] { lblSocioCargo, lblSocio, lblRazaoSocialEmpresa, lblPrejuizoNoFimDoExercicio, lblPrejuizoNoPeriodo, lblSaldoAnterior, lblTituloFinalDoExercicio, lblTituloPeriodo, lblTituloSaldoAnterior, lblInscricao, lblCNPJ, XrLine1, lblExercicio, XrLabel1, lblPageInfo, lblNomeEmpresa });
            PageHeader.Dpi = 254f;
            PageHeader.HeightF = 926f;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            PageHeader.TextAlignment = TextAlignment.TopLeft;
            PageHeader.BeforePrint += new BeforePrintEventHandler(PageHeader_BeforePrint_1);

            ConfigurarLabel(lblSocioCargo, "lblSocioCargo", CriarFonte(9.75f, DXFontStyle.Regular), new PointFloat(25.00009f, 847.9167f), new SizeF(971.0208f, 38.00003f), "%socio_cargo%");
            ConfigurarLabel(lblSocio, "lblSocio", CriarFonte(9.75f, DXFontStyle.Regular), new PointFloat(25.00001f, 809.9167f), new SizeF(971.0208f, 38.00003f), "%socio%");

            lblRazaoSocialEmpresa.Borders = BorderSide.Top;
            ConfigurarLabel(lblRazaoSocialEmpresa, "lblRazaoSocialEmpresa", CriarFonte(9.75f, DXFontStyle.Regular), new PointFloat(25.00009f, 771.9167f), new SizeF(1127.125f, 38f), "%razao_social%");
            lblRazaoSocialEmpresa.StylePriority.UseBorders = false;

            ConfigurarValor(lblPrejuizoNoFimDoExercicio, "lblPrejuizoNoFimDoExercicio", new PointFloat(1082.479f, 409.9375f));
            ConfigurarValor(lblPrejuizoNoPeriodo, "lblPrejuizoNoPeriodo", new PointFloat(1082.479f, 371.9375f));
            ConfigurarValor(lblSaldoAnterior, "lblSaldoAnterior", new PointFloat(1082.479f, 333.9376f));

            ConfigurarLabel(lblTituloFinalDoExercicio, "lblTituloFinalDoExercicio", CriarFonte(9.75f, DXFontStyle.Regular), new PointFloat(111.4583f, 409.9375f), new SizeF(971.0208f, 38.00003f), "(=) %titulo% Acumulado em 31/12/%ano%");
            ConfigurarLabel(lblTituloPeriodo, "lblTituloPeriodo", CriarFonte(9.75f, DXFontStyle.Regular), new PointFloat(111.4583f, 371.9375f), new SizeF(971.0208f, 38.00003f), "(+) %titulo% Apurado no Período");
            ConfigurarLabel(lblTituloSaldoAnterior, "lblTituloSaldoAnterior", CriarFonte(9.75f, DXFontStyle.Regular), new PointFloat(111.4583f, 333.9375f), new SizeF(971.0208f, 38.00003f), "(+) Saldo em 31/12/%ano%");

            lblInscricao.CanGrow = false;
            ConfigurarLabel(lblInscricao, "lblInscricao", CriarFonte(9.75f, DXFontStyle.Bold), new PointFloat(6.055832e-05f, 125f), new SizeF(1238.083f, 45f), "Insc. Estadual: %inscricao%");

            lblCNPJ.CanGrow = false;
            ConfigurarLabel(lblCNPJ, "lblCNPJ", CriarFonte(9.75f, DXFontStyle.Bold), new PointFloat(6.055832e-05f, 79f), new SizeF(1238.083f, 45f), "C.N.P.J.: %cnpj%");

            XrLine1.Dpi = 254f;
            XrLine1.LineWidth = 2f;
            XrLine1.LocationFloat = new PointFloat(0f, 257f);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new SizeF(1820f, 10f);

            lblExercicio.CanGrow = false;
            ConfigurarLabel(lblExercicio, "lblExercicio", new DXFont("Consolas", 12f, DXFontStyle.Bold), new PointFloat(0f, 180f), new SizeF(1820f, 52.99998f), "Demonstração de Lucros e Prejuízos Acumulados em 31 de Dezembro de %ano%");

            ConfigurarLabel(XrLabel1, "XrLabel1", CriarFonte(12f, DXFontStyle.Regular), new PointFloat(1566f, 0f), new SizeF(127f, 52f), "Pág.:");

            lblPageInfo.Dpi = 254f;
            lblPageInfo.Font = CriarFonte(12f, DXFontStyle.Regular);
            lblPageInfo.LocationFloat = new PointFloat(1693f, 0f);
            lblPageInfo.Name = "lblPageInfo";
            lblPageInfo.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            lblPageInfo.PageInfo = PageInfo.Number;
            lblPageInfo.SizeF = new SizeF(127f, 52f);
            lblPageInfo.StylePriority.UseFont = false;
            lblPageInfo.StylePriority.UseTextAlignment = false;
            lblPageInfo.TextAlignment = TextAlignment.TopLeft;
            lblPageInfo.TextFormatString = "{0:0000}";

            lblNomeEmpresa.CanGrow = false;
            ConfigurarLabel(lblNomeEmpresa, "lblNomeEmpresa", new DXFont("Consolas", 12f, DXFontStyle.Bold), new PointFloat(0f, 0f), new SizeF(1545f, 52f), "<< NOME DA EMPRESA >>");

            PageFooter.Controls.AddRange(new XRControl[] { lblBarraInfEmpresa });
            PageFooter.Dpi = 254f;
            PageFooter.HeightF = 156f;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            PageFooter.TextAlignment = TextAlignment.TopLeft;

            lblBarraInfEmpresa.Borders = BorderSide.None;
            ConfigurarLabel(lblBarraInfEmpresa, "lblBarraInfEmpresa", CriarFonte(9.75f, DXFontStyle.Regular), new PointFloat(6.055832e-05f, 0f), new SizeF(1820f, 37.99994f), null);
            lblBarraInfEmpresa.StylePriority.UseBorders = false;
            lblBarraInfEmpresa.StylePriority.UseTextAlignment = false;
            lblBarraInfEmpresa.TextAlignment = TextAlignment.TopLeft;

            ReportFooter.Dpi = 254f;
            ReportFooter.HeightF = 0f;
            ReportFooter.Name = "ReportFooter";

            TopMarginBand1.Dpi = 254f;
            TopMarginBand1.HeightF = 151f;
            TopMarginBand1.Name = "TopMarginBand1";

            BottomMarginBand1.Dpi = 254f;
            BottomMarginBand1.HeightF = 251f;
            BottomMarginBand1.Name = "BottomMarginBand1";

            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, ReportFooter, TopMarginBand1, BottomMarginBand1 });
            DesignerOptions.ShowExportWarnings = false;
            Dpi = 254f;
            DrawGrid = false;
            Margins = new DXMargins(140f, 140f, 151f, 251f);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DXPaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            ShowPreviewMarginLines = false;
            SnapGridSize = 25f;
            Version = "20.1";
            ((ISupportInitialize)this).EndInit();
        }
    }
}
