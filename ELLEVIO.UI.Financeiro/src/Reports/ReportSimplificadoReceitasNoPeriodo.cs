/*
 * Builds an A4 DevExpress report that lists LancamentoCustoDto rows for a date range and ends with
 * a total. The constructor fills the logo and branch labels and keeps the definition, whose dates
 * the page header prints. For each row, Detail_BeforePrint reads Grau to choose bold or regular
 * fonts and which labels show: levels up to 6 show account code and name, and level 7 shows the
 * person id, the dot-padded company name and the value. The running total is shared state. It is
 * reset when the report starts printing, grows with each level 1 row and is written out when the
 * report footer prints.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Financeiro;

#endregion

namespace ELLEVIO.UI.Financeiro.Reports;

public class ReportSimplificadoReceitasNoPeriodo : XtraReport
{
    /// <summary>
    /// Only DataInicial and DataFinal are read from it, when each page header prints.
    /// </summary>
    private readonly DefinicaoRelatorioFinanceiroGeral _definicao;

    /// <summary>
    /// Filled row by row in Detail_BeforePrint and read only when the report footer prints after
    /// the detail rows.
    /// </summary>
    private decimal _acumuladoGeral;

    #region Construtors

    public ReportSimplificadoReceitasNoPeriodo(Image logotipo, string filial,
        DefinicaoRelatorioFinanceiroGeral definicao)
    {
        // Must run first, because the labels assigned below are created here.
        InitializeComponent();
        picLogotipo.Image = logotipo;
        lblFilial.Text = filial;
        _definicao = definicao;
        // The report's BeforePrint fires before any band, so each time the document is generated
        // the sum restarts at zero instead of adding to the previous run's total.
        BeforePrint += (_, _) => _acumuladoGeral = 0;
    }

    #endregion

    private void PageHeader_BeforePrint(object sender, CancelEventArgs e)
    {
        // The "/" in these formats is replaced by the current culture's date separator.
        lblPeriodo.Text = _definicao.DataInicial.ToString("dd/MM/yyyy") +
                          " ATÉ " + _definicao.DataFinal.ToString("dd/MM/yyyy");
    }

    private void Detail_BeforePrint(object sender, CancelEventArgs e)
    {
        // Rows that are not a LancamentoCustoDto, null included, change nothing, so the labels
        // keep whatever state the previous row left.
        if (GetCurrentRow() is not LancamentoCustoDto lancamento)
        {
            return;
        }

        // Only level 1 rows are added, so the footer total is the sum of top-level amounts and
        // deeper rows are not counted again.
        if (lancamento.Grau == 1)
        {
            _acumuladoGeral += lancamento.Valor;
        }

        // Each call builds a separate Font instance: bold for level 1, regular otherwise, both
        // Consolas 8.25.
        lblCodigoConta.Font = ConfigurarFonte(lancamento);
        lblNomeConta.Font = ConfigurarFonte(lancamento);
        lblValor.Font = ConfigurarFonte(lancamento);

        // Levels up to 6 show account code and name only, with no value.
        if (lancamento.Grau <= 6)
        {
            lblCodigoConta.Visible = true;
            lblNomeConta.Visible = true;
            lblPessoaId.Visible = false;
            lblDivisorPessoa.Visible = false;
            lblRazaoSocialFormatado.Visible = false;
            lblValor.Visible = false;
            // The designer height is 36.00005; both handled levels set it to 37.
            Detail.HeightF = 37;
            return;
        }

        if (lancamento.Grau == 7)
        {
            lblCodigoConta.Visible = false;
            lblNomeConta.Visible = false;
            lblPessoaId.Visible = true;
            lblDivisorPessoa.Visible = true;
            lblRazaoSocialFormatado.Visible = true;
            // Level 7 rows need Titulo, Pessoa and RazaoSocial set. Trimming first keeps
            // surrounding spaces out of the 78-character width.
            lblRazaoSocialFormatado.Text = MontarRazaoSocial(lancamento.Titulo.Pessoa.RazaoSocial.Trim(), 78);
            lblValor.Visible = true;
            Detail.HeightF = 37;
        }
    }

    private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
    {
        // "n2" uses the current culture's separators. With no level 1 rows this prints zero.
        lblValorAcumulado.Text = _acumuladoGeral.ToString("n2");
    }

    /// <summary>
    /// Level 1 is the only bold level, which matches the rows that feed the footer total.
    /// </summary>
    private Font ConfigurarFonte(LancamentoCustoDto lancamento)
    {
        if (lancamento.Grau == 1)
        {
            return new Font("Consolas", 8.25f, FontStyle.Bold);
        }

        return new Font("Consolas", 8.25f, FontStyle.Regular);
    }

    /// <summary>
    /// The label uses the monospaced Consolas font, so padding every name to the same character
    /// count lines up the trailing dots.
    /// </summary>
    private string MontarRazaoSocial(string razaoSocial, int tamanho)
    {
        var tam = tamanho - 2;

        if (razaoSocial.Length > tam)
        {
            razaoSocial = razaoSocial.Substring(0, tam);
        }

        // Truncates to tamanho - 2 and asks for tamanho minus the kept length in dots, so a long
        // name always ends in dots. With 78: a 100-char name keeps 76 plus 2 dots; a 10-char name
        // gets 68 dots.
        return razaoSocial + global::StringExtensions.Repeat(".", tamanho - razaoSocial.Length);
    }

    #region Designer

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components is created in InitializeComponent, so it is null only if that method never
        // ran.
        if (disposing && (components is not null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;
    private DetailBand Detail;
    private XRLabel lblDivisorPessoa;
    /// <summary>
    /// Bound to Titulo.Pessoa.PessoaId and formatted to five zero-padded digits, so 42 prints as
    /// 00042.
    /// </summary>
    private XRLabel lblPessoaId;
    private XRLabel lblNomeConta;
    /// <summary>
    /// Bound to Valor with n2, so 1234.5 prints with two decimals and culture separators.
    /// </summary>
    private XRLabel lblValor;
    private XRLabel lblCodigoConta;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private ReportHeaderBand ReportHeader;
    private ReportFooterBand ReportFooter;
    /// <summary>
    /// Its designer text "0,00" is always replaced when the footer prints.
    /// </summary>
    private XRLabel lblValorAcumulado;
    private XRLabel xrLabel6;
    private XRLine xrLine4;
    private PageHeaderBand PageHeader;
    private XRLabel xrLabel11;
    private XRLabel lblFiltro;
    private XRLabel lblPeriodo;
    private XRLabel xrLabel9;
    private XRLabel xrLabel5;
    private XRPictureBox picLogotipo;
    private XRLabel lblFilial;
    private XRPageInfo XrPageInfo1;
    private XRLabel XrLabel1;
    private XRLabel lblCategoriaRelatorio;
    private XRLine XrLine1;
    private XRLine XrLine2;
    private XRLabel XrLabel4;
    private XRLabel XrLabel10;
    private PageFooterBand PageFooter;
    private XRLine xrLine3;
    /// <summary>
    /// Typed to LancamentoCustoDto, which gives the designer the field names used in the bindings.
    /// </summary>
    private BindingSource bindingSource1;
    private XRLabel lblRazaoSocialFormatado;

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        Detail = new DetailBand();
        lblRazaoSocialFormatado = new XRLabel();
        lblDivisorPessoa = new XRLabel();
        lblPessoaId = new XRLabel();
        lblNomeConta = new XRLabel();
        lblValor = new XRLabel();
        lblCodigoConta = new XRLabel();
        TopMargin = new TopMarginBand();
        BottomMargin = new BottomMarginBand();
        XrLabel1 = new XRLabel();
        XrPageInfo1 = new XRPageInfo();
        ReportHeader = new ReportHeaderBand();
        ReportFooter = new ReportFooterBand();
        lblValorAcumulado = new XRLabel();
        xrLabel6 = new XRLabel();
        xrLine4 = new XRLine();
        PageHeader = new PageHeaderBand();
        picLogotipo = new XRPictureBox();
        xrLabel11 = new XRLabel();
        lblFiltro = new XRLabel();
        lblPeriodo = new XRLabel();
        xrLabel9 = new XRLabel();
        xrLabel5 = new XRLabel();
        lblFilial = new XRLabel();
        lblCategoriaRelatorio = new XRLabel();
        XrLine1 = new XRLine();
        XrLine2 = new XRLine();
        XrLabel4 = new XRLabel();
        XrLabel10 = new XRLabel();
        PageFooter = new PageFooterBand();
        xrLine3 = new XRLine();
        bindingSource1 = new BindingSource(components);
        ((ISupportInitialize)bindingSource1).BeginInit();
        ((ISupportInitialize)this).BeginInit();
        Detail.Controls.AddRange(new XRControl[] { lblRazaoSocialFormatado, lblDivisorPessoa, lblPessoaId, lblNomeConta, lblValor, lblCodigoConta });
        Detail.Dpi = 254F;
        Detail.HeightF = 36.00005F;
        Detail.Name = "Detail";
        Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
        Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        Detail.BeforePrint += Detail_BeforePrint;
        lblRazaoSocialFormatado.CanGrow = false;
        lblRazaoSocialFormatado.Dpi = 254F;
        lblRazaoSocialFormatado.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
        lblRazaoSocialFormatado.LocationFloat = new DevExpress.Utils.PointFloat(508.4725F, 4.613967E-05F);
        lblRazaoSocialFormatado.Name = "lblRazaoSocialFormatado";
        lblRazaoSocialFormatado.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblRazaoSocialFormatado.SizeF = new System.Drawing.SizeF(1153.528F, 36F);
        lblRazaoSocialFormatado.StylePriority.UseFont = false;
        lblRazaoSocialFormatado.Visible = false;
        lblDivisorPessoa.CanGrow = false;
        lblDivisorPessoa.Dpi = 254F;
        lblDivisorPessoa.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        lblDivisorPessoa.LocationFloat = new DevExpress.Utils.PointFloat(482.0138F, 0F);
        lblDivisorPessoa.Name = "lblDivisorPessoa";
        lblDivisorPessoa.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblDivisorPessoa.SizeF = new System.Drawing.SizeF(26.45834F, 35.99997F);
        lblDivisorPessoa.StylePriority.UseFont = false;
        lblDivisorPessoa.Text = "-";
        lblPessoaId.CanGrow = false;
        lblPessoaId.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Titulo.Pessoa.PessoaId") });
        lblPessoaId.Dpi = 254F;
        lblPessoaId.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
        lblPessoaId.LocationFloat = new DevExpress.Utils.PointFloat(384.9999F, 0F);
        lblPessoaId.Name = "lblPessoaId";
        lblPessoaId.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblPessoaId.SizeF = new System.Drawing.SizeF(97.01385F, 36.00001F);
        lblPessoaId.StylePriority.UseFont = false;
        lblPessoaId.TextFormatString = "{0:00000}";
        lblPessoaId.Visible = false;
        lblNomeConta.CanGrow = false;
        lblNomeConta.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Nome") });
        lblNomeConta.Dpi = 254F;
        lblNomeConta.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        lblNomeConta.LocationFloat = new DevExpress.Utils.PointFloat(384.9999F, 0F);
        lblNomeConta.Name = "lblNomeConta";
        lblNomeConta.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblNomeConta.SizeF = new System.Drawing.SizeF(1277F, 36F);
        lblNomeConta.StylePriority.UseFont = false;
        lblValor.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Valor", "{0:n2}") });
        lblValor.Dpi = 254F;
        lblValor.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        lblValor.LocationFloat = new DevExpress.Utils.PointFloat(1662F, 0F);
        lblValor.Name = "lblValor";
        lblValor.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblValor.SizeF = new System.Drawing.SizeF(237.9998F, 36F);
        lblValor.StylePriority.UseFont = false;
        lblValor.StylePriority.UseTextAlignment = false;
        lblValor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        lblCodigoConta.CanGrow = false;
        lblCodigoConta.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CodigoConta") });
        lblCodigoConta.Dpi = 254F;
        lblCodigoConta.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        lblCodigoConta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        lblCodigoConta.Name = "lblCodigoConta";
        lblCodigoConta.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblCodigoConta.SizeF = new System.Drawing.SizeF(384.9999F, 36F);
        lblCodigoConta.StylePriority.UseFont = false;
        TopMargin.Dpi = 254F;
        TopMargin.Name = "TopMargin";
        TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
        TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        BottomMargin.Controls.AddRange(new XRControl[] { XrLabel1, XrPageInfo1 });
        BottomMargin.Dpi = 254F;
        BottomMargin.Name = "BottomMargin";
        BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
        BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        XrLabel1.Dpi = 254F;
        XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1690.097F, 0F);
        XrLabel1.Name = "XrLabel1";
        XrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel1.SizeF = new System.Drawing.SizeF(107.5974F, 42F);
        XrLabel1.StylePriority.UseFont = false;
        XrLabel1.StylePriority.UseTextAlignment = false;
        XrLabel1.Text = "Pág.:";
        XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        XrPageInfo1.Dpi = 254F;
        XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1797.694F, 0F);
        XrPageInfo1.Name = "XrPageInfo1";
        XrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
        XrPageInfo1.SizeF = new System.Drawing.SizeF(102.3054F, 42F);
        XrPageInfo1.StylePriority.UseFont = false;
        XrPageInfo1.StylePriority.UseTextAlignment = false;
        XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        XrPageInfo1.TextFormatString = "{0:0000}";
        ReportHeader.Dpi = 254F;
        ReportHeader.HeightF = 0F;
        ReportHeader.Name = "ReportHeader";
        ReportFooter.Controls.AddRange(new XRControl[] { lblValorAcumulado, xrLabel6, xrLine4 });
        ReportFooter.Dpi = 254F;
        ReportFooter.HeightF = 110F;
        ReportFooter.Name = "ReportFooter";
        ReportFooter.BeforePrint += ReportFooter_BeforePrint;
        lblValorAcumulado.Dpi = 254F;
        lblValorAcumulado.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        lblValorAcumulado.LocationFloat = new DevExpress.Utils.PointFloat(1582.833F, 34.99994F);
        lblValorAcumulado.Name = "lblValorAcumulado";
        lblValorAcumulado.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblValorAcumulado.SizeF = new System.Drawing.SizeF(317.1667F, 49.99998F);
        lblValorAcumulado.StylePriority.UseFont = false;
        lblValorAcumulado.StylePriority.UseTextAlignment = false;
        lblValorAcumulado.Text = "0,00";
        lblValorAcumulado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrLabel6.Dpi = 254F;
        xrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1063.488F, 35.00003F);
        xrLabel6.Name = "xrLabel6";
        xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel6.SizeF = new System.Drawing.SizeF(519.3456F, 49.99993F);
        xrLabel6.StylePriority.UseFont = false;
        xrLabel6.StylePriority.UseTextAlignment = false;
        xrLabel6.Text = "VALOR TOTAL ACUMULADO:";
        xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrLine4.Dpi = 254F;
        xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        xrLine4.Name = "xrLine4";
        xrLine4.SizeF = new System.Drawing.SizeF(1900F, 10F);
        PageHeader.Controls.AddRange(new XRControl[] { picLogotipo, xrLabel11, lblFiltro, lblPeriodo, xrLabel9, xrLabel5, lblFilial, lblCategoriaRelatorio, XrLine1, XrLine2, XrLabel4, XrLabel10 });
        PageHeader.Dpi = 254F;
        PageHeader.HeightF = 279F;
        PageHeader.Name = "PageHeader";
        PageHeader.BeforePrint += PageHeader_BeforePrint;
        picLogotipo.Dpi = 254F;
        picLogotipo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
        picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1680F, 0F);
        picLogotipo.Name = "picLogotipo";
        picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
        picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        xrLabel11.Dpi = 254F;
        xrLabel11.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1662F, 233F);
        xrLabel11.Name = "xrLabel11";
        xrLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel11.SizeF = new System.Drawing.SizeF(238F, 36.00002F);
        xrLabel11.StylePriority.UseFont = false;
        xrLabel11.StylePriority.UseTextAlignment = false;
        xrLabel11.Text = "VALOR";
        xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        lblFiltro.Dpi = 254F;
        lblFiltro.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        lblFiltro.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 158.5833F);
        lblFiltro.Name = "lblFiltro";
        lblFiltro.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblFiltro.SizeF = new System.Drawing.SizeF(1481.958F, 41.99997F);
        lblFiltro.StylePriority.UseFont = false;
        lblFiltro.Visible = false;
        lblPeriodo.Dpi = 254F;
        lblPeriodo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        lblPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 116.5833F);
        lblPeriodo.Name = "lblPeriodo";
        lblPeriodo.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblPeriodo.SizeF = new System.Drawing.SizeF(1481.958F, 41.99998F);
        lblPeriodo.StylePriority.UseFont = false;
        xrLabel9.Dpi = 254F;
        xrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158.5833F);
        xrLabel9.Name = "xrLabel9";
        xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel9.SizeF = new System.Drawing.SizeF(179.9167F, 41.99998F);
        xrLabel9.StylePriority.UseFont = false;
        xrLabel9.Text = "FILTRO:";
        xrLabel9.Visible = false;
        xrLabel5.Dpi = 254F;
        xrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.5833F);
        xrLabel5.Name = "xrLabel5";
        xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        xrLabel5.SizeF = new System.Drawing.SizeF(179.9167F, 41.99998F);
        xrLabel5.StylePriority.UseFont = false;
        xrLabel5.Text = "PERÍODO:";
        lblFilial.Dpi = 254F;
        lblFilial.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        lblFilial.LocationFloat = new DevExpress.Utils.PointFloat(0.0001068115F, 0F);
        lblFilial.Name = "lblFilial";
        lblFilial.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblFilial.SizeF = new System.Drawing.SizeF(1451.972F, 53F);
        lblFilial.StylePriority.UseFont = false;
        lblFilial.Text = "<< FILIAL >>";
        lblCategoriaRelatorio.CanGrow = false;
        lblCategoriaRelatorio.Dpi = 254F;
        lblCategoriaRelatorio.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        lblCategoriaRelatorio.LocationFloat = new DevExpress.Utils.PointFloat(0.0001068115F, 53.00002F);
        lblCategoriaRelatorio.Name = "lblCategoriaRelatorio";
        lblCategoriaRelatorio.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        lblCategoriaRelatorio.SizeF = new System.Drawing.SizeF(1451.972F, 53F);
        lblCategoriaRelatorio.StylePriority.UseFont = false;
        lblCategoriaRelatorio.Text = "RECEITAS NO PERÍODO ";
        XrLine1.Dpi = 254F;
        XrLine1.LineWidth = 2;
        XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 220.0001F);
        XrLine1.Name = "XrLine1";
        XrLine1.SizeF = new System.Drawing.SizeF(1900F, 12.60406F);
        XrLine2.Dpi = 254F;
        XrLine2.LineWidth = 2;
        XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 269F);
        XrLine2.Name = "XrLine2";
        XrLine2.SizeF = new System.Drawing.SizeF(1900F, 10F);
        XrLabel4.Dpi = 254F;
        XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 233F);
        XrLabel4.Name = "XrLabel4";
        XrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel4.SizeF = new System.Drawing.SizeF(385F, 35.99998F);
        XrLabel4.StylePriority.UseFont = false;
        XrLabel4.Text = "SET.C/R.S1.S2.S3.S4";
        XrLabel10.Dpi = 254F;
        XrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(384.9999F, 233F);
        XrLabel10.Name = "XrLabel10";
        XrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
        XrLabel10.SizeF = new System.Drawing.SizeF(1277F, 35.99989F);
        XrLabel10.StylePriority.UseFont = false;
        XrLabel10.Text = "NOME DA CONTA";
        PageFooter.Controls.AddRange(new XRControl[] { xrLine3 });
        PageFooter.Dpi = 254F;
        PageFooter.HeightF = 25F;
        PageFooter.Name = "PageFooter";
        xrLine3.Dpi = 254F;
        xrLine3.LineWidth = 2;
        xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        xrLine3.Name = "xrLine3";
        xrLine3.SizeF = new System.Drawing.SizeF(1900F, 10F);
        bindingSource1.DataSource = typeof(LancamentoCustoDto);
        Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter });
        ComponentStorage.AddRange(new IComponent[] { bindingSource1 });
        DataSource = bindingSource1;
        Dpi = 254F;
        DrawGrid = false;
        Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 100F, 100F);
        PageHeight = 2970;
        PageWidth = 2100;
        PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
        ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        SnapGridSize = 25F;
        Version = "22.1";
        ((ISupportInitialize)bindingSource1).EndInit();
        ((ISupportInitialize)this).EndInit();
    }

    #endregion

    #endregion
}
