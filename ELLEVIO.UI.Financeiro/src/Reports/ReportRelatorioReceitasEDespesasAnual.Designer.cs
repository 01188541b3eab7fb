namespace ELLEVIO.UI.Financeiro.Reports
{
    using DevExpress.XtraReports.UI;
    using ELLEVIO.Model.Financeiro;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    public class ReportRelatorioReceitasEDespesasAnual : XtraReport
    {
        #region Fields

        private decimal[] _saldosDosMeses = new decimal[12];

        #endregion

        #region Constructors

        public ReportRelatorioReceitasEDespesasAnual(Image logotipo, string filial, DefinicaoRelatorioFinanceiroGeral definicao)
        {
            InitializeComponent();

            this.BeforePrint += (s, e) => System.Array.Clear(_saldosDosMeses, 0, _saldosDosMeses.Length);

            picLogotipo.Image = logotipo;
            lblFilial.Text = filial;

            if (definicao.Categoria == CategoriaRelatorio.Despesas)
                lblCategoriaRelatorio.Text = string.Format("SAÍDAS DO ANO DE {0}", definicao.DataInicial.Year);
            else
                lblCategoriaRelatorio.Text = string.Format("ENTRADAS DE DÍZIMOS E OFERTAS DO ANO DE {0}", definicao.DataInicial.Year);
        }

        #endregion

        #region Methods

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            var lancamento = this.GetCurrentRow() as LancamentoCustoDto;

            if (lancamento == null)
                return;

            lblCodigoConta.Font = ConfigurarFonte(lancamento);
            lblNomeConta.Font = ConfigurarFonte(lancamento);
            lblValor.Font = ConfigurarFonte(lancamento);

            if (lancamento.Grau <= 6)
            {
                if (lancamento.Grau == 1)
                {
                    _saldosDosMeses[0] += lancamento.TotalMes01;
                    _saldosDosMeses[1] += lancamento.TotalMes02;
                    _saldosDosMeses[2] += lancamento.TotalMes03;
                    _saldosDosMeses[3] += lancamento.TotalMes04;
                    _saldosDosMeses[4] += lancamento.TotalMes05;
                    _saldosDosMeses[5] += lancamento.TotalMes06;
                    _saldosDosMeses[6] += lancamento.TotalMes07;
                    _saldosDosMeses[7] += lancamento.TotalMes08;
                    _saldosDosMeses[8] += lancamento.TotalMes09;
                    _saldosDosMeses[9] += lancamento.TotalMes10;
                    _saldosDosMeses[10] += lancamento.TotalMes11;
                    _saldosDosMeses[11] += lancamento.TotalMes12;
                }

                lblCodigoConta.Visible = true; lblNomeConta.Visible = true;

                lblPessoaId.Visible = false; lblDivisorPessoa.Visible = false; lblRazaoSocialFormatado.Visible = false;

                ConfigurarLabels(lancamento.Grau); Detail.Band.HeightF = 33;
            }
            else if (lancamento.Grau == 7)
            {
                lblCodigoConta.Visible = false; lblNomeConta.Visible = false;

                lblPessoaId.Visible = true; lblDivisorPessoa.Visible = true; lblRazaoSocialFormatado.Visible = true;

                lblRazaoSocialFormatado.Text = lancamento.Titulo.Pessoa.RazaoSocial.Trim();

                ConfigurarLabels(lancamento.Grau); Detail.Band.HeightF = 66;
            }
        }

        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            lblTotalMes01.Text = _saldosDosMeses[0].ToString("n2");
            lblTotalMes02.Text = _saldosDosMeses[1].ToString("n2");
            lblTotalMes03.Text = _saldosDosMeses[2].ToString("n2");
            lblTotalMes04.Text = _saldosDosMeses[3].ToString("n2");
            lblTotalMes05.Text = _saldosDosMeses[4].ToString("n2");
            lblTotalMes06.Text = _saldosDosMeses[5].ToString("n2");
            lblTotalMes07.Text = _saldosDosMeses[6].ToString("n2");
            lblTotalMes08.Text = _saldosDosMeses[7].ToString("n2");
            lblTotalMes09.Text = _saldosDosMeses[8].ToString("n2");
            lblTotalMes10.Text = _saldosDosMeses[9].ToString("n2");
            lblTotalMes11.Text = _saldosDosMeses[10].ToString("n2");
            lblTotalMes12.Text = _saldosDosMeses[11].ToString("n2");
            lblTotalGeral.Text = _saldosDosMeses.Sum(s => s).ToString("n2");
        }

        private Font ConfigurarFonte(LancamentoCustoDto lancamento)
        {
            if (lancamento.Grau == 1)
            {
                return new Font("Consolas", 7.5f, FontStyle.Bold);
            }
            else
            {
                return new Font("Consolas", 7.5f, FontStyle.Regular);
            }
        }

        private string MontarRazaoSocial(string razaoSocial, int tamanho)
        {
            int tamanhoFinalMenor2 = tamanho - 2;

            if (razaoSocial.Length > tamanhoFinalMenor2)
                razaoSocial = razaoSocial.Substring(0, tamanhoFinalMenor2);

            return razaoSocial + ".".Repeat(tamanho - razaoSocial.Length);
        }

        private void ConfigurarLabels(int grau)
        {
            int posicao = grau <= 6 ? 0 : 32;

            lblMes01.LocationF = new PointF(lblMes01.LocationF.X, posicao);
            lblMes02.LocationF = new PointF(lblMes02.LocationF.X, posicao);
            lblMes03.LocationF = new PointF(lblMes03.LocationF.X, posicao);
            lblMes04.LocationF = new PointF(lblMes04.LocationF.X, posicao);
            lblMes05.LocationF = new PointF(lblMes05.LocationF.X, posicao);
            lblMes06.LocationF = new PointF(lblMes06.LocationF.X, posicao);
            lblMes07.LocationF = new PointF(lblMes07.LocationF.X, posicao);
            lblMes08.LocationF = new PointF(lblMes08.LocationF.X, posicao);
            lblMes09.LocationF = new PointF(lblMes09.LocationF.X, posicao);
            lblMes10.LocationF = new PointF(lblMes10.LocationF.X, posicao);
            lblMes11.LocationF = new PointF(lblMes11.LocationF.X, posicao);
            lblMes12.LocationF = new PointF(lblMes12.LocationF.X, posicao);

            lblValor.LocationF = new PointF(lblValor.LocationF.X, posicao);

            lblMes01.Visible = grau == 7;
            lblMes02.Visible = grau == 7;
            lblMes03.Visible = grau == 7;
            lblMes04.Visible = grau == 7;
            lblMes05.Visible = grau == 7;
            lblMes06.Visible = grau == 7;
            lblMes07.Visible = grau == 7;
            lblMes08.Visible = grau == 7;
            lblMes09.Visible = grau == 7;
            lblMes10.Visible = grau == 7;
            lblMes11.Visible = grau == 7;
            lblMes12.Visible = grau == 7;
            lblValor.Visible = grau == 7;
        }

        #endregion

        #region Base Class Implementation

        #region Form Controls

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblMes12;
        private DevExpress.XtraReports.UI.XRLabel lblMes11;
        private DevExpress.XtraReports.UI.XRLabel lblMes10;
        private DevExpress.XtraReports.UI.XRLabel lblMes09;
        private DevExpress.XtraReports.UI.XRLabel lblMes05;
        private DevExpress.XtraReports.UI.XRLabel lblMes06;
        private DevExpress.XtraReports.UI.XRLabel lblMes07;
        private DevExpress.XtraReports.UI.XRLabel lblMes08;
        private DevExpress.XtraReports.UI.XRLabel lblMes04;
        private DevExpress.XtraReports.UI.XRLabel lblMes03;
        private DevExpress.XtraReports.UI.XRLabel lblMes02;
        private DevExpress.XtraReports.UI.XRLabel lblMes01;
        private DevExpress.XtraReports.UI.XRLabel lblRazaoSocialFormatado;
        private DevExpress.XtraReports.UI.XRLabel lblDivisorPessoa;
        private DevExpress.XtraReports.UI.XRLabel lblPessoaId;
        private DevExpress.XtraReports.UI.XRLabel lblNomeConta;
        private DevExpress.XtraReports.UI.XRLabel lblValor;
        private DevExpress.XtraReports.UI.XRLabel lblCodigoConta;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTotalGeral;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes12;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes11;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes10;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes09;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes08;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes07;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes06;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes05;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes04;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes03;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes02;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMes01;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPictureBox picLogotipo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblFilial;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblCategoriaRelatorio;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        private DevExpress.XtraReports.UI.XRLine XrLine2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel4;
        private DevExpress.XtraReports.UI.XRLabel XrLabel10;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblMes12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes09 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes05 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes06 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes07 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes08 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes04 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes03 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes02 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes01 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRazaoSocialFormatado = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDivisorPessoa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPessoaId = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNomeConta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCodigoConta = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblTotalGeral = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes09 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes08 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes07 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes06 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes05 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes04 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes03 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes02 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMes01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFilial = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCategoriaRelatorio = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblMes12,
            this.lblMes11,
            this.lblMes10,
            this.lblMes09,
            this.lblMes05,
            this.lblMes06,
            this.lblMes07,
            this.lblMes08,
            this.lblMes04,
            this.lblMes03,
            this.lblMes02,
            this.lblMes01,
            this.lblRazaoSocialFormatado,
            this.lblDivisorPessoa,
            this.lblPessoaId,
            this.lblNomeConta,
            this.lblValor,
            this.lblCodigoConta});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 66F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += Detail_BeforePrint;

            // 
            // lblMes12
            // 
            this.lblMes12.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes12.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes12.BorderWidth = 0.75F;
            this.lblMes12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes12", "{0:n2}")});
            this.lblMes12.Dpi = 254F;
            this.lblMes12.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes12.LocationFloat = new DevExpress.Utils.PointFloat(2472.625F, 31.99998F);
            this.lblMes12.Name = "lblMes12";
            this.lblMes12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes12.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes12.StylePriority.UseBorderDashStyle = false;
            this.lblMes12.StylePriority.UseBorders = false;
            this.lblMes12.StylePriority.UseBorderWidth = false;
            this.lblMes12.StylePriority.UseFont = false;
            this.lblMes12.StylePriority.UseTextAlignment = false;
            this.lblMes12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes11
            // 
            this.lblMes11.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes11.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes11.BorderWidth = 0.75F;
            this.lblMes11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes11", "{0:n2}")});
            this.lblMes11.Dpi = 254F;
            this.lblMes11.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes11.LocationFloat = new DevExpress.Utils.PointFloat(2277.625F, 31.99998F);
            this.lblMes11.Name = "lblMes11";
            this.lblMes11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes11.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes11.StylePriority.UseBorderDashStyle = false;
            this.lblMes11.StylePriority.UseBorders = false;
            this.lblMes11.StylePriority.UseBorderWidth = false;
            this.lblMes11.StylePriority.UseFont = false;
            this.lblMes11.StylePriority.UseTextAlignment = false;
            this.lblMes11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes10
            // 
            this.lblMes10.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes10.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes10.BorderWidth = 0.75F;
            this.lblMes10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes10", "{0:n2}")});
            this.lblMes10.Dpi = 254F;
            this.lblMes10.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes10.LocationFloat = new DevExpress.Utils.PointFloat(2082.625F, 31.99998F);
            this.lblMes10.Name = "lblMes10";
            this.lblMes10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes10.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes10.StylePriority.UseBorderDashStyle = false;
            this.lblMes10.StylePriority.UseBorders = false;
            this.lblMes10.StylePriority.UseBorderWidth = false;
            this.lblMes10.StylePriority.UseFont = false;
            this.lblMes10.StylePriority.UseTextAlignment = false;
            this.lblMes10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes09
            // 
            this.lblMes09.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes09.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes09.BorderWidth = 0.75F;
            this.lblMes09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes09", "{0:n2}")});
            this.lblMes09.Dpi = 254F;
            this.lblMes09.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes09.LocationFloat = new DevExpress.Utils.PointFloat(1887.625F, 31.99998F);
            this.lblMes09.Name = "lblMes09";
            this.lblMes09.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes09.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes09.StylePriority.UseBorderDashStyle = false;
            this.lblMes09.StylePriority.UseBorders = false;
            this.lblMes09.StylePriority.UseBorderWidth = false;
            this.lblMes09.StylePriority.UseFont = false;
            this.lblMes09.StylePriority.UseTextAlignment = false;
            this.lblMes09.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes05
            // 
            this.lblMes05.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes05.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes05.BorderWidth = 0.75F;
            this.lblMes05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes05", "{0:n2}")});
            this.lblMes05.Dpi = 254F;
            this.lblMes05.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes05.LocationFloat = new DevExpress.Utils.PointFloat(1107.625F, 31.99998F);
            this.lblMes05.Name = "lblMes05";
            this.lblMes05.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes05.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes05.StylePriority.UseBorderDashStyle = false;
            this.lblMes05.StylePriority.UseBorders = false;
            this.lblMes05.StylePriority.UseBorderWidth = false;
            this.lblMes05.StylePriority.UseFont = false;
            this.lblMes05.StylePriority.UseTextAlignment = false;
            this.lblMes05.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes06
            // 
            this.lblMes06.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes06.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes06.BorderWidth = 0.75F;
            this.lblMes06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes06", "{0:n2}")});
            this.lblMes06.Dpi = 254F;
            this.lblMes06.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes06.LocationFloat = new DevExpress.Utils.PointFloat(1302.625F, 31.99998F);
            this.lblMes06.Name = "lblMes06";
            this.lblMes06.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes06.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes06.StylePriority.UseBorderDashStyle = false;
            this.lblMes06.StylePriority.UseBorders = false;
            this.lblMes06.StylePriority.UseBorderWidth = false;
            this.lblMes06.StylePriority.UseFont = false;
            this.lblMes06.StylePriority.UseTextAlignment = false;
            this.lblMes06.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes07
            // 
            this.lblMes07.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes07.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes07.BorderWidth = 0.75F;
            this.lblMes07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes07", "{0:n2}")});
            this.lblMes07.Dpi = 254F;
            this.lblMes07.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes07.LocationFloat = new DevExpress.Utils.PointFloat(1497.625F, 31.99998F);
            this.lblMes07.Name = "lblMes07";
            this.lblMes07.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes07.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes07.StylePriority.UseBorderDashStyle = false;
            this.lblMes07.StylePriority.UseBorders = false;
            this.lblMes07.StylePriority.UseBorderWidth = false;
            this.lblMes07.StylePriority.UseFont = false;
            this.lblMes07.StylePriority.UseTextAlignment = false;
            this.lblMes07.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes08
            // 
            this.lblMes08.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes08.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes08.BorderWidth = 0.75F;
            this.lblMes08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes08", "{0:n2}")});
            this.lblMes08.Dpi = 254F;
            this.lblMes08.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes08.LocationFloat = new DevExpress.Utils.PointFloat(1692.625F, 31.99998F);
            this.lblMes08.Name = "lblMes08";
            this.lblMes08.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes08.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes08.StylePriority.UseBorderDashStyle = false;
            this.lblMes08.StylePriority.UseBorders = false;
            this.lblMes08.StylePriority.UseBorderWidth = false;
            this.lblMes08.StylePriority.UseFont = false;
            this.lblMes08.StylePriority.UseTextAlignment = false;
            this.lblMes08.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes04
            // 
            this.lblMes04.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes04.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes04.BorderWidth = 0.75F;
            this.lblMes04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes04", "{0:n2}")});
            this.lblMes04.Dpi = 254F;
            this.lblMes04.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes04.LocationFloat = new DevExpress.Utils.PointFloat(912.6254F, 31.99998F);
            this.lblMes04.Name = "lblMes04";
            this.lblMes04.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes04.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes04.StylePriority.UseBorderDashStyle = false;
            this.lblMes04.StylePriority.UseBorders = false;
            this.lblMes04.StylePriority.UseBorderWidth = false;
            this.lblMes04.StylePriority.UseFont = false;
            this.lblMes04.StylePriority.UseTextAlignment = false;
            this.lblMes04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes03
            // 
            this.lblMes03.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes03.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes03.BorderWidth = 0.75F;
            this.lblMes03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes03", "{0:n2}")});
            this.lblMes03.Dpi = 254F;
            this.lblMes03.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes03.LocationFloat = new DevExpress.Utils.PointFloat(717.6254F, 31.99998F);
            this.lblMes03.Name = "lblMes03";
            this.lblMes03.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes03.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.lblMes03.StylePriority.UseBorderDashStyle = false;
            this.lblMes03.StylePriority.UseBorders = false;
            this.lblMes03.StylePriority.UseBorderWidth = false;
            this.lblMes03.StylePriority.UseFont = false;
            this.lblMes03.StylePriority.UseTextAlignment = false;
            this.lblMes03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes02
            // 
            this.lblMes02.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes02.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes02.BorderWidth = 0.75F;
            this.lblMes02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes02", "{0:n2}")});
            this.lblMes02.Dpi = 254F;
            this.lblMes02.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes02.LocationFloat = new DevExpress.Utils.PointFloat(524.6257F, 31.99998F);
            this.lblMes02.Name = "lblMes02";
            this.lblMes02.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes02.SizeF = new System.Drawing.SizeF(192.9996F, 32F);
            this.lblMes02.StylePriority.UseBorderDashStyle = false;
            this.lblMes02.StylePriority.UseBorders = false;
            this.lblMes02.StylePriority.UseBorderWidth = false;
            this.lblMes02.StylePriority.UseFont = false;
            this.lblMes02.StylePriority.UseTextAlignment = false;
            this.lblMes02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblMes01
            // 
            this.lblMes01.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblMes01.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblMes01.BorderWidth = 0.75F;
            this.lblMes01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMes01", "{0:n2}")});
            this.lblMes01.Dpi = 254F;
            this.lblMes01.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblMes01.LocationFloat = new DevExpress.Utils.PointFloat(325F, 31.99998F);
            this.lblMes01.Name = "lblMes01";
            this.lblMes01.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes01.SizeF = new System.Drawing.SizeF(199.6257F, 32F);
            this.lblMes01.StylePriority.UseBorderDashStyle = false;
            this.lblMes01.StylePriority.UseBorders = false;
            this.lblMes01.StylePriority.UseBorderWidth = false;
            this.lblMes01.StylePriority.UseFont = false;
            this.lblMes01.StylePriority.UseTextAlignment = false;
            this.lblMes01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblRazaoSocialFormatado
            // 
            this.lblRazaoSocialFormatado.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblRazaoSocialFormatado.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top));
            this.lblRazaoSocialFormatado.BorderWidth = 0.5F;
            this.lblRazaoSocialFormatado.CanGrow = false;
            this.lblRazaoSocialFormatado.Dpi = 254F;
            this.lblRazaoSocialFormatado.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblRazaoSocialFormatado.LocationFloat = new DevExpress.Utils.PointFloat(431.4583F, 0F);
            this.lblRazaoSocialFormatado.Name = "lblRazaoSocialFormatado";
            this.lblRazaoSocialFormatado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRazaoSocialFormatado.SizeF = new System.Drawing.SizeF(2438.541F, 32F);
            this.lblRazaoSocialFormatado.StylePriority.UseBorderDashStyle = false;
            this.lblRazaoSocialFormatado.StylePriority.UseBorders = false;
            this.lblRazaoSocialFormatado.StylePriority.UseBorderWidth = false;
            this.lblRazaoSocialFormatado.StylePriority.UseFont = false;
            // 
            // lblDivisorPessoa
            // 
            this.lblDivisorPessoa.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.lblDivisorPessoa.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top));
            this.lblDivisorPessoa.CanGrow = false;
            this.lblDivisorPessoa.Dpi = 254F;
            this.lblDivisorPessoa.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblDivisorPessoa.LocationFloat = new DevExpress.Utils.PointFloat(405F, 0F);
            this.lblDivisorPessoa.Name = "lblDivisorPessoa";
            this.lblDivisorPessoa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDivisorPessoa.SizeF = new System.Drawing.SizeF(26.45831F, 32F);
            this.lblDivisorPessoa.StylePriority.UseBorderDashStyle = false;
            this.lblDivisorPessoa.StylePriority.UseBorders = false;
            this.lblDivisorPessoa.StylePriority.UseFont = false;
            this.lblDivisorPessoa.Text = "-";
            //
            // lblPessoaId
            // 
            this.lblPessoaId.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.lblPessoaId.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top));
            this.lblPessoaId.CanGrow = false;
            this.lblPessoaId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Pessoa.PessoaId")});
            this.lblPessoaId.Dpi = 254F;
            this.lblPessoaId.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblPessoaId.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.lblPessoaId.Name = "lblPessoaId";
            this.lblPessoaId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPessoaId.SizeF = new System.Drawing.SizeF(80F, 32F);
            this.lblPessoaId.StylePriority.UseBorderDashStyle = false;
            this.lblPessoaId.StylePriority.UseBorders = false;
            this.lblPessoaId.StylePriority.UseFont = false;
            this.lblPessoaId.TextFormatString = "{0:00000}";


            // 
            // lblNomeConta
            // 
            this.lblNomeConta.CanGrow = false;
            this.lblNomeConta.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nome")});
            this.lblNomeConta.Dpi = 254F;
            this.lblNomeConta.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblNomeConta.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.lblNomeConta.Name = "lblNomeConta";
            this.lblNomeConta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNomeConta.SizeF = new System.Drawing.SizeF(2544.999F, 32F);
            this.lblNomeConta.StylePriority.UseFont = false;

            // 
            // lblValor
            // 
            this.lblValor.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblValor.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblValor.BorderWidth = 0.75F;
            this.lblValor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Valor", "{0:n2}")});
            this.lblValor.Dpi = 254F;
            this.lblValor.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblValor.LocationFloat = new DevExpress.Utils.PointFloat(2667.625F, 31.99998F);
            this.lblValor.Name = "lblValor";
            this.lblValor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblValor.SizeF = new System.Drawing.SizeF(202F, 32F);
            this.lblValor.StylePriority.UseBorderDashStyle = false;
            this.lblValor.StylePriority.UseBorders = false;
            this.lblValor.StylePriority.UseBorderWidth = false;
            this.lblValor.StylePriority.UseFont = false;
            this.lblValor.StylePriority.UseTextAlignment = false;
            this.lblValor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // lblCodigoConta
            // 
            this.lblCodigoConta.CanGrow = false;
            this.lblCodigoConta.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoConta")});
            this.lblCodigoConta.Dpi = 254F;
            this.lblCodigoConta.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblCodigoConta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCodigoConta.Name = "lblCodigoConta";
            this.lblCodigoConta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCodigoConta.SizeF = new System.Drawing.SizeF(325F, 32F);
            this.lblCodigoConta.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel1,
            this.XrPageInfo1});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel1
            // 
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2659.722F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(107.5962F, 53.00002F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.StylePriority.UseTextAlignment = false;
            this.XrLabel1.Text = "Pág.:";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrPageInfo1
            // 
            this.XrPageInfo1.Dpi = 254F;
            this.XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2767.319F, 0F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.XrPageInfo1.SizeF = new System.Drawing.SizeF(102.3054F, 53.00002F);
            this.XrPageInfo1.StylePriority.UseFont = false;
            this.XrPageInfo1.StylePriority.UseTextAlignment = false;
            this.XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.XrPageInfo1.TextFormatString = "{0:0000}";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTotalGeral,
            this.lblTotalMes12,
            this.lblTotalMes11,
            this.lblTotalMes10,
            this.lblTotalMes09,
            this.lblTotalMes08,
            this.lblTotalMes07,
            this.lblTotalMes06,
            this.lblTotalMes05,
            this.lblTotalMes04,
            this.lblTotalMes03,
            this.lblTotalMes02,
            this.lblTotalMes01,
            this.xrLine5});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 77.08665F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.BeforePrint += ReportFooter_BeforePrint;
            // 
            // lblTotalGeral
            // 
            this.lblTotalGeral.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalGeral.BorderWidth = 0.75F;
            this.lblTotalGeral.Dpi = 254F;
            this.lblTotalGeral.Font = new System.Drawing.Font("Consolas", 7F, System.Drawing.FontStyle.Bold);
            this.lblTotalGeral.LocationFloat = new DevExpress.Utils.PointFloat(2667.625F, 20.00007F);
            this.lblTotalGeral.Name = "lblTotalGeral";
            this.lblTotalGeral.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalGeral.SizeF = new System.Drawing.SizeF(202.3745F, 31.99999F);
            this.lblTotalGeral.StylePriority.UseBorders = false;
            this.lblTotalGeral.StylePriority.UseBorderWidth = false;
            this.lblTotalGeral.StylePriority.UseFont = false;
            this.lblTotalGeral.StylePriority.UseTextAlignment = false;
            this.lblTotalGeral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes12
            // 
            this.lblTotalMes12.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes12.BorderWidth = 0.75F;
            this.lblTotalMes12.Dpi = 254F;
            this.lblTotalMes12.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes12.LocationFloat = new DevExpress.Utils.PointFloat(2472.625F, 20.00007F);
            this.lblTotalMes12.Name = "lblTotalMes12";
            this.lblTotalMes12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes12.SizeF = new System.Drawing.SizeF(195F, 31.99999F);
            this.lblTotalMes12.StylePriority.UseBorders = false;
            this.lblTotalMes12.StylePriority.UseBorderWidth = false;
            this.lblTotalMes12.StylePriority.UseFont = false;
            this.lblTotalMes12.StylePriority.UseTextAlignment = false;
            this.lblTotalMes12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes11
            // 
            this.lblTotalMes11.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes11.BorderWidth = 0.75F;
            this.lblTotalMes11.Dpi = 254F;
            this.lblTotalMes11.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes11.LocationFloat = new DevExpress.Utils.PointFloat(2277.626F, 20.00007F);
            this.lblTotalMes11.Name = "lblTotalMes11";
            this.lblTotalMes11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes11.SizeF = new System.Drawing.SizeF(194.9998F, 31.99999F);
            this.lblTotalMes11.StylePriority.UseBorders = false;
            this.lblTotalMes11.StylePriority.UseBorderWidth = false;
            this.lblTotalMes11.StylePriority.UseFont = false;
            this.lblTotalMes11.StylePriority.UseTextAlignment = false;
            this.lblTotalMes11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes10
            // 
            this.lblTotalMes10.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes10.BorderWidth = 0.75F;
            this.lblTotalMes10.Dpi = 254F;
            this.lblTotalMes10.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes10.LocationFloat = new DevExpress.Utils.PointFloat(2082.626F, 20.00007F);
            this.lblTotalMes10.Name = "lblTotalMes10";
            this.lblTotalMes10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes10.SizeF = new System.Drawing.SizeF(194.9998F, 31.99999F);
            this.lblTotalMes10.StylePriority.UseBorders = false;
            this.lblTotalMes10.StylePriority.UseBorderWidth = false;
            this.lblTotalMes10.StylePriority.UseFont = false;
            this.lblTotalMes10.StylePriority.UseTextAlignment = false;
            this.lblTotalMes10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes09
            // 
            this.lblTotalMes09.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes09.BorderWidth = 0.75F;
            this.lblTotalMes09.Dpi = 254F;
            this.lblTotalMes09.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes09.LocationFloat = new DevExpress.Utils.PointFloat(1887.625F, 20.00007F);
            this.lblTotalMes09.Name = "lblTotalMes09";
            this.lblTotalMes09.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes09.SizeF = new System.Drawing.SizeF(195.0004F, 31.99999F);
            this.lblTotalMes09.StylePriority.UseBorders = false;
            this.lblTotalMes09.StylePriority.UseBorderWidth = false;
            this.lblTotalMes09.StylePriority.UseFont = false;
            this.lblTotalMes09.StylePriority.UseTextAlignment = false;
            this.lblTotalMes09.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes08
            // 
            this.lblTotalMes08.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes08.BorderWidth = 0.75F;
            this.lblTotalMes08.Dpi = 254F;
            this.lblTotalMes08.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes08.LocationFloat = new DevExpress.Utils.PointFloat(1692.625F, 20.00007F);
            this.lblTotalMes08.Name = "lblTotalMes08";
            this.lblTotalMes08.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes08.SizeF = new System.Drawing.SizeF(195F, 31.99999F);
            this.lblTotalMes08.StylePriority.UseBorders = false;
            this.lblTotalMes08.StylePriority.UseBorderWidth = false;
            this.lblTotalMes08.StylePriority.UseFont = false;
            this.lblTotalMes08.StylePriority.UseTextAlignment = false;
            this.lblTotalMes08.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes07
            // 
            this.lblTotalMes07.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes07.BorderWidth = 0.75F;
            this.lblTotalMes07.Dpi = 254F;
            this.lblTotalMes07.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes07.LocationFloat = new DevExpress.Utils.PointFloat(1497.625F, 20.00007F);
            this.lblTotalMes07.Name = "lblTotalMes07";
            this.lblTotalMes07.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes07.SizeF = new System.Drawing.SizeF(195F, 31.99999F);
            this.lblTotalMes07.StylePriority.UseBorders = false;
            this.lblTotalMes07.StylePriority.UseBorderWidth = false;
            this.lblTotalMes07.StylePriority.UseFont = false;
            this.lblTotalMes07.StylePriority.UseTextAlignment = false;
            this.lblTotalMes07.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes06
            // 
            this.lblTotalMes06.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes06.BorderWidth = 0.75F;
            this.lblTotalMes06.Dpi = 254F;
            this.lblTotalMes06.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes06.LocationFloat = new DevExpress.Utils.PointFloat(1302.625F, 20.00007F);
            this.lblTotalMes06.Name = "lblTotalMes06";
            this.lblTotalMes06.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes06.SizeF = new System.Drawing.SizeF(195.0001F, 31.99999F);
            this.lblTotalMes06.StylePriority.UseBorders = false;
            this.lblTotalMes06.StylePriority.UseBorderWidth = false;
            this.lblTotalMes06.StylePriority.UseFont = false;
            this.lblTotalMes06.StylePriority.UseTextAlignment = false;
            this.lblTotalMes06.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes05
            // 
            this.lblTotalMes05.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes05.BorderWidth = 0.75F;
            this.lblTotalMes05.Dpi = 254F;
            this.lblTotalMes05.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes05.LocationFloat = new DevExpress.Utils.PointFloat(1107.625F, 20.00007F);
            this.lblTotalMes05.Name = "lblTotalMes05";
            this.lblTotalMes05.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes05.SizeF = new System.Drawing.SizeF(195F, 31.99999F);
            this.lblTotalMes05.StylePriority.UseBorders = false;
            this.lblTotalMes05.StylePriority.UseBorderWidth = false;
            this.lblTotalMes05.StylePriority.UseFont = false;
            this.lblTotalMes05.StylePriority.UseTextAlignment = false;
            this.lblTotalMes05.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes04
            // 
            this.lblTotalMes04.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes04.BorderWidth = 0.75F;
            this.lblTotalMes04.Dpi = 254F;
            this.lblTotalMes04.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes04.LocationFloat = new DevExpress.Utils.PointFloat(912.6254F, 20.00007F);
            this.lblTotalMes04.Name = "lblTotalMes04";
            this.lblTotalMes04.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes04.SizeF = new System.Drawing.SizeF(195.0001F, 31.99999F);
            this.lblTotalMes04.StylePriority.UseBorders = false;
            this.lblTotalMes04.StylePriority.UseBorderWidth = false;
            this.lblTotalMes04.StylePriority.UseFont = false;
            this.lblTotalMes04.StylePriority.UseTextAlignment = false;
            this.lblTotalMes04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes03
            // 
            this.lblTotalMes03.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes03.BorderWidth = 0.75F;
            this.lblTotalMes03.Dpi = 254F;
            this.lblTotalMes03.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes03.LocationFloat = new DevExpress.Utils.PointFloat(717.6254F, 20.00007F);
            this.lblTotalMes03.Name = "lblTotalMes03";
            this.lblTotalMes03.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes03.SizeF = new System.Drawing.SizeF(195F, 31.99999F);
            this.lblTotalMes03.StylePriority.UseBorders = false;
            this.lblTotalMes03.StylePriority.UseBorderWidth = false;
            this.lblTotalMes03.StylePriority.UseFont = false;
            this.lblTotalMes03.StylePriority.UseTextAlignment = false;
            this.lblTotalMes03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes02
            // 
            this.lblTotalMes02.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes02.BorderWidth = 0.75F;
            this.lblTotalMes02.Dpi = 254F;
            this.lblTotalMes02.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes02.LocationFloat = new DevExpress.Utils.PointFloat(524.6257F, 20.00007F);
            this.lblTotalMes02.Name = "lblTotalMes02";
            this.lblTotalMes02.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes02.SizeF = new System.Drawing.SizeF(192.9996F, 32F);
            this.lblTotalMes02.StylePriority.UseBorders = false;
            this.lblTotalMes02.StylePriority.UseBorderWidth = false;
            this.lblTotalMes02.StylePriority.UseFont = false;
            this.lblTotalMes02.StylePriority.UseTextAlignment = false;
            this.lblTotalMes02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalMes01
            // 
            this.lblTotalMes01.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
            this.lblTotalMes01.BorderWidth = 0.75F;
            this.lblTotalMes01.Dpi = 254F;
            this.lblTotalMes01.Font = new System.Drawing.Font("Consolas", 7F);
            this.lblTotalMes01.LocationFloat = new DevExpress.Utils.PointFloat(325F, 20.00007F);
            this.lblTotalMes01.Name = "lblTotalMes01";
            this.lblTotalMes01.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMes01.SizeF = new System.Drawing.SizeF(199.6257F, 32F);
            this.lblTotalMes01.StylePriority.UseBorders = false;
            this.lblTotalMes01.StylePriority.UseBorderWidth = false;
            this.lblTotalMes01.StylePriority.UseFont = false;
            this.lblTotalMes01.StylePriority.UseTextAlignment = false;
            this.lblTotalMes01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(325F, 5.000125F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(2545F, 9.999996F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel33,
            this.xrLabel32,
            this.xrLabel31,
            this.xrLabel30,
            this.xrLabel29,
            this.xrLabel28,
            this.xrLabel27,
            this.xrLabel26,
            this.xrLabel25,
            this.xrLabel24,
            this.xrLabel23,
            this.xrLabel2,
            this.picLogotipo,
            this.xrLabel11,
            this.lblFilial,
            this.lblCategoriaRelatorio,
            this.XrLine1,
            this.XrLine2,
            this.XrLabel4,
            this.XrLabel10});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 266.4305F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel33
            // 
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(2472.252F, 224.4306F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "DEZEMBRO";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(2277.252F, 224.4306F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(194.9998F, 32F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "NOVEMBRO";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(2082.252F, 224.4306F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "OUTUBRO";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel30
            // 
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(1887.251F, 224.4306F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(195.0004F, 32F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "SETEMBRO";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(1692.252F, 224.4306F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "AGOSTO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(1497.251F, 224.4306F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "JULHO";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1302.251F, 224.4306F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(194.9998F, 32F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "JUNHO";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(1107.252F, 224.4306F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "MAIO";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(912.2514F, 224.4306F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(195.0001F, 32F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "ABRIL";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(717.2515F, 224.4306F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(195F, 32F);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "MARÇO";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(524.2518F, 224.4306F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(192.9996F, 32F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "FEVEREIRO";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(324.6261F, 224.4306F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(199.6257F, 32F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "JANEIRO";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // picLogotipo
            // 
            this.picLogotipo.Dpi = 254F;
            this.picLogotipo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(2695F, 0F);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new System.Drawing.SizeF(175F, 175F);
            this.picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(2667.251F, 224.4306F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(202.374F, 32F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "TOTAL";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblFilial
            // 
            this.lblFilial.Dpi = 254F;
            this.lblFilial.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.lblFilial.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFilial.SizeF = new System.Drawing.SizeF(2485.098F, 53F);
            this.lblFilial.StylePriority.UseFont = false;
            this.lblFilial.Text = "<< FILIAL >>";
            // 
            // lblCategoriaRelatorio
            // 
            this.lblCategoriaRelatorio.CanGrow = false;
            this.lblCategoriaRelatorio.Dpi = 254F;
            this.lblCategoriaRelatorio.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.lblCategoriaRelatorio.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.00002F);
            this.lblCategoriaRelatorio.Name = "lblCategoriaRelatorio";
            this.lblCategoriaRelatorio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCategoriaRelatorio.SizeF = new System.Drawing.SizeF(2485.098F, 52.99999F);
            this.lblCategoriaRelatorio.StylePriority.UseFont = false;
            this.lblCategoriaRelatorio.Text = "RECEITAS DO ANO DE ";
            // 
            // XrLine1
            // 
            this.XrLine1.Dpi = 254F;
            this.XrLine1.LineWidth = 2;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 179.4307F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(2870F, 12.60408F);
            // 
            // XrLine2
            // 
            this.XrLine2.Dpi = 254F;
            this.XrLine2.LineWidth = 2;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 256.4305F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(2870F, 10F);
            // 
            // XrLabel4
            // 
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 192.4306F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel4.SizeF = new System.Drawing.SizeF(325F, 32.00005F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "SET.C/R.S1.S2.S3.S4";
            // 
            // XrLabel10
            // 
            this.XrLabel10.Dpi = 254F;
            this.XrLabel10.Font = new System.Drawing.Font("Consolas", 7.5F);
            this.XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(325.0013F, 192.0347F);
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel10.SizeF = new System.Drawing.SizeF(2544.999F, 31.99998F);
            this.XrLabel10.StylePriority.UseFont = false;
            this.XrLabel10.Text = "NOME DA CONTA";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2870F, 10F);
            // 
            // ReportRelatorioReceitasEDespesasAnual
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageHeader,
            this.PageFooter});
            this.Dpi = 254F;
            this.DrawGrid = false;
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 100F, 100F);
            this.Name = "ReportRelatorioReceitasEDespesasAnual";
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "22.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion
    }
}
