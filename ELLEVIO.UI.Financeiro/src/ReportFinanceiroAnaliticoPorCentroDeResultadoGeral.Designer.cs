using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Financeiro
{
    partial class ReportFinanceiroAnaliticoPorCentroDeResultadoGeral
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            lblReceita = new XRLabel();
            xrLine5 = new XRLine();
            lblDivisorPessoa = new XRLabel();
            lblHistorico = new XRLabel();
            lblRazaoSocial = new XRLabel();
            lblPessoaId = new XRLabel();
            lblNumeroTitulo = new XRLabel();
            lblParcela = new XRLabel();
            lblData = new XRLabel();
            lblDespesa = new XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            XrPageInfo1 = new XRPageInfo();
            XrLabel1 = new XRLabel();
            XrPageInfo2 = new XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLabel30 = new XRLabel();
            xrLabel29 = new XRLabel();
            lblConcluido = new XRLabel();
            xrLabel26 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel24 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel21 = new XRLabel();
            lblCategoriaRelatorio = new XRLabel();
            lblFilial = new XRLabel();
            picLogotipo = new XRPictureBox();
            xrLabel5 = new XRLabel();
            xrLabel7 = new XRLabel();
            lblPeriodo = new XRLabel();
            lblRegime = new XRLabel();
            lblContaId = new XRLabel();
            xrLabel14 = new XRLabel();
            lblNomeConta = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel9 = new XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel28 = new XRLabel();
            xrLabel27 = new XRLabel();
            xrLine6 = new XRLine();
            lblSaldoFinal = new XRLabel();
            xrLabel22 = new XRLabel();
            lblTotalDespesas = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel19 = new XRLabel();
            lblTotalReceitas = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLine4 = new XRLine();
            lblTotalDeRegistros = new XRLabel();
            XrLabel3 = new XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel18 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel11 = new XRLabel();
            XrLine1 = new XRLine();
            XrLine2 = new XRLine();
            XrLabel4 = new XRLabel();
            XrLabel10 = new XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLine3 = new XRLine();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblReceita,
            xrLine5,
            lblDivisorPessoa,
            lblHistorico,
            lblRazaoSocial,
            lblPessoaId,
            lblNumeroTitulo,
            lblParcela,
            lblData,
            lblDespesa});

            Detail.Dpi = 254F;
            Detail.HeightF = 85.22914F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;

            lblReceita.Dpi = 254F;
            lblReceita.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            lblReceita.LocationFloat = new DevExpress.Utils.PointFloat(2066.25F, 0F);
            lblReceita.Name = "lblReceita";
            lblReceita.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblReceita.SizeF = new System.Drawing.SizeF(306.5833F, 36F);
            lblReceita.StylePriority.UseFont = false;
            lblReceita.StylePriority.UseTextAlignment = false;
            lblReceita.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            xrLine5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrLine5.Dpi = 254F;
            xrLine5.LineStyle = DevExpress.Drawing.DXDashStyle.Dot;
            xrLine5.LineWidth = 2;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 71.99997F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);
            xrLine5.StylePriority.UseBorderDashStyle = false;

            lblDivisorPessoa.CanGrow = false;
            lblDivisorPessoa.Dpi = 254F;
            lblDivisorPessoa.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            lblDivisorPessoa.LocationFloat = new DevExpress.Utils.PointFloat(271.0282F, 0F);
            lblDivisorPessoa.Name = "lblDivisorPessoa";
            lblDivisorPessoa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblDivisorPessoa.SizeF = new System.Drawing.SizeF(17.63892F, 35.99997F);
            lblDivisorPessoa.StylePriority.UseFont = false;
            lblDivisorPessoa.StylePriority.UseTextAlignment = false;
            lblDivisorPessoa.Text = "-";
            lblDivisorPessoa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            lblHistorico.CanGrow = false;
            lblHistorico.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Historico") });
            lblHistorico.Dpi = 254F;
            lblHistorico.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            lblHistorico.LocationFloat = new DevExpress.Utils.PointFloat(0.0004844666F, 35.99998F);
            lblHistorico.Name = "lblHistorico";
            lblHistorico.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblHistorico.SizeF = new System.Drawing.SizeF(2066.249F, 36F);
            lblHistorico.StylePriority.UseFont = false;
            lblHistorico.Text = "lblHistorico";

            lblRazaoSocial.CanGrow = false;
            lblRazaoSocial.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Pessoa.RazaoSocial") });
            lblRazaoSocial.Dpi = 254F;
            lblRazaoSocial.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            lblRazaoSocial.LocationFloat = new DevExpress.Utils.PointFloat(288.6672F, 0F);
            lblRazaoSocial.Name = "lblRazaoSocial";
            lblRazaoSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblRazaoSocial.SizeF = new System.Drawing.SizeF(1294.257F, 36F);
            lblRazaoSocial.StylePriority.UseFont = false;
            lblRazaoSocial.Text = "lblRazaoSocial";

            lblPessoaId.CanGrow = false;
            lblPessoaId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Pessoa.PessoaId", "{0:00000}") });
            lblPessoaId.Dpi = 254F;
            lblPessoaId.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            lblPessoaId.LocationFloat = new DevExpress.Utils.PointFloat(181.0282F, 0F);
            lblPessoaId.Name = "lblPessoaId";
            lblPessoaId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblPessoaId.SizeF = new System.Drawing.SizeF(90F, 36.00001F);
            lblPessoaId.StylePriority.UseFont = false;
            lblPessoaId.Text = "lblPessoaId";

            lblNumeroTitulo.CanGrow = false;
            lblNumeroTitulo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.NumeroTitulo") });
            lblNumeroTitulo.Dpi = 254F;
            lblNumeroTitulo.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            lblNumeroTitulo.LocationFloat = new DevExpress.Utils.PointFloat(1582.924F, 0F);
            lblNumeroTitulo.Name = "lblNumeroTitulo";
            lblNumeroTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblNumeroTitulo.SizeF = new System.Drawing.SizeF(354.0559F, 36F);
            lblNumeroTitulo.StylePriority.UseFont = false;
            lblNumeroTitulo.Text = "lblNumeroTitulo";

            lblParcela.CanGrow = false;
            lblParcela.Dpi = 254F;
            lblParcela.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            lblParcela.LocationFloat = new DevExpress.Utils.PointFloat(1936.98F, 0F);
            lblParcela.Name = "lblParcela";
            lblParcela.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblParcela.SizeF = new System.Drawing.SizeF(129.269F, 35.99999F);
            lblParcela.StylePriority.UseFont = false;
            lblParcela.StylePriority.UseTextAlignment = false;
            lblParcela.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            lblData.CanGrow = false;
            lblData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data") });
            lblData.Dpi = 254F;
            lblData.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            lblData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblData.Name = "lblData";
            lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblData.SizeF = new System.Drawing.SizeF(179.9167F, 36F);
            lblData.StylePriority.UseFont = false;
            lblData.Text = "lblData";

            lblDespesa.Dpi = 254F;
            lblDespesa.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            lblDespesa.LocationFloat = new DevExpress.Utils.PointFloat(2372.833F, 0F);
            lblDespesa.Name = "lblDespesa";
            lblDespesa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblDespesa.SizeF = new System.Drawing.SizeF(317.1667F, 36F);
            lblDespesa.StylePriority.UseFont = false;
            lblDespesa.StylePriority.UseTextAlignment = false;
            lblDespesa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 180F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            XrPageInfo1,
            XrLabel1,
            XrPageInfo2});
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 180F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            XrPageInfo1.Dpi = 254F;
            XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2587.695F, 0F);
            XrPageInfo1.Name = "XrPageInfo1";
            XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            XrPageInfo1.SizeF = new System.Drawing.SizeF(102.3054F, 42F);
            XrPageInfo1.StylePriority.UseFont = false;
            XrPageInfo1.StylePriority.UseTextAlignment = false;
            XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            XrPageInfo1.TextFormatString = "{0:0000}";

            XrLabel1.Dpi = 254F;
            XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2436F, 0F);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel1.SizeF = new System.Drawing.SizeF(151.6946F, 42F);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.StylePriority.UseTextAlignment = false;
            XrLabel1.Text = "Pág.:";
            XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            XrPageInfo2.Dpi = 254F;
            XrPageInfo2.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(2436F, 41.99994F);
            XrPageInfo2.Name = "XrPageInfo2";
            XrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            XrPageInfo2.SizeF = new System.Drawing.SizeF(254F, 42F);
            XrPageInfo2.StylePriority.UseFont = false;
            XrPageInfo2.StylePriority.UseTextAlignment = false;
            XrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";

            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel30,
            xrLabel29,
            lblConcluido,
            xrLabel26,
            xrLabel25,
            xrLabel24,
            xrLabel23,
            xrLabel21,
            lblCategoriaRelatorio,
            lblFilial,
            picLogotipo,
            xrLabel5,
            xrLabel7,
            lblPeriodo,
            lblRegime,
            lblContaId,
            xrLabel14,
            lblNomeConta,
            xrLabel8,
            xrLabel17,
            xrLabel16,
            xrLabel15,
            xrLabel9});
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 294.8333F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.BeforePrint += ReportHeader_BeforePrint;

            xrLabel30.Dpi = 254F;
            xrLabel30.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(775.3666F, 242.5831F);
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel30.SizeF = new System.Drawing.SizeF(51.25078F, 41.99998F);
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.StylePriority.UseTextAlignment = false;
            xrLabel30.Text = "R$";
            xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLabel29.Dpi = 254F;
            xrLabel29.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(203.4897F, 242.5831F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel29.SizeF = new System.Drawing.SizeF(51.25078F, 41.99998F);
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.Text = "R$";
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            lblConcluido.Dpi = 254F;
            lblConcluido.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblConcluido.LocationFloat = new DevExpress.Utils.PointFloat(1333.902F, 242.5831F);
            lblConcluido.Name = "lblConcluido";
            lblConcluido.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblConcluido.SizeF = new System.Drawing.SizeF(301.6296F, 41.99998F);
            lblConcluido.StylePriority.UseFont = false;

            xrLabel26.Dpi = 254F;
            xrLabel26.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(1134.142F, 242.5834F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel26.SizeF = new System.Drawing.SizeF(199.7604F, 41.99998F);
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = "CONCLUÍDO:";
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLabel25.CanGrow = false;
            xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CentroResultado.Orcamento") });
            xrLabel25.Dpi = 254F;
            xrLabel25.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(826.6174F, 242.5831F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new System.Drawing.SizeF(289.0034F, 41.99991F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.TextFormatString = "{0:N2}";

            xrLabel24.Dpi = 254F;
            xrLabel24.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(575.6062F, 242.5831F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel24.SizeF = new System.Drawing.SizeF(199.7604F, 41.99998F);
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = "ORÇAMENTO:";
            xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLabel23.CanGrow = false;
            xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CentroResultado.ValorContrato") });
            xrLabel23.Dpi = 254F;
            xrLabel23.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(254.7404F, 242.5834F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new System.Drawing.SizeF(289.0034F, 41.99991F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.TextFormatString = "{0:N2}";

            xrLabel21.Dpi = 254F;
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(3.729262F, 242.5831F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new System.Drawing.SizeF(199.7604F, 41.99998F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "CONTRATO:";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            lblCategoriaRelatorio.CanGrow = false;
            lblCategoriaRelatorio.Dpi = 254F;
            lblCategoriaRelatorio.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblCategoriaRelatorio.ForeColor = System.Drawing.Color.Black;
            lblCategoriaRelatorio.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 53F);
            lblCategoriaRelatorio.Name = "lblCategoriaRelatorio";
            lblCategoriaRelatorio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblCategoriaRelatorio.SizeF = new System.Drawing.SizeF(2414.157F, 53F);
            lblCategoriaRelatorio.StylePriority.UseFont = false;
            lblCategoriaRelatorio.StylePriority.UseForeColor = false;
            lblCategoriaRelatorio.Text = "RELATÓRIO FINANCEIRO ANALÍTICO POR CENTRO DE RESULTADO - RECEITAS E DESPESAS";

            lblFilial.CanGrow = false;
            lblFilial.Dpi = 254F;
            lblFilial.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblFilial.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 0F);
            lblFilial.Name = "lblFilial";
            lblFilial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblFilial.SizeF = new System.Drawing.SizeF(2414.157F, 53F);
            lblFilial.StylePriority.UseFont = false;
            lblFilial.Text = "<< FILIAL >>";

            picLogotipo.Dpi = 254F;
            picLogotipo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(2470F, 0F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
            picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 116.5833F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(199.7606F, 41.99998F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "PERÍODO:";

            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(715.4583F, 116.5833F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(161.3959F, 41.99996F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "REGIME:";

            lblPeriodo.Dpi = 254F;
            lblPeriodo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(203.4897F, 116.5833F);
            lblPeriodo.Name = "lblPeriodo";
            lblPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblPeriodo.SizeF = new System.Drawing.SizeF(493.4478F, 41.99998F);
            lblPeriodo.StylePriority.UseFont = false;

            lblRegime.Dpi = 254F;
            lblRegime.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblRegime.LocationFloat = new DevExpress.Utils.PointFloat(876.8541F, 116.5833F);
            lblRegime.Name = "lblRegime";
            lblRegime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblRegime.SizeF = new System.Drawing.SizeF(1541.032F, 41.99998F);
            lblRegime.StylePriority.UseFont = false;

            lblContaId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CentroResultado.GrupoResultado.GrupoResultadoId", "{0:0000}") });
            lblContaId.Dpi = 254F;
            lblContaId.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblContaId.LocationFloat = new DevExpress.Utils.PointFloat(203.4897F, 158.5832F);
            lblContaId.Name = "lblContaId";
            lblContaId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblContaId.SizeF = new System.Drawing.SizeF(106.3822F, 41.99991F);
            lblContaId.StylePriority.UseFont = false;
            lblContaId.StylePriority.UseTextAlignment = false;
            lblContaId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLabel14.Dpi = 254F;
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(3.729181F, 158.5833F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new System.Drawing.SizeF(199.7605F, 41.99994F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.Text = "GRUPO:";

            lblNomeConta.CanGrow = false;
            lblNomeConta.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CentroResultado.GrupoResultado.Nome") });
            lblNomeConta.Dpi = 254F;
            lblNomeConta.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            lblNomeConta.LocationFloat = new DevExpress.Utils.PointFloat(336.3303F, 158.5832F);
            lblNomeConta.Name = "lblNomeConta";
            lblNomeConta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblNomeConta.SizeF = new System.Drawing.SizeF(2081.555F, 41.99991F);
            lblNomeConta.StylePriority.UseFont = false;

            xrLabel8.CanGrow = false;
            xrLabel8.Dpi = 254F;
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(309.8719F, 158.5832F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel8.SizeF = new System.Drawing.SizeF(26.45837F, 41.99992F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "-";

            xrLabel17.CanGrow = false;
            xrLabel17.Dpi = 254F;
            xrLabel17.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(309.8719F, 200.5832F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new System.Drawing.SizeF(26.45837F, 41.99992F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.Text = "-";

            xrLabel16.CanGrow = false;
            xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CentroResultado.Nome") });
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(336.3303F, 200.5832F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new System.Drawing.SizeF(2081.555F, 41.99989F);
            xrLabel16.StylePriority.UseFont = false;

            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(3.729181F, 200.5832F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(199.7605F, 41.99997F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "CENTRO:";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CentroResultado.CentroResultadoId", "{0:00000}") });
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(203.4897F, 200.5832F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new System.Drawing.SizeF(106.3822F, 41.99992F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel28,
            xrLabel27,
            xrLine6,
            lblSaldoFinal,
            xrLabel22,
            lblTotalDespesas,
            xrLabel20,
            xrLabel19,
            lblTotalReceitas,
            xrLabel6,
            xrLine4,
            lblTotalDeRegistros,
            XrLabel3});
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 340.732F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.BeforePrint += ReportFooter_BeforePrint;

            xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CentroResultado.Anotacoes") });
            xrLabel28.Dpi = 254F;
            xrLabel28.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(3.729262F, 284.5833F);
            xrLabel28.Multiline = true;
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel28.SizeF = new System.Drawing.SizeF(2686.271F, 41.99994F);
            xrLabel28.StylePriority.UseFont = false;

            xrLabel27.Dpi = 254F;
            xrLabel27.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(3.729262F, 242.5833F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel27.SizeF = new System.Drawing.SizeF(199.7604F, 41.99998F);
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "ANOTAÇÕES:";
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLine6.Dpi = 254F;
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(2066.249F, 158F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new System.Drawing.SizeF(623.751F, 5F);

            lblSaldoFinal.Dpi = 254F;
            lblSaldoFinal.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            lblSaldoFinal.LocationFloat = new DevExpress.Utils.PointFloat(2383.416F, 163F);
            lblSaldoFinal.Name = "lblSaldoFinal";
            lblSaldoFinal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblSaldoFinal.SizeF = new System.Drawing.SizeF(306.5837F, 36.00004F);
            lblSaldoFinal.StylePriority.UseFont = false;
            lblSaldoFinal.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            lblSaldoFinal.Summary = xrSummary1;
            lblSaldoFinal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            xrLabel22.Dpi = 254F;
            xrLabel22.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(2066.249F, 163F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new System.Drawing.SizeF(317.1667F, 36.00002F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "SALDO:";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            lblTotalDespesas.Dpi = 254F;
            lblTotalDespesas.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            lblTotalDespesas.LocationFloat = new DevExpress.Utils.PointFloat(2383.416F, 121F);
            lblTotalDespesas.Name = "lblTotalDespesas";
            lblTotalDespesas.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDespesas.SizeF = new System.Drawing.SizeF(306.5837F, 36.00004F);
            lblTotalDespesas.StylePriority.UseFont = false;
            lblTotalDespesas.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            lblTotalDespesas.Summary = xrSummary2;
            lblTotalDespesas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            xrLabel20.Dpi = 254F;
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(2066.249F, 121F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new System.Drawing.SizeF(317.1667F, 36.00002F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "DESPESAS:";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLabel19.Dpi = 254F;
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(2066.25F, 84.99998F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new System.Drawing.SizeF(317.1667F, 36.00002F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "RECEITAS:";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            lblTotalReceitas.Dpi = 254F;
            lblTotalReceitas.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            lblTotalReceitas.LocationFloat = new DevExpress.Utils.PointFloat(2383.416F, 84.99998F);
            lblTotalReceitas.Name = "lblTotalReceitas";
            lblTotalReceitas.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalReceitas.SizeF = new System.Drawing.SizeF(306.5837F, 36.00004F);
            lblTotalReceitas.StylePriority.UseFont = false;
            lblTotalReceitas.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n2}";
            lblTotalReceitas.Summary = xrSummary3;
            lblTotalReceitas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel6.Dpi = 254F;
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(2066.25F, 35.00013F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(623.7498F, 39.4166F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "RESULTADO:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLine4.Dpi = 254F;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(2690F, 10F);

            lblTotalDeRegistros.Dpi = 254F;
            lblTotalDeRegistros.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(341.6805F, 35.00002F);
            lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            lblTotalDeRegistros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalDeRegistros.SizeF = new System.Drawing.SizeF(227.7083F, 53.00001F);
            lblTotalDeRegistros.StylePriority.UseFont = false;
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            lblTotalDeRegistros.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data") });
            lblTotalDeRegistros.Summary = xrSummary4;
            lblTotalDeRegistros.Text = "999999";

            XrLabel3.Dpi = 254F;
            XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3.729154F, 35.00002F);
            XrLabel3.Name = "XrLabel3";
            XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel3.SizeF = new System.Drawing.SizeF(337.9514F, 53.00002F);
            XrLabel3.StylePriority.UseFont = false;
            XrLabel3.Text = "Total de registros.:";

            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel18,
            xrLabel13,
            xrLabel12,
            xrLabel2,
            xrLabel11,
            XrLine1,
            XrLine2,
            XrLabel4,
            XrLabel10});
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 99.22917F;
            PageHeader.Name = "PageHeader";
            PageHeader.BeforePrint += PageHeader_BeforePrint;

            xrLabel18.Dpi = 254F;
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(2066.25F, 14F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel18.SizeF = new System.Drawing.SizeF(317.1667F, 36.00002F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "RECEITA";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1936.98F, 14F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new System.Drawing.SizeF(129.27F, 35.99994F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "PARCELA";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1582.924F, 14F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(354.0559F, 36F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.Text = "Nº TÍTULO";

            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(181.0282F, 14.00001F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(1401.896F, 35.99994F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "PESSOA";

            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(2383.416F, 14F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new System.Drawing.SizeF(306.5837F, 36.00002F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "DESPESA";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            XrLine1.Dpi = 254F;
            XrLine1.LineWidth = 2;
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.0004844666F, 0F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);

            XrLine2.Dpi = 254F;
            XrLine2.LineWidth = 2;
            XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86F);
            XrLine2.Name = "XrLine2";
            XrLine2.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);

            XrLabel4.Dpi = 254F;
            XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14F);
            XrLabel4.Name = "XrLabel4";
            XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel4.SizeF = new System.Drawing.SizeF(179.9167F, 35.99995F);
            XrLabel4.StylePriority.UseFont = false;
            XrLabel4.Text = "DATA";

            XrLabel10.Dpi = 254F;
            XrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F);
            XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.00009F);
            XrLabel10.Name = "XrLabel10";
            XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel10.SizeF = new System.Drawing.SizeF(2066.25F, 35.99994F);
            XrLabel10.StylePriority.UseFont = false;
            XrLabel10.Text = "HISTÓRICO";

            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine3});
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 25F;
            PageFooter.Name = "PageFooter";

            xrLine3.Dpi = 254F;
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);

            bindingSource1.DataSource = typeof(Model.Financeiro.LancamentoCustoDto);

            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            ReportFooter,
            PageHeader,
            PageFooter});
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            bindingSource1});
            DataSource = bindingSource1;
            Dpi = 254;
            DrawGrid = false;
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 180F, 180F);
            PageHeight = 2100;
            PageWidth = 2970;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25;
            Version = "23.2";
            xrWatermark1.Id = "Watermark1";
            Watermarks.Add(xrWatermark1);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        internal XRLine xrLine3;
        internal XRPageInfo XrPageInfo1;
        internal XRLabel XrLabel1;
        internal XRPageInfo XrPageInfo2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal XRLine XrLine1;
        internal XRLine XrLine2;
        internal XRLabel XrLabel4;
        internal XRLabel XrLabel10;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal XRLabel lblTotalDeRegistros;
        internal XRLabel XrLabel3;
        private System.Windows.Forms.BindingSource bindingSource1;
        internal XRLabel lblDespesa;
        internal XRLabel xrLabel11;
        private XRLabel lblNumeroTitulo;
        private XRLabel lblParcela;
        private XRLabel lblData;
        private XRLabel lblHistorico;
        private XRLabel lblRazaoSocial;
        private XRLabel lblPessoaId;
        internal XRLabel lblDivisorPessoa;
        internal XRLine xrLine4;
        internal XRLabel lblTotalReceitas;
        internal XRLabel xrLabel6;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel2;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel18;
        internal XRLabel lblReceita;
        internal XRLine xrLine5;
        internal XRLabel xrLabel19;
        internal XRLabel lblSaldoFinal;
        internal XRLabel xrLabel22;
        internal XRLabel lblTotalDespesas;
        internal XRLabel xrLabel20;
        internal XRLine xrLine6;
        internal XRLabel lblCategoriaRelatorio;
        internal XRLabel lblFilial;
        private XRPictureBox picLogotipo;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel7;
        internal XRLabel lblPeriodo;
        internal XRLabel lblRegime;
        internal XRLabel lblContaId;
        internal XRLabel xrLabel14;
        internal XRLabel lblNomeConta;
        internal XRLabel xrLabel8;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel24;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel21;
        internal XRLabel xrLabel27;
        internal XRLabel xrLabel28;
        internal XRLabel lblConcluido;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel29;
    }
}
