using System;
using System.Drawing;

namespace ELLEVIO.UI.Financeiro
{
    public class ReportFinanceiroAnaliticoPorConta : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.linhaSeparacaoMes = new DevExpress.XtraReports.UI.XRLine();
            this.lblDivisorPessoa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDivisorParcela = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHistorico = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRazaoSocial = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPessoaId = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumeroTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelas = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcela = new DevExpress.XtraReports.UI.XRLabel();
            this.lblData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblContaId = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNomeConta = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.XrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblValorAcumulado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.lblTotalDeRegistros = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRegime = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblFilial = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCategoriaRelatorio = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.linhaSeparacaoMes,
            this.lblDivisorPessoa,
            this.lblDivisorParcela,
            this.lblHistorico,
            this.lblRazaoSocial,
            this.lblPessoaId,
            this.lblNumeroTitulo,
            this.lblParcelas,
            this.lblParcela,
            this.lblData,
            this.lblValor});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 41.00002F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // linhaSeparacaoMes
            // 
            this.linhaSeparacaoMes.Dpi = 254F;
            this.linhaSeparacaoMes.LineStyle = DevExpress.Drawing.DXDashStyle.Dash;
            this.linhaSeparacaoMes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.linhaSeparacaoMes.Name = "linhaSeparacaoMes";
            this.linhaSeparacaoMes.SizeF = new System.Drawing.SizeF(2690F, 5F);
            this.linhaSeparacaoMes.Visible = false;
            // 
            // lblDivisorPessoa
            // 
            this.lblDivisorPessoa.CanGrow = false;
            this.lblDivisorPessoa.Dpi = 254F;
            this.lblDivisorPessoa.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lblDivisorPessoa.LocationFloat = new DevExpress.Utils.PointFloat(276.9285F, 5.000018F);
            this.lblDivisorPessoa.Name = "lblDivisorPessoa";
            this.lblDivisorPessoa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDivisorPessoa.SizeF = new System.Drawing.SizeF(26.45834F, 35.99997F);
            this.lblDivisorPessoa.StylePriority.UseFont = false;
            this.lblDivisorPessoa.Text = "-";
            // 
            // lblDivisorParcela
            // 
            this.lblDivisorParcela.CanGrow = false;
            this.lblDivisorParcela.Dpi = 254F;
            this.lblDivisorParcela.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lblDivisorParcela.LocationFloat = new DevExpress.Utils.PointFloat(1248.18F, 5.000018F);
            this.lblDivisorParcela.Name = "lblDivisorParcela";
            this.lblDivisorParcela.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDivisorParcela.SizeF = new System.Drawing.SizeF(26.45834F, 35.99997F);
            this.lblDivisorParcela.StylePriority.UseFont = false;
            this.lblDivisorParcela.Text = "/";
            // 
            // lblHistorico
            // 
            this.lblHistorico.CanGrow = false;
            this.lblHistorico.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Historico", "")});
            this.lblHistorico.Dpi = 254F;
            this.lblHistorico.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            this.lblHistorico.LocationFloat = new DevExpress.Utils.PointFloat(1321.612F, 5.000018F);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblHistorico.SizeF = new System.Drawing.SizeF(1039.083F, 36F);
            this.lblHistorico.StylePriority.UseFont = false;
            this.lblHistorico.Text = "lblHistorico";
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.CanGrow = false;
            this.lblRazaoSocial.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Pessoa.RazaoSocial", "")});
            this.lblRazaoSocial.Dpi = 254F;
            this.lblRazaoSocial.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            this.lblRazaoSocial.LocationFloat = new DevExpress.Utils.PointFloat(303.3889F, 5.000018F);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRazaoSocial.SizeF = new System.Drawing.SizeF(626.833F, 36F);
            this.lblRazaoSocial.StylePriority.UseFont = false;
            this.lblRazaoSocial.Text = "lblRazaoSocial";
            // 
            // lblPessoaId
            // 
            this.lblPessoaId.CanGrow = false;
            this.lblPessoaId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Pessoa.PessoaId", "{0:00000}")});
            this.lblPessoaId.Dpi = 254F;
            this.lblPessoaId.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            this.lblPessoaId.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 4.999937F);
            this.lblPessoaId.Name = "lblPessoaId";
            this.lblPessoaId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPessoaId.SizeF = new System.Drawing.SizeF(97.01183F, 36.00002F);
            this.lblPessoaId.StylePriority.UseFont = false;
            this.lblPessoaId.Text = "lblPessoaId";
            // 
            // lblNumeroTitulo
            // 
            this.lblNumeroTitulo.CanGrow = false;
            this.lblNumeroTitulo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.NumeroTitulo", "")});
            this.lblNumeroTitulo.Dpi = 254F;
            this.lblNumeroTitulo.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            this.lblNumeroTitulo.LocationFloat = new DevExpress.Utils.PointFloat(931.3333F, 5.000018F);
            this.lblNumeroTitulo.Name = "lblNumeroTitulo";
            this.lblNumeroTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNumeroTitulo.SizeF = new System.Drawing.SizeF(254F, 36F);
            this.lblNumeroTitulo.StylePriority.UseFont = false;
            this.lblNumeroTitulo.Text = "lblNumeroTitulo";
            // 
            // lblParcelas
            // 
            this.lblParcelas.CanGrow = false;
            this.lblParcelas.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Parcelas", "")});
            this.lblParcelas.Dpi = 254F;
            this.lblParcelas.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            this.lblParcelas.LocationFloat = new DevExpress.Utils.PointFloat(1274.639F, 5.000018F);
            this.lblParcelas.Name = "lblParcelas";
            this.lblParcelas.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblParcelas.SizeF = new System.Drawing.SizeF(46.9722F, 35.99999F);
            this.lblParcelas.StylePriority.UseFont = false;
            this.lblParcelas.StylePriority.UseTextAlignment = false;
            this.lblParcelas.Text = "lblParcelas";
            this.lblParcelas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblParcela
            // 
            this.lblParcela.CanGrow = false;
            this.lblParcela.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo.Parcela", "")});
            this.lblParcela.Dpi = 254F;
            this.lblParcela.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            this.lblParcela.LocationFloat = new DevExpress.Utils.PointFloat(1193.5F, 5.000018F);
            this.lblParcela.Name = "lblParcela";
            this.lblParcela.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblParcela.SizeF = new System.Drawing.SizeF(54.68054F, 35.99999F);
            this.lblParcela.StylePriority.UseFont = false;
            this.lblParcela.StylePriority.UseTextAlignment = false;
            this.lblParcela.Text = "lblParcela";
            this.lblParcela.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblData
            // 
            this.lblData.CanGrow = false;
            this.lblData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data", "")});
            this.lblData.Dpi = 254F;
            this.lblData.Font = new DevExpress.Drawing.DXFont("Consolas", 8F);
            this.lblData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000018F);
            this.lblData.Name = "lblData";
            this.lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblData.SizeF = new System.Drawing.SizeF(179.9167F, 36F);
            this.lblData.StylePriority.UseFont = false;
            this.lblData.Text = "lblData";
            // 
            // lblValor
            // 
            this.lblValor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Valor", "{0:n2}")});
            this.lblValor.Dpi = 254F;
            this.lblValor.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lblValor.LocationFloat = new DevExpress.Utils.PointFloat(2360.695F, 5.000018F);
            this.lblValor.Name = "lblValor";
            this.lblValor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblValor.SizeF = new System.Drawing.SizeF(329.3049F, 36F);
            this.lblValor.StylePriority.UseFont = false;
            this.lblValor.StylePriority.UseTextAlignment = false;
            this.lblValor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // lblContaId
            // 
            this.lblContaId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Conta.ContaId", "{0:00000}")});
            this.lblContaId.Dpi = 254F;
            this.lblContaId.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F);
            this.lblContaId.LocationFloat = new DevExpress.Utils.PointFloat(168.2461F, 158.5833F);
            this.lblContaId.Name = "lblContaId";
            this.lblContaId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblContaId.SizeF = new System.Drawing.SizeF(124.903F, 41.99992F);
            this.lblContaId.StylePriority.UseFont = false;
            this.lblContaId.StylePriority.UseTextAlignment = false;
            this.lblContaId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblNomeConta
            // 
            this.lblNomeConta.CanGrow = false;
            this.lblNomeConta.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nome", "")});
            this.lblNomeConta.Dpi = 254F;
            this.lblNomeConta.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lblNomeConta.LocationFloat = new DevExpress.Utils.PointFloat(319.6074F, 158.5833F);
            this.lblNomeConta.Name = "lblNomeConta";
            this.lblNomeConta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNomeConta.SizeF = new System.Drawing.SizeF(1866.768F, 41.99991F);
            this.lblNomeConta.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 190.5833F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrPageInfo2,
            this.XrLabel1,
            this.XrPageInfo1});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 180F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrPageInfo2
            // 
            this.XrPageInfo2.Dpi = 254F;
            this.XrPageInfo2.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(2436F, 41.99994F);
            this.XrPageInfo2.Name = "XrPageInfo2";
            this.XrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XrPageInfo2.SizeF = new System.Drawing.SizeF(254F, 42F);
            this.XrPageInfo2.StylePriority.UseFont = false;
            this.XrPageInfo2.StylePriority.UseTextAlignment = false;
            this.XrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.XrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // XrLabel1
            // 
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2436F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(151.6946F, 42F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.StylePriority.UseTextAlignment = false;
            this.XrLabel1.Text = "Pág.:";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrPageInfo1
            // 
            this.XrPageInfo1.Dpi = 254F;
            this.XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2587.694F, 0F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.XrPageInfo1.SizeF = new System.Drawing.SizeF(102.3054F, 42F);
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
            this.lblValorAcumulado,
            this.xrLabel6,
            this.xrLine4,
            this.lblTotalDeRegistros,
            this.XrLabel3});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 133.5833F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ReportFooter_BeforePrint);
            // 
            // lblValorAcumulado
            // 
            this.lblValorAcumulado.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Valor", "")});
            this.lblValorAcumulado.Dpi = 254F;
            this.lblValorAcumulado.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblValorAcumulado.LocationFloat = new DevExpress.Utils.PointFloat(2360.695F, 35.00005F);
            this.lblValorAcumulado.Name = "lblValorAcumulado";
            this.lblValorAcumulado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblValorAcumulado.SizeF = new System.Drawing.SizeF(329.3047F, 49.99998F);
            this.lblValorAcumulado.StylePriority.UseFont = false;
            this.lblValorAcumulado.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblValorAcumulado.Summary = xrSummary1;
            this.lblValorAcumulado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1853.487F, 35.00005F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(507.2081F, 49.99993F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "VALOR TOTAL:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2690F, 10F);
            // 
            // lblTotalDeRegistros
            // 
            this.lblTotalDeRegistros.Dpi = 254F;
            this.lblTotalDeRegistros.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lblTotalDeRegistros.LocationFloat = new DevExpress.Utils.PointFloat(341.6805F, 35.00002F);
            this.lblTotalDeRegistros.Name = "lblTotalDeRegistros";
            this.lblTotalDeRegistros.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalDeRegistros.SizeF = new System.Drawing.SizeF(227.7083F, 53.00001F);
            this.lblTotalDeRegistros.StylePriority.UseFont = false;
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalDeRegistros.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data") });
            this.lblTotalDeRegistros.Summary = xrSummary2;
            this.lblTotalDeRegistros.Text = "999999";
            // 
            // XrLabel3
            // 
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3.729154F, 35.00002F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel3.SizeF = new System.Drawing.SizeF(337.9514F, 53.00002F);
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.Text = "Total de registros.:";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.lblNomeConta,
            this.xrLabel14,
            this.lblContaId,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel2,
            this.xrLabel11,
            this.lblRegime,
            this.lblPeriodo,
            this.xrLabel7,
            this.xrLabel5,
            this.picLogotipo,
            this.lblFilial,
            this.lblCategoriaRelatorio,
            this.XrLine1,
            this.XrLine2,
            this.XrLabel4,
            this.XrLabel10});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 282.2292F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PageHeader_BeforePrint);
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(293.1494F, 158.5833F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(26.45837F, 41.99992F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "-";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(3.729262F, 158.5832F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(164.2811F, 41.99998F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "CONTA:";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1193.5F, 233.0001F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(128.1112F, 35.99997F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "PARCELA";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(931.3333F, 233.0001F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(256.4793F, 35.99997F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Nº TÍTULO";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 233.0001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(751.4166F, 35.99995F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "PESSOA";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(2360.695F, 233F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(329.3052F, 36.00002F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "VALOR";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblRegime
            // 
            this.lblRegime.Dpi = 254F;
            this.lblRegime.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lblRegime.LocationFloat = new DevExpress.Utils.PointFloat(876.8541F, 116.5833F);
            this.lblRegime.Name = "lblRegime";
            this.lblRegime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRegime.SizeF = new System.Drawing.SizeF(1309.521F, 41.99998F);
            this.lblRegime.StylePriority.UseFont = false;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Dpi = 254F;
            this.lblPeriodo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lblPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(168.0104F, 116.5833F);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPeriodo.SizeF = new System.Drawing.SizeF(528.927F, 41.99998F);
            this.lblPeriodo.StylePriority.UseFont = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(715.4583F, 116.5833F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(161.3959F, 41.99996F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "REGIME:";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(3.7291F, 116.5833F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(164.2814F, 41.99998F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "PERÍODO:";
            // 
            // picLogotipo
            // 
            this.picLogotipo.Dpi = 254F;
            this.picLogotipo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(2471F, 0F);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new System.Drawing.SizeF(219F, 219F);
            this.picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblFilial
            // 
            this.lblFilial.CanGrow = false;
            this.lblFilial.Dpi = 254F;
            this.lblFilial.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblFilial.LocationFloat = new DevExpress.Utils.PointFloat(3.729155F, 0F);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFilial.SizeF = new System.Drawing.SizeF(2182.646F, 53F);
            this.lblFilial.StylePriority.UseFont = false;
            this.lblFilial.Text = "<< FILIAL >>";
            // 
            // lblCategoriaRelatorio
            // 
            this.lblCategoriaRelatorio.CanGrow = false;
            this.lblCategoriaRelatorio.Dpi = 254F;
            this.lblCategoriaRelatorio.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCategoriaRelatorio.LocationFloat = new DevExpress.Utils.PointFloat(3.729155F, 53F);
            this.lblCategoriaRelatorio.Name = "lblCategoriaRelatorio";
            this.lblCategoriaRelatorio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCategoriaRelatorio.SizeF = new System.Drawing.SizeF(2182.646F, 53F);
            this.lblCategoriaRelatorio.StylePriority.UseFont = false;
            this.lblCategoriaRelatorio.Text = "RELATÓRIO FINANCEIRO ANALÍTICO POR CONTA";
            // 
            // XrLine1
            // 
            this.XrLine1.Dpi = 254F;
            this.XrLine1.LineWidth = 2;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 219.7708F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(2690F, 13.22919F);
            // 
            // XrLine2
            // 
            this.XrLine2.Dpi = 254F;
            this.XrLine2.LineWidth = 2;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 269F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);
            // 
            // XrLabel4
            // 
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 233F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel4.SizeF = new System.Drawing.SizeF(179.9167F, 35.99995F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "DATA";
            // 
            // XrLabel10
            // 
            this.XrLabel10.Dpi = 254F;
            this.XrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1321.611F, 233F);
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel10.SizeF = new System.Drawing.SizeF(1039.082F, 35.99998F);
            this.XrLabel10.StylePriority.UseFont = false;
            this.XrLabel10.Text = "HISTÓRICO";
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
            this.xrLine3.SizeF = new System.Drawing.SizeF(2690F, 13.22917F);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Financeiro.LancamentoCustoDto);
            // 
            // ReportFinanceiroAnaliticoPorConta
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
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
            this.Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 190.5833F, 180F);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "23.2";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.XRLine xrLine3;
        internal DevExpress.XtraReports.UI.XRLabel lblFilial;
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel lblCategoriaRelatorio;
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo2;
        internal DevExpress.XtraReports.UI.XRLine XrLine1;
        internal DevExpress.XtraReports.UI.XRLine XrLine2;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel10;
        private DevExpress.XtraReports.UI.XRPictureBox picLogotipo;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalDeRegistros;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private System.Windows.Forms.BindingSource bindingSource1;
        internal DevExpress.XtraReports.UI.XRLabel lblRegime;
        internal DevExpress.XtraReports.UI.XRLabel lblPeriodo;
        internal DevExpress.XtraReports.UI.XRLabel lblContaId;
        internal DevExpress.XtraReports.UI.XRLabel lblNomeConta;
        internal DevExpress.XtraReports.UI.XRLabel lblValor;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblNumeroTitulo;
        private DevExpress.XtraReports.UI.XRLabel lblParcelas;
        private DevExpress.XtraReports.UI.XRLabel lblParcela;
        private DevExpress.XtraReports.UI.XRLabel lblData;
        private DevExpress.XtraReports.UI.XRLabel lblHistorico;
        private DevExpress.XtraReports.UI.XRLabel lblRazaoSocial;
        private DevExpress.XtraReports.UI.XRLabel lblPessoaId;
        internal DevExpress.XtraReports.UI.XRLabel lblDivisorParcela;
        internal DevExpress.XtraReports.UI.XRLabel lblDivisorPessoa;
        internal DevExpress.XtraReports.UI.XRLine xrLine4;
        internal DevExpress.XtraReports.UI.XRLabel lblValorAcumulado;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLine linhaSeparacaoMes;

        public ReportFinanceiroAnaliticoPorConta(
            Image logotipo,
            string filial,
            ELLEVIO.Model.Financeiro.DefinicaoRelatorioFinanceiroGeral definicao)
        {
            InitializeComponent();
            this.picLogotipo.Image = logotipo;
            lblFilial.Text = filial;
            _definicao = definicao;
        }

        private readonly ELLEVIO.Model.Financeiro.DefinicaoRelatorioFinanceiroGeral _definicao;
        private DateTime? _mesCorrente = null;

        #region Eventos
        private void PageHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblPeriodo.Text = _definicao.DataInicial.ToString("dd/MM/yyyy") +
                              " ATÉ " +
                              _definicao.DataFinal.ToString("dd/MM/yyyy");
            lblRegime.Text = (_definicao.Regime == ELLEVIO.Model.Financeiro.RegimeRelatorio.Caixa) ? "CAIXA" : "COMPETÊNCIA";

            if (_definicao.Categoria == ELLEVIO.Model.Financeiro.CategoriaRelatorio.Despesas)
                lblCategoriaRelatorio.Text = "RELATÓRIO FINANCEIRO ANALÍTICO POR CONTA: DESPESAS";
            else
                lblCategoriaRelatorio.Text = "RELATÓRIO FINANCEIRO ANALÍTICO POR CONTA: RECEITAS";
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            linhaSeparacaoMes.Visible = false; // Oculta antes de tudo para ajuste do Visible

            if (!(GetCurrentRow() is ELLEVIO.Model.Financeiro.LancamentoCustoDto dto))
                return;

            if (!_mesCorrente.HasValue)
            {
                _mesCorrente = dto.Data;
                return;
            }

            if (_mesCorrente.ToDateTime().Month != dto.Data.Month)
            {
                _mesCorrente = dto.Data;
                linhaSeparacaoMes.Visible = true;
            }
        }

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion
    }
}
