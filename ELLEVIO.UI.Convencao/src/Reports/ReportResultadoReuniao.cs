/*
 * Builds a printable summary of one meeting's registrations with DevExpress XtraReports. The
 * constructor fills the page header from the meeting and its summary. Then the report's
 * BeforePrint zeroes the shared counters, each detail row's BeforePrint fills the computed cells
 * and tallies the row, and the footer's BeforePrint turns the tallies into received and
 * apportioned amounts. The counters are plain fields, so they rely on that event order within one
 * document build. The footer's column totals come from designer summaries, not from the counters.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// Landscape A4 report of a meeting's registrations. Detail rows feed the counters, and the
    /// report footer prints category totals and the share for the host church from them.
    /// </summary>
    public class ReportResultadoReuniao : XtraReport
    {

        ELLEVIO.Model.Convencao.Dto.ReuniaoDto _resumo;

        /// <summary>
        /// Supplies the unit fees and the host CampoId that the row classification and the footer
        /// amounts are computed from, so it must not be null once printing starts.
        /// </summary>
        ELLEVIO.Model.Convencao.Reuniao _reuniao;

        /// <summary>
        /// Running row count, used only to alternate the row shading.
        /// </summary>
        int _numeroLinha;

        /// <summary>
        /// Count of rows that were InscricaoDto. It equals the sum of the four category counters
        /// because each such row lands in exactly one of them.
        /// </summary>
        int _registros;

        /// <summary>
        /// Women visitors whose fee was neither zero nor the normal fee.
        /// </summary>
        int _qtdMulheres;

        /// <summary>
        /// Rows whose registration fee was zero.
        /// </summary>
        int _qtdLiberadas;

        /// <summary>
        /// Rows from the host meeting's CampoId that matched no earlier category.
        /// </summary>
        int _qtdLocal;

        /// <summary>
        /// Rows paying exactly the normal fee, plus every row that fell through all the other
        /// tests.
        /// </summary>
        int _qtdNormais;

        /// <summary>
        /// Sum of the fees of the rows that printed, accumulated in Detail_BeforePrint.
        /// </summary>
        decimal _valorTotalInscricoes;

        /// <summary>
        /// Designer container that owns bindingSource1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel5;
        private System.Windows.Forms.BindingSource bindingSource1;
        internal XRLabel labelData;
        internal XRLabel labelCidadeReuniao;
        internal XRLabel labelNome;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel19;
        internal XRLabel txtAnuidade;
        internal XRLabel txtInscricao;
        internal XRLabel xrLabel16;
        internal XRLabel labelCargo;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel17;
        internal XRLine xrLine4;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel21;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel27;
        internal XRLabel xrLabel26;
        internal XRLabel lblQtdLocal;
        internal XRLabel lblQtdLiberadas;
        internal XRLabel lblQtdMulheres;
        internal XRLabel xrLabel29;
        internal XRLabel lblTotalInscricoes;
        internal XRLine xrLine5;
        internal XRLabel xrLabel37;
        internal XRLabel xrLabel36;
        internal XRLabel xrLabel35;
        internal XRLabel xrLabel3;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel28;
        internal XRLabel xrLabel31;
        internal XRLabel lblQtdNormais;
        internal XRLabel xrLabel40;
        internal XRLabel lblTotalMulheres;
        internal XRLabel lblTotalNormais;
        internal XRLabel lblTotalInscricoesLocais;
        internal XRLabel xrLabel32;
        internal XRLabel lblQuantidadeMaterialEntregue;
        internal XRLine xrLine6;
        internal XRLabel lblValorFinalApurado;
        internal XRLabel xrLabel43;
        internal XRLabel lblApuradoNormais;
        internal XRLabel lblApuradoMulheres;
        internal XRLabel lblApuradoLocais;
        internal XRLabel xrLabel33;
        internal XRLabel lblBaseCalculoNormais;
        internal XRLabel lblBaseCalculoMulheres;
        internal XRLabel lblBaseCalculoLocal;
        internal XRLabel xrLabel38;
        internal XRLine xrLine7;

        /// <summary>
        /// The logo, organization name and meeting data are fixed for the lifetime of this
        /// instance; only the row-driven values change per build.
        /// </summary>
        public ReportResultadoReuniao(System.Drawing.Image logotipo, string organizacao, ELLEVIO.Model.Convencao.Dto.ReuniaoDto resumo, ELLEVIO.Model.Convencao.Reuniao reuniao)
        {
            // Must come first, because the labels and picture box assigned below are created
            // inside it.
            InitializeComponent();

            // Hooked here rather than in the designer, so that every build of the document zeroes
            // the counters before the first row prints.
            this.BeforePrint += new BeforePrintEventHandler(this.ReportResultadoReuniao_BeforePrint);

            _resumo = resumo;

            _reuniao = reuniao;

            picLogotipo.Image = logotipo;

            lblNomeIgreja.Text = organizacao;

            labelCidadeReuniao.Text = resumo.Cidade;

            // Both ends of the meeting are printed as day/month/year joined by " - ".
            labelData.Text = reuniao.DataInicial.ToString("dd/MM/yyyy") + " - " + reuniao.DataFinal.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Runs each time the document is built, so the counters start again from zero.
        /// </summary>
        private void ReportResultadoReuniao_BeforePrint(object sender, CancelEventArgs e)
        {
            _numeroLinha = 0;
            _registros = 0;
            _qtdMulheres = 0;
            _qtdLiberadas = 0;
            _qtdLocal = 0;
            _qtdNormais = 0;
            _valorTotalInscricoes = 0;
        }

        /// <summary>
        /// Runs once per printed row. It fills the computed cells and puts the row into exactly one
        /// category.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // GetCurrentRow returns the data object behind the row being printed.
            var inscricao = GetCurrentRow() as InscricaoDto;

            // Rows that are not InscricaoDto are skipped and not counted.
            if (inscricao is null)
                return;


            _numeroLinha++;

            // Set on every row because the band colour persists between rows. Even rows are grey
            // and odd rows are white.
            Detail.BackColor = (_numeroLinha % 2 == 0) ? Color.Gainsboro : Color.White;

            // Visitor rows take the name and role text from Visitante. Member rows use Nome and
            // the description of their Cargo object.
            if (inscricao.EhVisitante)
            {
                labelNome.Text = inscricao.Visitante.Nome;

                labelCargo.Text = inscricao.Visitante.Cargo;
            }
            else
            {
                labelNome.Text = inscricao.Nome;

                labelCargo.Text = inscricao.Cargo.Descricao;
            }

            // A zero fee prints as a blank cell, not as 0,00.
            txtAnuidade.Text = inscricao.ValorAnuidade > 0 ? inscricao.ValorAnuidade.ToString("n2") : string.Empty;

            txtInscricao.Text = inscricao.ValorInscricao > 0 ? inscricao.ValorInscricao.ToString("n2") : string.Empty;





            // Counted only after the type check, so skipped rows never reach the total.
            _registros++;

            //liberadas
            if (inscricao.ValorInscricao == 0)
                _qtdLiberadas++;

            //normais
            else if (inscricao.ValorInscricao == _reuniao.ValorInscricaoNormal)
                _qtdNormais++;

            //mulheres
            else if (inscricao.EhVisitante && inscricao.Visitante.Sexo == Sexo.Feminino)
                _qtdMulheres++;

            //hospedeiras
            else if (inscricao.Campo.CampoId == _reuniao.CampoId)
                _qtdLocal++;

            //normais
            else
                _qtdNormais++;

            _valorTotalInscricoes += inscricao.ValorInscricao;
        }

        /// <summary>
        /// Runs after every detail row, so the counters are complete here.
        /// </summary>
        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only reliable here because the footer prints after the last detail row of the same
            // build.
            lblTotalInscricoes.Text = _registros.ToString();

            // Expects DataSource to be an IList<InscricaoDto>. This counts the whole list, not
            // just the rows that printed.
            lblQuantidadeMaterialEntregue.Text = (DataSource as System.Collections.Generic.IList<ELLEVIO.Model.Convencao.Dto.InscricaoDto>).Where(x => x.MaterialEntregue == true).Count().ToString();

            lblQtdNormais.Text = _qtdNormais.ToString();

            lblQtdMulheres.Text = _qtdMulheres.ToString();

            lblQtdLiberadas.Text = _qtdLiberadas.ToString();

            lblQtdLocal.Text = _qtdLocal.ToString();

            // Received amounts are the meeting's unit value times the count, not the sum of the
            // actual fees. For example, 10 normal registrations at 50,00 give 500,00.
            decimal recebidoNormais = _reuniao.ValorInscricaoNormal * _qtdNormais;

            // The same unit-times-count rule applies. For example, 3 women at 30,00 give 90,00,
            // and 90,00 × 0.6 gives 54,00.
            decimal recebidoMulheres = _reuniao.ValorInscricaoMulher * _qtdMulheres;

            decimal recebidoLocal = _reuniao.ValorInscricaoLocal * _qtdLocal;

            lblTotalNormais.Text = recebidoNormais.ToString("n2");

            lblTotalMulheres.Text = recebidoMulheres.ToString("n2");

            lblTotalInscricoesLocais.Text = recebidoLocal.ToString("n2");


            // The percentages in lblBaseCalculo* are fixed designer text and must match these
            // factors. For example, 500,00 × 0.6 gives 300,00.
            decimal valorApuradoNormais = (recebidoNormais * 0.6M).Truncar(2);

            decimal valorApuradoMulheres = (recebidoMulheres * 0.6M).Truncar(2);

            // The factor 0.0 makes the host-church share always 0,00, which matches the "0%"
            // label.
            decimal valorApuradoLocais = (recebidoLocal * 0.0M).Truncar(2);

            lblApuradoNormais.Text = valorApuradoNormais.ToString("n2");

            lblApuradoMulheres.Text = valorApuradoMulheres.ToString("n2");

            lblApuradoLocais.Text = valorApuradoLocais.ToString("n2");

            // The parts are cut to two decimals before they are added, so the final value equals
            // the sum of the three printed amounts.
            lblValorFinalApurado.Text = (valorApuradoNormais + valorApuradoMulheres + valorApuradoLocais).ToString("n2");
        }

        /// <summary>
        /// Disposing the container also releases bindingSource1, which was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is in tenths of a millimetre at 254 Dpi on landscape A4, 2970 × 2100. The default
        /// DataSource is bindingSource1, typed to InscricaoDto. The detail band binds Campo.Nome,
        /// MembroId as four digits and ValorTotal directly. The four footer summaries run over the
        /// whole report, summing ValorTotal, ValorInscricao and ValorAnuidade across every row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            this.Detail = new DetailBand();
            this.xrLabel30 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.txtAnuidade = new XRLabel();
            this.txtInscricao = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.labelCargo = new XRLabel();
            this.labelNome = new XRLabel();
            this.XrLabel6 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.XrPageInfo1 = new XRPageInfo();
            this.XrLabel1 = new XRLabel();
            this.XrPageInfo2 = new XRPageInfo();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.lblValorFinalApurado = new XRLabel();
            this.xrLabel43 = new XRLabel();
            this.lblApuradoNormais = new XRLabel();
            this.lblApuradoMulheres = new XRLabel();
            this.lblApuradoLocais = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.lblBaseCalculoNormais = new XRLabel();
            this.lblBaseCalculoMulheres = new XRLabel();
            this.lblBaseCalculoLocal = new XRLabel();
            this.xrLabel38 = new XRLabel();
            this.xrLine6 = new XRLine();
            this.lblQuantidadeMaterialEntregue = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.lblTotalMulheres = new XRLabel();
            this.lblTotalNormais = new XRLabel();
            this.lblTotalInscricoesLocais = new XRLabel();
            this.xrLabel31 = new XRLabel();
            this.lblQtdNormais = new XRLabel();
            this.xrLabel37 = new XRLabel();
            this.xrLabel36 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLine5 = new XRLine();
            this.lblQtdLocal = new XRLabel();
            this.lblQtdLiberadas = new XRLabel();
            this.lblQtdMulheres = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.lblTotalInscricoes = new XRLabel();
            this.xrLabel27 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLine4 = new XRLine();
            this.PageHeader = new PageHeaderBand();
            this.xrLabel28 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.labelData = new XRLabel();
            this.labelCidadeReuniao = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.picLogotipo = new XRPictureBox();
            this.lblNomeIgreja = new XRLabel();
            this.XrLabel2 = new XRLabel();
            this.XrLine1 = new XRLine();
            this.XrLine2 = new XRLine();
            this.XrLabel4 = new XRLabel();
            this.XrLabel10 = new XRLabel();
            this.XrLabel8 = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.xrLine3 = new XRLine();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.xrLine7 = new XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BackColor = Color.White;
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel30,
            this.xrLabel15,
            this.xrLabel19,
            this.txtAnuidade,
            this.txtInscricao,
            this.xrLabel16,
            this.labelCargo,
            this.labelNome,
            this.XrLabel6});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 36F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseBackColor = false;
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLabel30
            // 
            this.xrLabel30.CanGrow = false;
            this.xrLabel30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Campo.Nome")});
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel30.LocationFloat = new PointFloat(1314.5F, 0F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new SizeF(346.879F, 35F);
            this.xrLabel30.StylePriority.UseFont = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "MembroId", "{0:0000}")});
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel15.LocationFloat = new PointFloat(113.7708F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new SizeF(89.03127F, 35F);
            this.xrLabel15.StylePriority.UseFont = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.CanGrow = false;
            this.xrLabel19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ValorTotal", "{0:n2}")});
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel19.LocationFloat = new PointFloat(2488.035F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new SizeF(201.9648F, 35F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.TextAlignment = TextAlignment.TopRight;
            // 
            // txtAnuidade
            // 
            this.txtAnuidade.CanGrow = false;
            this.txtAnuidade.Dpi = 254F;
            this.txtAnuidade.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.txtAnuidade.LocationFloat = new PointFloat(2128.035F, 0F);
            this.txtAnuidade.Name = "txtAnuidade";
            this.txtAnuidade.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.txtAnuidade.SizeF = new SizeF(180F, 35F);
            this.txtAnuidade.StylePriority.UseFont = false;
            this.txtAnuidade.StylePriority.UseTextAlignment = false;
            this.txtAnuidade.TextAlignment = TextAlignment.TopRight;
            // 
            // txtInscricao
            // 
            this.txtInscricao.CanGrow = false;
            this.txtInscricao.Dpi = 254F;
            this.txtInscricao.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.txtInscricao.LocationFloat = new PointFloat(2308.035F, 0F);
            this.txtInscricao.Name = "txtInscricao";
            this.txtInscricao.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.txtInscricao.SizeF = new SizeF(180F, 35F);
            this.txtInscricao.StylePriority.UseFont = false;
            this.txtInscricao.StylePriority.UseTextAlignment = false;
            this.txtInscricao.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ReferenciaAnuidade")});
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel16.LocationFloat = new PointFloat(1661.379F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new SizeF(466.6561F, 35F);
            this.xrLabel16.StylePriority.UseFont = false;
            // 
            // labelCargo
            // 
            this.labelCargo.CanGrow = false;
            this.labelCargo.Dpi = 254F;
            this.labelCargo.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.labelCargo.LocationFloat = new PointFloat(975.6317F, 0F);
            this.labelCargo.Name = "labelCargo";
            this.labelCargo.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.labelCargo.SizeF = new SizeF(338.8683F, 35F);
            this.labelCargo.StylePriority.UseFont = false;
            // 
            // labelNome
            // 
            this.labelNome.CanGrow = false;
            this.labelNome.Dpi = 254F;
            this.labelNome.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.labelNome.LocationFloat = new PointFloat(202.802F, 0F);
            this.labelNome.Name = "labelNome";
            this.labelNome.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.labelNome.SizeF = new SizeF(772.8297F, 35F);
            this.labelNome.StylePriority.UseFont = false;
            // 
            // XrLabel6
            // 
            this.XrLabel6.CanGrow = false;
            this.XrLabel6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "InscricaoId", "{0:}")});
            this.XrLabel6.Dpi = 254F;
            this.XrLabel6.Font = new DXFont("Consolas", 8F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLabel6.LocationFloat = new PointFloat(0F, 0F);
            this.XrLabel6.Name = "XrLabel6";
            this.XrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel6.SizeF = new SizeF(113.7708F, 35F);
            this.XrLabel6.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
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
            this.BottomMargin.HeightF = 148.6666F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // XrPageInfo1
            // 
            this.XrPageInfo1.Dpi = 254F;
            this.XrPageInfo1.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrPageInfo1.LocationFloat = new PointFloat(2563F, 0F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.XrPageInfo1.SizeF = new SizeF(127F, 53F);
            this.XrPageInfo1.StylePriority.UseFont = false;
            this.XrPageInfo1.StylePriority.UseTextAlignment = false;
            this.XrPageInfo1.TextAlignment = TextAlignment.TopLeft;
            this.XrPageInfo1.TextFormatString = "{0:0000}";
            // 
            // XrLabel1
            // 
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLabel1.LocationFloat = new PointFloat(2436F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new SizeF(127F, 53F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Pág.:";
            // 
            // XrPageInfo2
            // 
            this.XrPageInfo2.Dpi = 254F;
            this.XrPageInfo2.Font = new DXFont("Consolas", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrPageInfo2.LocationFloat = new PointFloat(2436F, 53F);
            this.XrPageInfo2.Name = "XrPageInfo2";
            this.XrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XrPageInfo2.SizeF = new SizeF(254F, 53F);
            this.XrPageInfo2.StylePriority.UseFont = false;
            this.XrPageInfo2.StylePriority.UseTextAlignment = false;
            this.XrPageInfo2.TextAlignment = TextAlignment.TopLeft;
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
            this.xrLine7,
            this.lblValorFinalApurado,
            this.xrLabel43,
            this.lblApuradoNormais,
            this.lblApuradoMulheres,
            this.lblApuradoLocais,
            this.xrLabel33,
            this.lblBaseCalculoNormais,
            this.lblBaseCalculoMulheres,
            this.lblBaseCalculoLocal,
            this.xrLabel38,
            this.xrLine6,
            this.lblQuantidadeMaterialEntregue,
            this.xrLabel32,
            this.xrLabel40,
            this.lblTotalMulheres,
            this.lblTotalNormais,
            this.lblTotalInscricoesLocais,
            this.xrLabel31,
            this.lblQtdNormais,
            this.xrLabel37,
            this.xrLabel36,
            this.xrLabel35,
            this.xrLabel3,
            this.xrLine5,
            this.lblQtdLocal,
            this.lblQtdLiberadas,
            this.lblQtdMulheres,
            this.xrLabel29,
            this.lblTotalInscricoes,
            this.xrLabel27,
            this.xrLabel26,
            this.xrLabel25,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLine4});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 460.9376F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.BeforePrint += new BeforePrintEventHandler(this.ReportFooter_BeforePrint);
            // 
            // lblValorFinalApurado
            // 
            this.lblValorFinalApurado.BackColor = Color.Gainsboro;
            this.lblValorFinalApurado.BorderColor = Color.White;
            this.lblValorFinalApurado.Dpi = 254F;
            this.lblValorFinalApurado.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.lblValorFinalApurado.LocationFloat = new PointFloat(1314.5F, 400.9375F);
            this.lblValorFinalApurado.Name = "lblValorFinalApurado";
            this.lblValorFinalApurado.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblValorFinalApurado.SizeF = new SizeF(214.5867F, 34.99997F);
            this.lblValorFinalApurado.StylePriority.UseBackColor = false;
            this.lblValorFinalApurado.StylePriority.UseBorderColor = false;
            this.lblValorFinalApurado.StylePriority.UseFont = false;
            this.lblValorFinalApurado.StylePriority.UseTextAlignment = false;
            this.lblValorFinalApurado.Text = "0,00";
            this.lblValorFinalApurado.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel43
            // 
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel43.LocationFloat = new PointFloat(1314.5F, 199.2395F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel43.SizeF = new SizeF(214.5866F, 35F);
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "Apurado";
            this.xrLabel43.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblApuradoNormais
            // 
            this.lblApuradoNormais.Dpi = 254F;
            this.lblApuradoNormais.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.lblApuradoNormais.LocationFloat = new PointFloat(1314.5F, 247.2499F);
            this.lblApuradoNormais.Name = "lblApuradoNormais";
            this.lblApuradoNormais.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblApuradoNormais.SizeF = new SizeF(214.5867F, 34.99998F);
            this.lblApuradoNormais.StylePriority.UseFont = false;
            this.lblApuradoNormais.StylePriority.UseTextAlignment = false;
            this.lblApuradoNormais.Text = "0,00";
            this.lblApuradoNormais.TextAlignment = TextAlignment.TopRight;
            // 
            // lblApuradoMulheres
            // 
            this.lblApuradoMulheres.Dpi = 254F;
            this.lblApuradoMulheres.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.lblApuradoMulheres.LocationFloat = new PointFloat(1314.5F, 282.9684F);
            this.lblApuradoMulheres.Name = "lblApuradoMulheres";
            this.lblApuradoMulheres.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblApuradoMulheres.SizeF = new SizeF(214.5867F, 34.99998F);
            this.lblApuradoMulheres.StylePriority.UseFont = false;
            this.lblApuradoMulheres.StylePriority.UseTextAlignment = false;
            this.lblApuradoMulheres.Text = "0,00";
            this.lblApuradoMulheres.TextAlignment = TextAlignment.TopRight;
            // 
            // lblApuradoLocais
            // 
            this.lblApuradoLocais.Dpi = 254F;
            this.lblApuradoLocais.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.lblApuradoLocais.LocationFloat = new PointFloat(1314.5F, 352.9684F);
            this.lblApuradoLocais.Name = "lblApuradoLocais";
            this.lblApuradoLocais.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblApuradoLocais.SizeF = new SizeF(214.5867F, 34.99997F);
            this.lblApuradoLocais.StylePriority.UseFont = false;
            this.lblApuradoLocais.StylePriority.UseTextAlignment = false;
            this.lblApuradoLocais.Text = "0,00";
            this.lblApuradoLocais.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel33.LocationFloat = new PointFloat(1081.73F, 199.2397F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new SizeF(214.5866F, 35F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "Hospedeira";
            this.xrLabel33.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblBaseCalculoNormais
            // 
            this.lblBaseCalculoNormais.Dpi = 254F;
            this.lblBaseCalculoNormais.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblBaseCalculoNormais.LocationFloat = new PointFloat(1081.73F, 247.25F);
            this.lblBaseCalculoNormais.Name = "lblBaseCalculoNormais";
            this.lblBaseCalculoNormais.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBaseCalculoNormais.SizeF = new SizeF(214.5867F, 34.99998F);
            this.lblBaseCalculoNormais.StylePriority.UseFont = false;
            this.lblBaseCalculoNormais.StylePriority.UseTextAlignment = false;
            this.lblBaseCalculoNormais.Text = "60%";
            this.lblBaseCalculoNormais.TextAlignment = TextAlignment.TopRight;
            // 
            // lblBaseCalculoMulheres
            // 
            this.lblBaseCalculoMulheres.Dpi = 254F;
            this.lblBaseCalculoMulheres.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblBaseCalculoMulheres.LocationFloat = new PointFloat(1081.73F, 282.9685F);
            this.lblBaseCalculoMulheres.Name = "lblBaseCalculoMulheres";
            this.lblBaseCalculoMulheres.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBaseCalculoMulheres.SizeF = new SizeF(214.5867F, 34.99998F);
            this.lblBaseCalculoMulheres.StylePriority.UseFont = false;
            this.lblBaseCalculoMulheres.StylePriority.UseTextAlignment = false;
            this.lblBaseCalculoMulheres.Text = "60%";
            this.lblBaseCalculoMulheres.TextAlignment = TextAlignment.TopRight;
            // 
            // lblBaseCalculoLocal
            // 
            this.lblBaseCalculoLocal.Dpi = 254F;
            this.lblBaseCalculoLocal.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblBaseCalculoLocal.LocationFloat = new PointFloat(1081.73F, 352.9685F);
            this.lblBaseCalculoLocal.Name = "lblBaseCalculoLocal";
            this.lblBaseCalculoLocal.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBaseCalculoLocal.SizeF = new SizeF(214.5867F, 34.99997F);
            this.lblBaseCalculoLocal.StylePriority.UseFont = false;
            this.lblBaseCalculoLocal.StylePriority.UseTextAlignment = false;
            this.lblBaseCalculoLocal.Text = "0%";
            this.lblBaseCalculoLocal.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel38
            // 
            this.xrLabel38.Dpi = 254F;
            this.xrLabel38.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel38.LocationFloat = new PointFloat(849.9547F, 199.2395F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel38.SizeF = new SizeF(214.5866F, 35F);
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.StylePriority.UseTextAlignment = false;
            this.xrLabel38.Text = "Recebido";
            this.xrLabel38.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLine6
            // 
            this.xrLine6.Dpi = 254F;
            this.xrLine6.LocationFloat = new PointFloat(43.24994F, 237.2498F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new SizeF(1485.837F, 10F);
            // 
            // lblQuantidadeMaterialEntregue
            // 
            this.lblQuantidadeMaterialEntregue.Dpi = 254F;
            this.lblQuantidadeMaterialEntregue.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblQuantidadeMaterialEntregue.LocationFloat = new PointFloat(598.4338F, 124.6771F);
            this.lblQuantidadeMaterialEntregue.Name = "lblQuantidadeMaterialEntregue";
            this.lblQuantidadeMaterialEntregue.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblQuantidadeMaterialEntregue.SizeF = new SizeF(186.9722F, 35.00001F);
            this.lblQuantidadeMaterialEntregue.StylePriority.UseFont = false;
            this.lblQuantidadeMaterialEntregue.StylePriority.UseTextAlignment = false;
            this.lblQuantidadeMaterialEntregue.Text = "0";
            this.lblQuantidadeMaterialEntregue.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel32.LocationFloat = new PointFloat(43.24994F, 124.6771F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new SizeF(545.0417F, 35.00001F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.Text = "Quantidade de material entregue:";
            // 
            // xrLabel40
            // 
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel40.LocationFloat = new PointFloat(785.406F, 282.2497F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel40.SizeF = new SizeF(64.54871F, 35F);
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.StylePriority.UseTextAlignment = false;
            this.xrLabel40.Text = "(+)";
            this.xrLabel40.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblTotalMulheres
            // 
            this.lblTotalMulheres.Dpi = 254F;
            this.lblTotalMulheres.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblTotalMulheres.LocationFloat = new PointFloat(849.9547F, 282.9684F);
            this.lblTotalMulheres.Name = "lblTotalMulheres";
            this.lblTotalMulheres.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMulheres.SizeF = new SizeF(214.5867F, 34.99998F);
            this.lblTotalMulheres.StylePriority.UseFont = false;
            this.lblTotalMulheres.StylePriority.UseTextAlignment = false;
            this.lblTotalMulheres.Text = "0,00";
            this.lblTotalMulheres.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTotalNormais
            // 
            this.lblTotalNormais.Dpi = 254F;
            this.lblTotalNormais.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblTotalNormais.LocationFloat = new PointFloat(849.9547F, 247.2499F);
            this.lblTotalNormais.Name = "lblTotalNormais";
            this.lblTotalNormais.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalNormais.SizeF = new SizeF(214.5867F, 34.99998F);
            this.lblTotalNormais.StylePriority.UseFont = false;
            this.lblTotalNormais.StylePriority.UseTextAlignment = false;
            this.lblTotalNormais.Text = "0,00";
            this.lblTotalNormais.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTotalInscricoesLocais
            // 
            this.lblTotalInscricoesLocais.Dpi = 254F;
            this.lblTotalInscricoesLocais.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblTotalInscricoesLocais.LocationFloat = new PointFloat(849.9547F, 352.9684F);
            this.lblTotalInscricoesLocais.Name = "lblTotalInscricoesLocais";
            this.lblTotalInscricoesLocais.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalInscricoesLocais.SizeF = new SizeF(214.5867F, 34.99997F);
            this.lblTotalInscricoesLocais.StylePriority.UseFont = false;
            this.lblTotalInscricoesLocais.StylePriority.UseTextAlignment = false;
            this.lblTotalInscricoesLocais.Text = "0,00";
            this.lblTotalInscricoesLocais.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel31.LocationFloat = new PointFloat(43.24994F, 247.2499F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new SizeF(545.0417F, 35.00002F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "Qtd. inscrições: Normais.......:";
            // 
            // lblQtdNormais
            // 
            this.lblQtdNormais.Dpi = 254F;
            this.lblQtdNormais.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblQtdNormais.LocationFloat = new PointFloat(598.4338F, 247.2499F);
            this.lblQtdNormais.Name = "lblQtdNormais";
            this.lblQtdNormais.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblQtdNormais.SizeF = new SizeF(186.9722F, 35.00001F);
            this.lblQtdNormais.StylePriority.UseFont = false;
            this.lblQtdNormais.StylePriority.UseTextAlignment = false;
            this.lblQtdNormais.Text = "0";
            this.lblQtdNormais.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel37
            // 
            this.xrLabel37.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ValorTotal")});
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel37.LocationFloat = new PointFloat(2488.035F, 46.76039F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new SizeF(201.9644F, 34.99999F);
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = SummaryRunning.Report;
            this.xrLabel37.Summary = xrSummary1;
            this.xrLabel37.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel36
            // 
            this.xrLabel36.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ValorInscricao")});
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel36.LocationFloat = new PointFloat(2308.035F, 46.76039F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new SizeF(180.0002F, 34.99999F);
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = SummaryRunning.Report;
            this.xrLabel36.Summary = xrSummary2;
            this.xrLabel36.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel35
            // 
            this.xrLabel35.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ValorAnuidade", "{0:n2}")});
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel35.LocationFloat = new PointFloat(2128.035F, 46.76039F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new SizeF(180F, 34.99999F);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n2}";
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = SummaryRunning.Report;
            this.xrLabel35.Summary = xrSummary3;
            this.xrLabel35.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new PointFloat(1868.743F, 46.76039F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new SizeF(259.2917F, 35F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Totais:";
            this.xrLabel3.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LocationFloat = new PointFloat(43.24994F, 388.8957F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new SizeF(1485.837F, 10.00006F);
            // 
            // lblQtdLocal
            // 
            this.lblQtdLocal.Dpi = 254F;
            this.lblQtdLocal.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblQtdLocal.LocationFloat = new PointFloat(598.4338F, 352.9684F);
            this.lblQtdLocal.Name = "lblQtdLocal";
            this.lblQtdLocal.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblQtdLocal.SizeF = new SizeF(186.9722F, 35.00001F);
            this.lblQtdLocal.StylePriority.UseFont = false;
            this.lblQtdLocal.StylePriority.UseTextAlignment = false;
            this.lblQtdLocal.Text = "0";
            this.lblQtdLocal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblQtdLiberadas
            // 
            this.lblQtdLiberadas.Dpi = 254F;
            this.lblQtdLiberadas.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblQtdLiberadas.LocationFloat = new PointFloat(598.4338F, 317.9684F);
            this.lblQtdLiberadas.Name = "lblQtdLiberadas";
            this.lblQtdLiberadas.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblQtdLiberadas.SizeF = new SizeF(186.9722F, 35.00001F);
            this.lblQtdLiberadas.StylePriority.UseFont = false;
            this.lblQtdLiberadas.StylePriority.UseTextAlignment = false;
            this.lblQtdLiberadas.Text = "0";
            this.lblQtdLiberadas.TextAlignment = TextAlignment.TopRight;
            // 
            // lblQtdMulheres
            // 
            this.lblQtdMulheres.Dpi = 254F;
            this.lblQtdMulheres.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblQtdMulheres.LocationFloat = new PointFloat(598.4338F, 282.9684F);
            this.lblQtdMulheres.Name = "lblQtdMulheres";
            this.lblQtdMulheres.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblQtdMulheres.SizeF = new SizeF(186.9722F, 35.00001F);
            this.lblQtdMulheres.StylePriority.UseFont = false;
            this.lblQtdMulheres.StylePriority.UseTextAlignment = false;
            this.lblQtdMulheres.Text = "0";
            this.lblQtdMulheres.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ValorInscricao")});
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel29.LocationFloat = new PointFloat(598.4338F, 199.2395F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new SizeF(186.9722F, 38.01027F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n2}";
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = SummaryRunning.Report;
            this.xrLabel29.Summary = xrSummary4;
            this.xrLabel29.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTotalInscricoes
            // 
            this.lblTotalInscricoes.Dpi = 254F;
            this.lblTotalInscricoes.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.lblTotalInscricoes.LocationFloat = new PointFloat(598.4338F, 89.67709F);
            this.lblTotalInscricoes.Name = "lblTotalInscricoes";
            this.lblTotalInscricoes.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalInscricoes.SizeF = new SizeF(186.9722F, 35.00001F);
            this.lblTotalInscricoes.StylePriority.UseFont = false;
            this.lblTotalInscricoes.StylePriority.UseTextAlignment = false;
            this.lblTotalInscricoes.Text = "0";
            this.lblTotalInscricoes.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel27.LocationFloat = new PointFloat(785.406F, 352.9684F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new SizeF(64.54871F, 35F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel26.LocationFloat = new PointFloat(785.406F, 247.2498F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new SizeF(64.54871F, 35F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "(+)";
            this.xrLabel26.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel25.LocationFloat = new PointFloat(1556.536F, 400.9375F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new SizeF(779.8593F, 35.00003F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.Text = "« valor do repasse para a igreja hospedeira";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel23.LocationFloat = new PointFloat(43.24994F, 352.9684F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new SizeF(545.0417F, 35F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "Qtd. inscrições: Local.........:";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel22.LocationFloat = new PointFloat(43.24994F, 317.9684F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new SizeF(545.0417F, 35F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "Qtd. inscrições: Liberadas.....:";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel21.LocationFloat = new PointFloat(43.24994F, 282.9684F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new SizeF(545.0417F, 35.00002F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.Text = "Qtd. inscrições: Mulheres......:";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel20.LocationFloat = new PointFloat(43.24994F, 199.2395F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new SizeF(545.0417F, 35.00003F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "Valor total das inscrições.....:";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel18.LocationFloat = new PointFloat(43.24994F, 89.67709F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new SizeF(545.0417F, 35.00001F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "Quantidade total de inscrições.:";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Bold);
            this.xrLabel17.LocationFloat = new PointFloat(43.24994F, 46.76041F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new SizeF(259.2917F, 35F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "RESUMO";
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LineWidth = 2F;
            this.xrLine4.LocationFloat = new PointFloat(0F, 5F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new SizeF(2690F, 10F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel28,
            this.xrLabel12,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel11,
            this.xrLabel9,
            this.labelData,
            this.labelCidadeReuniao,
            this.xrLabel7,
            this.xrLabel5,
            this.picLogotipo,
            this.lblNomeIgreja,
            this.XrLabel2,
            this.XrLine1,
            this.XrLine2,
            this.XrLabel4,
            this.XrLabel10,
            this.XrLabel8});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 278F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel28
            // 
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel28.LocationFloat = new PointFloat(1314.5F, 232.6043F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new SizeF(346.8781F, 35F);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.Text = "Campo";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel12.LocationFloat = new PointFloat(113.7708F, 232.6043F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new SizeF(89.03127F, 35.00002F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Cód.";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel14.LocationFloat = new PointFloat(2308.035F, 232.6042F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new SizeF(179.9998F, 35.00002F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Inscrição";
            this.xrLabel14.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel13.LocationFloat = new PointFloat(2128.035F, 232.6042F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new SizeF(180.0002F, 34.99998F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Anuidade";
            this.xrLabel13.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel11.LocationFloat = new PointFloat(1661.378F, 232.6043F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new SizeF(466.6563F, 34.99998F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Referências";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel9.LocationFloat = new PointFloat(975.6318F, 232.6042F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new SizeF(338.8682F, 35.00003F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Cargo";
            // 
            // labelData
            // 
            this.labelData.Dpi = 254F;
            this.labelData.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.labelData.LocationFloat = new PointFloat(205.1458F, 158.5833F);
            this.labelData.Name = "labelData";
            this.labelData.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.labelData.SizeF = new SizeF(1248.833F, 41.99997F);
            this.labelData.StylePriority.UseFont = false;
            // 
            // labelCidadeReuniao
            // 
            this.labelCidadeReuniao.Dpi = 254F;
            this.labelCidadeReuniao.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.labelCidadeReuniao.LocationFloat = new PointFloat(203.7292F, 116.5833F);
            this.labelCidadeReuniao.Name = "labelCidadeReuniao";
            this.labelCidadeReuniao.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.labelCidadeReuniao.SizeF = new SizeF(2217.042F, 41.99995F);
            this.labelCidadeReuniao.StylePriority.UseFont = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel7.LocationFloat = new PointFloat(0F, 158.5833F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new SizeF(203.7292F, 41.99997F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "DATA:";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new DXFont("Consolas", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel5.LocationFloat = new PointFloat(0F, 116.5833F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new SizeF(203.7292F, 41.99997F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "CIDADE: ";
            // 
            // picLogotipo
            // 
            this.picLogotipo.Dpi = 254F;
            this.picLogotipo.LocationFloat = new PointFloat(2470F, 0.0001211166F);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new SizeF(220F, 220F);
            this.picLogotipo.Sizing = ImageSizeMode.ZoomImage;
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
            // XrLabel2
            // 
            this.XrLabel2.CanGrow = false;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new DXFont("Consolas", 12F, DXFontStyle.Bold);
            this.XrLabel2.LocationFloat = new PointFloat(0F, 53.00003F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel2.SizeF = new SizeF(2420.771F, 53F);
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.Text = "RESULTADO DE REUNIÃO";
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
            this.XrLine2.LocationFloat = new PointFloat(0F, 268F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new SizeF(2690F, 10F);
            // 
            // XrLabel4
            // 
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLabel4.LocationFloat = new PointFloat(0F, 232.6042F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel4.SizeF = new SizeF(113.7708F, 34.99998F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "Nº";
            // 
            // XrLabel10
            // 
            this.XrLabel10.Dpi = 254F;
            this.XrLabel10.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLabel10.LocationFloat = new PointFloat(202.802F, 232.6043F);
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel10.SizeF = new SizeF(772.8298F, 34.99997F);
            this.XrLabel10.StylePriority.UseFont = false;
            this.XrLabel10.Text = "Nome";
            // 
            // XrLabel8
            // 
            this.XrLabel8.Dpi = 254F;
            this.XrLabel8.Font = new DXFont("Consolas", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLabel8.LocationFloat = new PointFloat(2488.035F, 232.6042F);
            this.XrLabel8.Name = "XrLabel8";
            this.XrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel8.SizeF = new SizeF(201.9648F, 34.99998F);
            this.XrLabel8.StylePriority.UseFont = false;
            this.XrLabel8.StylePriority.UseTextAlignment = false;
            this.XrLabel8.Text = "Valor total";
            this.XrLabel8.TextAlignment = TextAlignment.TopCenter;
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
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Convencao.Dto.InscricaoDto);
            // 
            // xrLine7
            // 
            this.xrLine7.Dpi = 254F;
            this.xrLine7.LocationFloat = new PointFloat(43.24994F, 189.2395F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new SizeF(1485.837F, 10F);
            // 
            // ReportResultadoReuniao
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageHeader,
            this.PageFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.DrawGrid = false;
            this.Landscape = true;
            this.Margins = new DXMargins(140F, 140F, 100F, 148.6666F);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
