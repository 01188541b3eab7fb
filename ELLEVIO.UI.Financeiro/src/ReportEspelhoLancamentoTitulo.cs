/*
 * Builds a DevExpress report for one financial entry (TituloDto), with a page header, a detail
 * body, a footer of three signature lines and two subreports. The constructor stores the logo, the
 * branch and the party. Detail_BeforePrint is attached to both the page header and the Detail
 * band. It reads the current row, sets the title, fills the branch and party labels, and gives
 * each subreport a fresh report over that row's costs and settlements. The remaining fields come
 * from expression bindings, which are evaluated at print time against the same row.
 */
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Financeiro.Reports;
using System;
using System.Drawing;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// One-page sheet for a single entry, bound to TituloDto. Branch and party details come from
    /// the constructor, not the data row.
    /// </summary>
    public class ReportEspelhoLancamentoTitulo : DevExpress.XtraReports.UI.XtraReport
    {
        private readonly Filial _filial;
        private readonly Pessoa _pessoaTitulo;
        /// <summary>
        /// filial and pessoaTitulo are read on every page header and Detail print, so neither they
        /// nor their Municipio may be null.
        /// </summary>
        public ReportEspelhoLancamentoTitulo(Image logotipo, Filial filial, Pessoa pessoaTitulo)
        {
            // InitializeComponent creates picLogotipo and every label, so it must run before the
            // logo is assigned; otherwise picLogotipo is still null.
            InitializeComponent();

            // The picture box is 220×220 with ZoomImage, so any logo size is scaled to fit without
            // distortion.
            picLogotipo.Image = logotipo;
            _filial = filial;
            _pessoaTitulo = pessoaTitulo;
        }
        /// <summary>
        /// Because the page header also calls this handler, it can run more than once per row. Each
        /// step overwrites its target rather than adding to it, so a repeated call prints the same
        /// result.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Returns null when the data source has no current row.
            var titulo = this.GetCurrentItem<ELLEVIO.Model.Financeiro.TituloDto>();
            // With no current row, every label keeps its designer text, including the "CONTAS A
            // PAGAR" title.
            if (titulo == null) return;

            // Any classification other than Pagamento prints as receivable.
            string classificacao = titulo.Classificacao == Model.Classificacao.Pagamento ? "CONTAS A PAGAR" : "CONTAS A RECEBER";

            // Example: a Pagamento entry gives "ESPELHO DE CONTAS A PAGAR".
            lblTituloRelatorio.Text = $"ESPELHO DE {classificacao}";

            lblFilialRazaoSocial.Text = _filial.RazaoSocial;
            lblFilialCPFCNPJ.Text = _filial.CpfCnpj.FormatarCPFOuCNPJ();
            // String concatenation treats null as empty, so Endereco "Rua A" with a null Bairro
            // prints "Rua A - ".
            lblFilialEndereco.Text = _filial.Endereco + " - " + _filial.Bairro;
            // A null Municipio throws here, in the middle of printing.
            lblFilialMunicipio.Text = _filial.Municipio.Nome + " - " + _filial.Municipio.Estado;


            lblPessoaCPFCNPJ.Text = _pessoaTitulo.CpfCnpj.FormatarCPFOuCNPJ();
            // The name comes from the row's Pessoa, while document, address and city come from
            // _pessoaTitulo. Both must refer to the same party. A null name prints empty.
            lblPessoaRazaoSocial.Text = titulo.Pessoa.RazaoSocial??"";
            // The same null handling applies as for the branch address.
            lblPessoaEndereco.Text = _pessoaTitulo.Endereco + " - " + _pessoaTitulo.Bairro;
            lblPessoaMunicipio.Text = _pessoaTitulo.Municipio.Nome + " - " + _pessoaTitulo.Municipio.Estado;


            // New subreport instances are created for each row, so one entry's costs and
            // settlements never carry over to the next. They are assigned here, before the
            // subreport bands render.
            var reportCusto = new ReportEspelhoLancamentoTituloCustos();
            // The subreport repeats its own detail once per item in Custos.
            reportCusto.DataSource = titulo.Custos;
            subreportCusto.ReportSource = reportCusto;

            var reportBaixa = new ReportEspelhoLancamentoTituloBaixas();
            reportBaixa.DataSource = titulo.Baixas;
            subreportBaixas.ReportSource = reportBaixa;

        }

        /// <summary>
        /// Disposing components also disposes bindingSource1, which was created inside that
        /// container; the bands are then released by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Units are tenths of a millimetre at 254 dpi. On A4 the printable width is 2100 − 140 −
        /// 140 = 1820, which is the width every full-width line uses.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            txtImovel = new DevExpress.XtraReports.UI.XRLabel();
            txtContaParaCreditar = new DevExpress.XtraReports.UI.XRLabel();
            txtContaParaDebitar = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            subreportBaixas = new DevExpress.XtraReports.UI.XRSubreport();
            subreportCusto = new DevExpress.XtraReports.UI.XRSubreport();
            lblPessoaRazaoSocial = new DevExpress.XtraReports.UI.XRLabel();
            lblPessoaMunicipio = new DevExpress.XtraReports.UI.XRLabel();
            lblPessoaEndereco = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            lblPessoaCPFCNPJ = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            XrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            lblFilialMunicipio = new DevExpress.XtraReports.UI.XRLabel();
            lblFilialEndereco = new DevExpress.XtraReports.UI.XRLabel();
            lblFilialCPFCNPJ = new DevExpress.XtraReports.UI.XRLabel();
            lblFilialRazaoSocial = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblTituloRelatorio = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { txtImovel, txtContaParaCreditar, txtContaParaDebitar, xrLabel28, xrLabel27, xrLabel26, xrLabel23, xrLabel1, xrLabel22, xrLabel8, xrLabel2, subreportBaixas, subreportCusto, lblPessoaRazaoSocial, lblPessoaMunicipio, lblPessoaEndereco, xrLabel43, xrLabel42, xrLabel41, xrLabel40, xrLabel39, xrLabel38, xrLabel37, xrLabel36, xrLabel35, xrLine6, xrLabel25, xrLabel24, xrLine5, xrLabel21, xrLabel20, xrLine4, xrLabel19, xrLabel18, xrLabel17, xrLabel16, xrLabel15, xrLabel14, xrLabel13, xrLabel12, xrLabel11, xrLabel10, xrLabel9, lblPessoaCPFCNPJ, xrLabel6, xrLabel4, XrLine2, xrLine1 });
            Detail.Dpi = 254F;
            Detail.HeightF = 1024.875F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;
            // 
            // txtImovel
            // 
            txtImovel.Borders = BorderSide.None;
            txtImovel.CanGrow = false;
            txtImovel.Dpi = 254F;
            txtImovel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NomeImovel]") });
            txtImovel.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            txtImovel.LocationFloat = new DevExpress.Utils.PointFloat(1017.43F, 798.418F);
            txtImovel.Name = "txtImovel";
            txtImovel.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            txtImovel.SizeF = new System.Drawing.SizeF(790.2216F, 36F);
            txtImovel.StylePriority.UseBorders = false;
            txtImovel.StylePriority.UseFont = false;
            txtImovel.StylePriority.UseTextAlignment = false;
            txtImovel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtContaParaCreditar
            // 
            txtContaParaCreditar.Borders = BorderSide.None;
            txtContaParaCreditar.CanGrow = false;
            txtContaParaCreditar.Dpi = 254F;
            txtContaParaCreditar.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ContaParaCreditar]") });
            txtContaParaCreditar.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            txtContaParaCreditar.LocationFloat = new DevExpress.Utils.PointFloat(819.5776F, 798.4177F);
            txtContaParaCreditar.Name = "txtContaParaCreditar";
            txtContaParaCreditar.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            txtContaParaCreditar.SizeF = new System.Drawing.SizeF(197.8526F, 35.99994F);
            txtContaParaCreditar.StylePriority.UseBorders = false;
            txtContaParaCreditar.StylePriority.UseFont = false;
            txtContaParaCreditar.StylePriority.UseTextAlignment = false;
            txtContaParaCreditar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtContaParaDebitar
            // 
            txtContaParaDebitar.Borders = BorderSide.None;
            txtContaParaDebitar.CanGrow = false;
            txtContaParaDebitar.Dpi = 254F;
            txtContaParaDebitar.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ContaParaDebitar]") });
            txtContaParaDebitar.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            txtContaParaDebitar.LocationFloat = new DevExpress.Utils.PointFloat(617.9946F, 798.418F);
            txtContaParaDebitar.Name = "txtContaParaDebitar";
            txtContaParaDebitar.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            txtContaParaDebitar.SizeF = new System.Drawing.SizeF(201.5829F, 36F);
            txtContaParaDebitar.StylePriority.UseBorders = false;
            txtContaParaDebitar.StylePriority.UseFont = false;
            txtContaParaDebitar.StylePriority.UseTextAlignment = false;
            txtContaParaDebitar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel28
            // 
            xrLabel28.Borders = BorderSide.None;
            xrLabel28.CanGrow = false;
            xrLabel28.Dpi = 254F;
            xrLabel28.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ClassificacaoContabil]") });
            xrLabel28.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(9.423306F, 798.418F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel28.SizeF = new System.Drawing.SizeF(608.5712F, 36F);
            xrLabel28.StylePriority.UseBorders = false;
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel27
            // 
            xrLabel27.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            xrLabel27.Borders = BorderSide.Bottom;
            xrLabel27.CanGrow = false;
            xrLabel27.Dpi = 254F;
            xrLabel27.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1021.162F, 762.4182F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel27.SizeF = new System.Drawing.SizeF(786.4916F, 36F);
            xrLabel27.StylePriority.UseBorderDashStyle = false;
            xrLabel27.StylePriority.UseBorders = false;
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "Imóvel";
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel26
            // 
            xrLabel26.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            xrLabel26.Borders = BorderSide.Bottom;
            xrLabel26.CanGrow = false;
            xrLabel26.Dpi = 254F;
            xrLabel26.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(819.5776F, 762.4182F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel26.SizeF = new System.Drawing.SizeF(201.5828F, 36F);
            xrLabel26.StylePriority.UseBorderDashStyle = false;
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = "Creditar";
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel23
            // 
            xrLabel23.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            xrLabel23.Borders = BorderSide.Bottom;
            xrLabel23.CanGrow = false;
            xrLabel23.Dpi = 254F;
            xrLabel23.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(617.9946F, 762.4182F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new System.Drawing.SizeF(201.5829F, 36F);
            xrLabel23.StylePriority.UseBorderDashStyle = false;
            xrLabel23.StylePriority.UseBorders = false;
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.StylePriority.UseTextAlignment = false;
            xrLabel23.Text = "Debitar";
            xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            xrLabel1.Borders = BorderSide.Bottom;
            xrLabel1.CanGrow = false;
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.423306F, 762.4182F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(608.5712F, 36F);
            xrLabel1.StylePriority.UseBorderDashStyle = false;
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Classificação";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel22
            // 
            xrLabel22.Borders = BorderSide.None;
            xrLabel22.CanGrow = false;
            xrLabel22.Dpi = 254F;
            xrLabel22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Pessoa].[PessoaId]") });
            xrLabel22.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1019.195F, 49.22918F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new System.Drawing.SizeF(224.2154F, 35.99997F);
            xrLabel22.StylePriority.UseBorders = false;
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel22.TextFormatString = "{0:00000}";
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = BorderSide.None;
            xrLabel8.CanGrow = false;
            xrLabel8.Dpi = 254F;
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(747.0329F, 49.22918F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel8.SizeF = new System.Drawing.SizeF(272.1611F, 35.99998F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "Código:";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Borders = BorderSide.None;
            xrLabel2.CanGrow = false;
            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3.72902F, 85.22917F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(220.4861F, 35.99998F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Razão social:";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // subreportBaixas
            // 
            subreportBaixas.Dpi = 254F;
            subreportBaixas.LocationFloat = new DevExpress.Utils.PointFloat(11.1873F, 942.1315F);
            subreportBaixas.Name = "subreportBaixas";
            subreportBaixas.SizeF = new System.Drawing.SizeF(1798.229F, 56.44446F);
            // 
            // subreportCusto
            // 
            subreportCusto.Dpi = 254F;
            subreportCusto.LocationFloat = new DevExpress.Utils.PointFloat(11.1873F, 600.2997F);
            subreportCusto.Name = "subreportCusto";
            subreportCusto.SizeF = new System.Drawing.SizeF(1798.229F, 56.44452F);
            // 
            // lblPessoaRazaoSocial
            // 
            lblPessoaRazaoSocial.Borders = BorderSide.None;
            lblPessoaRazaoSocial.CanGrow = false;
            lblPessoaRazaoSocial.Dpi = 254F;
            lblPessoaRazaoSocial.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            lblPessoaRazaoSocial.LocationFloat = new DevExpress.Utils.PointFloat(224.216F, 85.22917F);
            lblPessoaRazaoSocial.Name = "lblPessoaRazaoSocial";
            lblPessoaRazaoSocial.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblPessoaRazaoSocial.SizeF = new System.Drawing.SizeF(1585.2F, 35.99998F);
            lblPessoaRazaoSocial.StylePriority.UseBorders = false;
            lblPessoaRazaoSocial.StylePriority.UseFont = false;
            lblPessoaRazaoSocial.StylePriority.UseTextAlignment = false;
            lblPessoaRazaoSocial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPessoaMunicipio
            // 
            lblPessoaMunicipio.Borders = BorderSide.None;
            lblPessoaMunicipio.CanGrow = false;
            lblPessoaMunicipio.Dpi = 254F;
            lblPessoaMunicipio.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            lblPessoaMunicipio.LocationFloat = new DevExpress.Utils.PointFloat(224.2152F, 157.2291F);
            lblPessoaMunicipio.Name = "lblPessoaMunicipio";
            lblPessoaMunicipio.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblPessoaMunicipio.SizeF = new System.Drawing.SizeF(1585.201F, 35.99998F);
            lblPessoaMunicipio.StylePriority.UseBorders = false;
            lblPessoaMunicipio.StylePriority.UseFont = false;
            lblPessoaMunicipio.StylePriority.UseTextAlignment = false;
            lblPessoaMunicipio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPessoaEndereco
            // 
            lblPessoaEndereco.Borders = BorderSide.None;
            lblPessoaEndereco.CanGrow = false;
            lblPessoaEndereco.Dpi = 254F;
            lblPessoaEndereco.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            lblPessoaEndereco.LocationFloat = new DevExpress.Utils.PointFloat(224.2152F, 121.2292F);
            lblPessoaEndereco.Name = "lblPessoaEndereco";
            lblPessoaEndereco.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblPessoaEndereco.SizeF = new System.Drawing.SizeF(1585.201F, 35.99998F);
            lblPessoaEndereco.StylePriority.UseBorders = false;
            lblPessoaEndereco.StylePriority.UseFont = false;
            lblPessoaEndereco.StylePriority.UseTextAlignment = false;
            lblPessoaEndereco.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel43
            // 
            xrLabel43.Borders = BorderSide.None;
            xrLabel43.CanGrow = false;
            xrLabel43.Dpi = 254F;
            xrLabel43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NotaFiscal]") });
            xrLabel43.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(227.9452F, 288.2188F);
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel43.SizeF = new System.Drawing.SizeF(508.2014F, 35.99997F);
            xrLabel43.StylePriority.UseBorders = false;
            xrLabel43.StylePriority.UseFont = false;
            xrLabel43.StylePriority.UseTextAlignment = false;
            xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel42
            // 
            xrLabel42.Borders = BorderSide.None;
            xrLabel42.CanGrow = false;
            xrLabel42.Dpi = 254F;
            xrLabel42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AuditoriaUsuarioAlteracao]") });
            xrLabel42.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(1465.258F, 360.2188F);
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel42.SizeF = new System.Drawing.SizeF(344.1589F, 35.99997F);
            xrLabel42.StylePriority.UseBorders = false;
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel41
            // 
            xrLabel41.Borders = BorderSide.None;
            xrLabel41.CanGrow = false;
            xrLabel41.Dpi = 254F;
            xrLabel41.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AuditoriaUsuarioInclusao]") });
            xrLabel41.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(1465.258F, 324.2189F);
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel41.SizeF = new System.Drawing.SizeF(344.1589F, 35.99997F);
            xrLabel41.StylePriority.UseBorders = false;
            xrLabel41.StylePriority.UseFont = false;
            xrLabel41.StylePriority.UseTextAlignment = false;
            xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel40
            // 
            xrLabel40.Borders = BorderSide.None;
            xrLabel40.CanGrow = false;
            xrLabel40.Dpi = 254F;
            xrLabel40.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Parcela]") });
            xrLabel40.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(1019.195F, 324.2189F);
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel40.SizeF = new System.Drawing.SizeF(224.2153F, 35.99998F);
            xrLabel40.StylePriority.UseBorders = false;
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel39
            // 
            xrLabel39.Borders = BorderSide.None;
            xrLabel39.CanGrow = false;
            xrLabel39.Dpi = 254F;
            xrLabel39.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataVencimento]") });
            xrLabel39.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(1019.195F, 360.2188F);
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel39.SizeF = new System.Drawing.SizeF(224.2153F, 35.99998F);
            xrLabel39.StylePriority.UseBorders = false;
            xrLabel39.StylePriority.UseFont = false;
            xrLabel39.StylePriority.UseTextAlignment = false;
            xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel39.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLabel38
            // 
            xrLabel38.Borders = BorderSide.None;
            xrLabel38.CanGrow = false;
            xrLabel38.Dpi = 254F;
            xrLabel38.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumeroTitulo]") });
            xrLabel38.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(227.9452F, 324.2189F);
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel38.SizeF = new System.Drawing.SizeF(508.2014F, 35.99997F);
            xrLabel38.StylePriority.UseBorders = false;
            xrLabel38.StylePriority.UseFont = false;
            xrLabel38.StylePriority.UseTextAlignment = false;
            xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel37
            // 
            xrLabel37.Borders = BorderSide.None;
            xrLabel37.CanGrow = false;
            xrLabel37.Dpi = 254F;
            xrLabel37.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataEmissao]") });
            xrLabel37.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(227.9452F, 360.2188F);
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel37.SizeF = new System.Drawing.SizeF(323.2957F, 35.99997F);
            xrLabel37.StylePriority.UseBorders = false;
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel37.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLabel36
            // 
            xrLabel36.Borders = BorderSide.None;
            xrLabel36.CanGrow = false;
            xrLabel36.Dpi = 254F;
            xrLabel36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Valor]") });
            xrLabel36.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(227.9452F, 396.2187F);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel36.SizeF = new System.Drawing.SizeF(323.2957F, 35.99997F);
            xrLabel36.StylePriority.UseBorders = false;
            xrLabel36.StylePriority.UseFont = false;
            xrLabel36.StylePriority.UseTextAlignment = false;
            xrLabel36.Text = "0,00";
            xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel36.TextFormatString = "{0:N2}";
            // 
            // xrLabel35
            // 
            xrLabel35.Borders = BorderSide.None;
            xrLabel35.Dpi = 254F;
            xrLabel35.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Historico]") });
            xrLabel35.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(227.9454F, 472.066F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel35.SizeF = new System.Drawing.SizeF(1581.472F, 35.99994F);
            xrLabel35.StylePriority.UseBorders = false;
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.StylePriority.UseTextAlignment = false;
            xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine6
            // 
            xrLine6.Dpi = 254F;
            xrLine6.LineWidth = 2;
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 881.855F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
            // 
            // xrLabel25
            // 
            xrLabel25.Borders = BorderSide.None;
            xrLabel25.CanGrow = false;
            xrLabel25.Dpi = 254F;
            xrLabel25.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(7.458416F, 895.0842F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new System.Drawing.SizeF(246.9444F, 35.99997F);
            xrLabel25.StylePriority.UseBorders = false;
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "Baixas:";
            xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel24
            // 
            xrLabel24.Borders = BorderSide.None;
            xrLabel24.CanGrow = false;
            xrLabel24.Dpi = 254F;
            xrLabel24.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(3.729908F, 396.2187F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel24.SizeF = new System.Drawing.SizeF(224.2153F, 35.99998F);
            xrLabel24.StylePriority.UseBorders = false;
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = "Valor:";
            xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine5
            // 
            xrLine5.Dpi = 254F;
            xrLine5.LineWidth = 2;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 551.0704F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = BorderSide.None;
            xrLabel21.CanGrow = false;
            xrLabel21.Dpi = 254F;
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(3.729262F, 564.2996F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new System.Drawing.SizeF(246.9444F, 35.99997F);
            xrLabel21.StylePriority.UseBorders = false;
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "Custo:";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            xrLabel20.Borders = BorderSide.None;
            xrLabel20.CanGrow = false;
            xrLabel20.Dpi = 254F;
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1.96392F, 714.071F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new System.Drawing.SizeF(246.9444F, 35.99997F);
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "Contabilidade:";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel20.Visible = false;
            // 
            // xrLine4
            // 
            xrLine4.Dpi = 254F;
            xrLine4.LineWidth = 2;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 700.8416F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
            // 
            // xrLabel19
            // 
            xrLabel19.Borders = BorderSide.None;
            xrLabel19.CanGrow = false;
            xrLabel19.Dpi = 254F;
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1283.054F, 360.2188F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new System.Drawing.SizeF(182.204F, 35.99997F);
            xrLabel19.StylePriority.UseBorders = false;
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "Alteração:";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = BorderSide.None;
            xrLabel18.CanGrow = false;
            xrLabel18.Dpi = 254F;
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1283.054F, 324.2189F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel18.SizeF = new System.Drawing.SizeF(182.204F, 35.99997F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "Inclusão:";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel17
            // 
            xrLabel17.Borders = BorderSide.None;
            xrLabel17.CanGrow = false;
            xrLabel17.Dpi = 254F;
            xrLabel17.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(747.0329F, 360.2188F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new System.Drawing.SizeF(272.162F, 35.99997F);
            xrLabel17.StylePriority.UseBorders = false;
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "Dt. vencimento:";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel16
            // 
            xrLabel16.Borders = BorderSide.None;
            xrLabel16.CanGrow = false;
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(3.729908F, 472.066F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new System.Drawing.SizeF(224.2153F, 35.99998F);
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "Histórico:";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel15
            // 
            xrLabel15.Borders = BorderSide.None;
            xrLabel15.CanGrow = false;
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(747.0329F, 324.2189F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(272.162F, 35.99997F);
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "Parcela:";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel14
            // 
            xrLabel14.Borders = BorderSide.None;
            xrLabel14.CanGrow = false;
            xrLabel14.Dpi = 254F;
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(3.729908F, 360.2188F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new System.Drawing.SizeF(224.2153F, 35.99998F);
            xrLabel14.StylePriority.UseBorders = false;
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Dt. emissão:";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.Borders = BorderSide.None;
            xrLabel13.CanGrow = false;
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(3.729908F, 324.2189F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new System.Drawing.SizeF(224.2153F, 35.99998F);
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "Nº do título:";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel12
            // 
            xrLabel12.Borders = BorderSide.None;
            xrLabel12.CanGrow = false;
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(3.729908F, 288.2188F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(224.2153F, 35.99998F);
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Nota fiscal:";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = BorderSide.None;
            xrLabel11.CanGrow = false;
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(3.729908F, 252.219F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new System.Drawing.SizeF(224.2153F, 35.99998F);
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "Lançamento:";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = BorderSide.None;
            xrLabel10.CanGrow = false;
            xrLabel10.Dpi = 254F;
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(3.729908F, 157.2291F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new System.Drawing.SizeF(220.4861F, 35.99998F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Município/UF:";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            xrLabel9.Borders = BorderSide.None;
            xrLabel9.CanGrow = false;
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(3.729908F, 121.2292F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new System.Drawing.SizeF(220.4861F, 35.99998F);
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Endereço:";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPessoaCPFCNPJ
            // 
            lblPessoaCPFCNPJ.Borders = BorderSide.None;
            lblPessoaCPFCNPJ.CanGrow = false;
            lblPessoaCPFCNPJ.Dpi = 254F;
            lblPessoaCPFCNPJ.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            lblPessoaCPFCNPJ.LocationFloat = new DevExpress.Utils.PointFloat(224.2153F, 49.22918F);
            lblPessoaCPFCNPJ.Name = "lblPessoaCPFCNPJ";
            lblPessoaCPFCNPJ.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblPessoaCPFCNPJ.SizeF = new System.Drawing.SizeF(511.9313F, 35.99997F);
            lblPessoaCPFCNPJ.StylePriority.UseBorders = false;
            lblPessoaCPFCNPJ.StylePriority.UseFont = false;
            lblPessoaCPFCNPJ.StylePriority.UseTextAlignment = false;
            lblPessoaCPFCNPJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.Borders = BorderSide.None;
            xrLabel6.CanGrow = false;
            xrLabel6.Dpi = 254F;
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(3.729208F, 49.22918F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(220.4861F, 35.99998F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "CPF/CNPJ:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.Borders = BorderSide.None;
            xrLabel4.CanGrow = false;
            xrLabel4.Dpi = 254F;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(3.729208F, 13.22917F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.SizeF = new System.Drawing.SizeF(220.4861F, 35.99998F);
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Pessoa:";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLine2
            // 
            XrLine2.Dpi = 254F;
            XrLine2.LineWidth = 2;
            XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.0006459554F, 238.9898F);
            XrLine2.Name = "XrLine2";
            XrLine2.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
            // 
            // xrLine1
            // 
            xrLine1.Dpi = 254F;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(1820F, 13.22917F);
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 120F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrPageInfo2 });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 120F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrPageInfo2
            // 
            XrPageInfo2.Dpi = 254F;
            XrPageInfo2.Font = new DevExpress.Drawing.DXFont("Consolas", 7F);
            XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1574.82F, 0F);
            XrPageInfo2.Name = "XrPageInfo2";
            XrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            XrPageInfo2.SizeF = new System.Drawing.SizeF(234.5969F, 34.94444F);
            XrPageInfo2.StylePriority.UseFont = false;
            XrPageInfo2.StylePriority.UseTextAlignment = false;
            XrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // ReportHeader
            // 
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel7, xrLabel5, xrLabel3 });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 292.6318F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel7
            // 
            xrLabel7.Borders = BorderSide.Top;
            xrLabel7.CanGrow = false;
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1267.178F, 231.6318F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(463.9028F, 35.99998F);
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "Diretoria";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel5
            // 
            xrLabel5.Borders = BorderSide.Top;
            xrLabel5.CanGrow = false;
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(669.2196F, 231.6318F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(463.9028F, 35.99998F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Financeiro";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.Borders = BorderSide.Top;
            xrLabel3.CanGrow = false;
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(77.61122F, 231.6318F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(463.9028F, 35.99998F);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Controladoria";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblFilialMunicipio, lblFilialEndereco, lblFilialCPFCNPJ, lblFilialRazaoSocial, xrLabel48, xrLabel46, xrLabel34, xrLabel33, xrLabel32, xrLabel31, picLogotipo, lblTituloRelatorio });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 266.1042F;
            PageHeader.Name = "PageHeader";
            // The page header prints before the Detail of its page, so the same handler fills its title and branch first.
            PageHeader.BeforePrint += Detail_BeforePrint;
            // 
            // lblFilialMunicipio
            // 
            lblFilialMunicipio.Borders = BorderSide.None;
            lblFilialMunicipio.CanGrow = false;
            lblFilialMunicipio.Dpi = 254F;
            lblFilialMunicipio.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            lblFilialMunicipio.LocationFloat = new DevExpress.Utils.PointFloat(167.7708F, 194.2709F);
            lblFilialMunicipio.Name = "lblFilialMunicipio";
            lblFilialMunicipio.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblFilialMunicipio.SizeF = new System.Drawing.SizeF(1383.771F, 35.99998F);
            lblFilialMunicipio.StylePriority.UseBorders = false;
            lblFilialMunicipio.StylePriority.UseFont = false;
            lblFilialMunicipio.StylePriority.UseTextAlignment = false;
            lblFilialMunicipio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFilialEndereco
            // 
            lblFilialEndereco.Borders = BorderSide.None;
            lblFilialEndereco.CanGrow = false;
            lblFilialEndereco.Dpi = 254F;
            lblFilialEndereco.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            lblFilialEndereco.LocationFloat = new DevExpress.Utils.PointFloat(167.7708F, 158.2709F);
            lblFilialEndereco.Name = "lblFilialEndereco";
            lblFilialEndereco.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblFilialEndereco.SizeF = new System.Drawing.SizeF(1383.771F, 35.99998F);
            lblFilialEndereco.StylePriority.UseBorders = false;
            lblFilialEndereco.StylePriority.UseFont = false;
            lblFilialEndereco.StylePriority.UseTextAlignment = false;
            lblFilialEndereco.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFilialCPFCNPJ
            // 
            lblFilialCPFCNPJ.Borders = BorderSide.None;
            lblFilialCPFCNPJ.CanGrow = false;
            lblFilialCPFCNPJ.Dpi = 254F;
            lblFilialCPFCNPJ.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            lblFilialCPFCNPJ.LocationFloat = new DevExpress.Utils.PointFloat(167.7708F, 122.2709F);
            lblFilialCPFCNPJ.Name = "lblFilialCPFCNPJ";
            lblFilialCPFCNPJ.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblFilialCPFCNPJ.SizeF = new System.Drawing.SizeF(1383.771F, 35.99998F);
            lblFilialCPFCNPJ.StylePriority.UseBorders = false;
            lblFilialCPFCNPJ.StylePriority.UseFont = false;
            lblFilialCPFCNPJ.StylePriority.UseTextAlignment = false;
            lblFilialCPFCNPJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFilialRazaoSocial
            // 
            lblFilialRazaoSocial.Borders = BorderSide.None;
            lblFilialRazaoSocial.CanGrow = false;
            lblFilialRazaoSocial.Dpi = 254F;
            lblFilialRazaoSocial.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            lblFilialRazaoSocial.LocationFloat = new DevExpress.Utils.PointFloat(167.7708F, 86.27081F);
            lblFilialRazaoSocial.Name = "lblFilialRazaoSocial";
            lblFilialRazaoSocial.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblFilialRazaoSocial.SizeF = new System.Drawing.SizeF(1383.771F, 35.99998F);
            lblFilialRazaoSocial.StylePriority.UseBorders = false;
            lblFilialRazaoSocial.StylePriority.UseFont = false;
            lblFilialRazaoSocial.StylePriority.UseTextAlignment = false;
            lblFilialRazaoSocial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel48
            // 
            xrLabel48.CanGrow = false;
            xrLabel48.Dpi = 254F;
            xrLabel48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TituloId]") });
            xrLabel48.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(1019.194F, 0F);
            xrLabel48.Name = "xrLabel48";
            xrLabel48.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel48.SizeF = new System.Drawing.SizeF(370.4857F, 53F);
            xrLabel48.StylePriority.UseFont = false;
            xrLabel48.Text = "Nº";
            xrLabel48.TextFormatString = "{0:00000000}";
            // 
            // xrLabel46
            // 
            xrLabel46.CanGrow = false;
            xrLabel46.Dpi = 254F;
            xrLabel46.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(939.7502F, 0F);
            xrLabel46.Name = "xrLabel46";
            xrLabel46.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel46.SizeF = new System.Drawing.SizeF(79.44409F, 53F);
            xrLabel46.StylePriority.UseFont = false;
            xrLabel46.Text = "Nº";
            // 
            // xrLabel34
            // 
            xrLabel34.Borders = BorderSide.None;
            xrLabel34.CanGrow = false;
            xrLabel34.Dpi = 254F;
            xrLabel34.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(3.729208F, 194.2709F);
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel34.SizeF = new System.Drawing.SizeF(164.0417F, 35.99999F);
            xrLabel34.StylePriority.UseBorders = false;
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.StylePriority.UseTextAlignment = false;
            xrLabel34.Text = "Mun./UF:";
            xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel33
            // 
            xrLabel33.Borders = BorderSide.None;
            xrLabel33.CanGrow = false;
            xrLabel33.Dpi = 254F;
            xrLabel33.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(3.729208F, 158.2709F);
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel33.SizeF = new System.Drawing.SizeF(164.0417F, 35.99999F);
            xrLabel33.StylePriority.UseBorders = false;
            xrLabel33.StylePriority.UseFont = false;
            xrLabel33.StylePriority.UseTextAlignment = false;
            xrLabel33.Text = "Endereço";
            xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel32
            // 
            xrLabel32.Borders = BorderSide.None;
            xrLabel32.CanGrow = false;
            xrLabel32.Dpi = 254F;
            xrLabel32.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(3.729208F, 122.2709F);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel32.SizeF = new System.Drawing.SizeF(164.0417F, 35.99999F);
            xrLabel32.StylePriority.UseBorders = false;
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.StylePriority.UseTextAlignment = false;
            xrLabel32.Text = "CPF/CNPJ:";
            xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel31
            // 
            xrLabel31.Borders = BorderSide.None;
            xrLabel31.CanGrow = false;
            xrLabel31.Dpi = 254F;
            xrLabel31.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (System.Byte)(0)));
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(3.729208F, 86.27084F);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel31.SizeF = new System.Drawing.SizeF(164.0417F, 35.99998F);
            xrLabel31.StylePriority.UseBorders = false;
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.Text = "Filial:";
            xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // picLogotipo
            // 
            picLogotipo.Dpi = 254F;
            picLogotipo.ImageAlignment = ImageAlignment.TopLeft;
            picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1600F, 0F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
            picLogotipo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // lblTituloRelatorio
            // 
            lblTituloRelatorio.CanGrow = false;
            lblTituloRelatorio.Dpi = 254F;
            lblTituloRelatorio.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblTituloRelatorio.LocationFloat = new DevExpress.Utils.PointFloat(3.728993F, 0F);
            lblTituloRelatorio.Name = "lblTituloRelatorio";
            lblTituloRelatorio.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblTituloRelatorio.SizeF = new System.Drawing.SizeF(696.8051F, 53F);
            lblTituloRelatorio.StylePriority.UseFont = false;
            lblTituloRelatorio.Text = "ESPELHO DE CONTAS A PAGAR";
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
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ELLEVIO.Model.Financeiro.TituloDto);
            // 
            // ReportEspelhoLancamentoTitulo
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { bindingSource1 });
            DataSource = bindingSource1;
            Dpi = 254F;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 120F, 120F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        internal XRLine xrLine3;
        internal XRLabel lblTituloRelatorio;
        internal XRPageInfo XrPageInfo2;
        private XRPictureBox picLogotipo;
        /// <summary>
        /// The binding source is typed to TituloDto, so bindings such as [NumeroTitulo] resolve
        /// against that type. It is the report's DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        internal XRLabel xrLabel4;
        internal XRLine XrLine2;
        internal XRLine xrLine1;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel3;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel10;
        internal XRLabel xrLabel9;
        internal XRLabel lblPessoaCPFCNPJ;
        internal XRLabel xrLabel6;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel17;
        /// <summary>
        /// The "Contabilidade:" heading is hidden, but the accounting rows below it still print.
        /// </summary>
        internal XRLabel xrLabel20;
        internal XRLine xrLine4;
        internal XRLabel xrLabel24;
        internal XRLine xrLine5;
        internal XRLabel xrLabel21;
        internal XRLine xrLine6;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel32;
        internal XRLabel xrLabel31;
        internal XRLabel xrLabel34;
        internal XRLabel xrLabel33;
        internal XRLabel xrLabel43;
        internal XRLabel xrLabel42;
        internal XRLabel xrLabel41;
        internal XRLabel xrLabel40;
        internal XRLabel xrLabel39;
        internal XRLabel xrLabel38;
        internal XRLabel xrLabel37;
        /// <summary>
        /// Valor is formatted with {0:N2}, so 1234.5 prints with two decimals and group separators
        /// in the current culture.
        /// </summary>
        internal XRLabel xrLabel36;
        internal XRLabel xrLabel35;
        internal XRLabel lblPessoaMunicipio;
        internal XRLabel lblPessoaEndereco;
        internal XRLabel lblPessoaRazaoSocial;
        /// <summary>
        /// Prints TituloId padded to eight digits, so 1234 becomes "00001234". The designer text
        /// "Nº" is replaced by the binding.
        /// </summary>
        internal XRLabel xrLabel48;
        internal XRLabel xrLabel46;
        /// <summary>
        /// Its ReportSource is replaced for every row in Detail_BeforePrint.
        /// </summary>
        private XRSubreport subreportBaixas;
        private XRSubreport subreportCusto;
        internal XRLabel lblFilialMunicipio;
        internal XRLabel lblFilialEndereco;
        internal XRLabel lblFilialCPFCNPJ;
        internal XRLabel lblFilialRazaoSocial;
        internal XRLabel xrLabel2;
        /// <summary>
        /// Prints Pessoa.PessoaId padded to five digits, so 42 becomes "00042".
        /// </summary>
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel8;
        internal XRLabel xrLabel27;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel1;
        internal XRLabel txtImovel;
        internal XRLabel txtContaParaCreditar;
        internal XRLabel txtContaParaDebitar;
        internal XRLabel xrLabel28;
    }
}
