namespace ELLEVIO.UI.Contabilidade.Reports
{
    partial class ReportBalancete
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblSinalSaldoAtual = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSinalSaldoAnterior = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSaldoAtual = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSaldoAnterior = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDivisorSA = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCredito = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDebito = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCodigoReduzido = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCodigo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDivisor = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblDataEmissao = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblNomeEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.XrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSinalSaldoAtual,
            this.lblSinalSaldoAnterior,
            this.lblSaldoAtual,
            this.lblSaldoAnterior,
            this.txtDivisorSA,
            this.txtCredito,
            this.txtDebito,
            this.txtTitulo,
            this.txtCodigoReduzido,
            this.txtCodigo,
            this.lblDivisor});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 38F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblSinalSaldoAtual
            // 
            this.lblSinalSaldoAtual.Dpi = 254F;
            this.lblSinalSaldoAtual.Font = new System.Drawing.Font("Consolas", 9F);
            this.lblSinalSaldoAtual.LocationFloat = new DevExpress.Utils.PointFloat(1881F, 0F);
            this.lblSinalSaldoAtual.Name = "lblSinalSaldoAtual";
            this.lblSinalSaldoAtual.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSinalSaldoAtual.SizeF = new System.Drawing.SizeF(19F, 38F);
            this.lblSinalSaldoAtual.StylePriority.UseFont = false;
            this.lblSinalSaldoAtual.StylePriority.UseTextAlignment = false;
            this.lblSinalSaldoAtual.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSinalSaldoAnterior
            // 
            this.lblSinalSaldoAnterior.Dpi = 254F;
            this.lblSinalSaldoAnterior.Font = new System.Drawing.Font("Consolas", 9F);
            this.lblSinalSaldoAnterior.LocationFloat = new DevExpress.Utils.PointFloat(1116F, 0F);
            this.lblSinalSaldoAnterior.Name = "lblSinalSaldoAnterior";
            this.lblSinalSaldoAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSinalSaldoAnterior.SizeF = new System.Drawing.SizeF(22F, 38F);
            this.lblSinalSaldoAnterior.StylePriority.UseFont = false;
            this.lblSinalSaldoAnterior.StylePriority.UseTextAlignment = false;
            this.lblSinalSaldoAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSaldoAtual
            // 
            this.lblSaldoAtual.Dpi = 254F;
            this.lblSaldoAtual.Font = new System.Drawing.Font("Consolas", 9F);
            this.lblSaldoAtual.LocationFloat = new DevExpress.Utils.PointFloat(1622F, 0F);
            this.lblSaldoAtual.Name = "lblSaldoAtual";
            this.lblSaldoAtual.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSaldoAtual.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.lblSaldoAtual.StylePriority.UseFont = false;
            this.lblSaldoAtual.StylePriority.UseTextAlignment = false;
            this.lblSaldoAtual.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblSaldoAnterior
            // 
            this.lblSaldoAnterior.Dpi = 254F;
            this.lblSaldoAnterior.Font = new System.Drawing.Font("Consolas", 9F);
            this.lblSaldoAnterior.LocationFloat = new DevExpress.Utils.PointFloat(857.3026F, 0F);
            this.lblSaldoAnterior.Name = "lblSaldoAnterior";
            this.lblSaldoAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSaldoAnterior.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.lblSaldoAnterior.StylePriority.UseFont = false;
            this.lblSaldoAnterior.StylePriority.UseTextAlignment = false;
            this.lblSaldoAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtDivisorSA
            // 
            this.txtDivisorSA.Dpi = 254F;
            this.txtDivisorSA.Font = new System.Drawing.Font("Consolas", 9F);
            this.txtDivisorSA.LocationFloat = new DevExpress.Utils.PointFloat(1101F, 0F);
            this.txtDivisorSA.Name = "txtDivisorSA";
            this.txtDivisorSA.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtDivisorSA.SizeF = new System.Drawing.SizeF(15F, 38F);
            this.txtDivisorSA.StylePriority.UseFont = false;
            this.txtDivisorSA.StylePriority.UseTextAlignment = false;
            this.txtDivisorSA.Text = "-";
            this.txtDivisorSA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // txtCredito
            // 
            this.txtCredito.CanGrow = false;
            this.txtCredito.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Creditos", "{0:###,###,##0.00}")});
            this.txtCredito.Dpi = 254F;
            this.txtCredito.Font = new System.Drawing.Font("Consolas", 9F);
            this.txtCredito.LocationFloat = new DevExpress.Utils.PointFloat(1380F, 0F);
            this.txtCredito.Name = "txtCredito";
            this.txtCredito.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCredito.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtCredito.StylePriority.UseFont = false;
            this.txtCredito.StylePriority.UseTextAlignment = false;
            this.txtCredito.Text = "txtCredito";
            this.txtCredito.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtDebito
            // 
            this.txtDebito.CanGrow = false;
            this.txtDebito.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Debitos", "{0:###,###,##0.00}")});
            this.txtDebito.Dpi = 254F;
            this.txtDebito.Font = new System.Drawing.Font("Consolas", 9F);
            this.txtDebito.LocationFloat = new DevExpress.Utils.PointFloat(1138F, 0F);
            this.txtDebito.Name = "txtDebito";
            this.txtDebito.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtDebito.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtDebito.StylePriority.UseFont = false;
            this.txtDebito.StylePriority.UseTextAlignment = false;
            this.txtDebito.Text = "txtDebito";
            this.txtDebito.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtTitulo
            // 
            this.txtTitulo.CanGrow = false;
            this.txtTitulo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo")});
            this.txtTitulo.Dpi = 254F;
            this.txtTitulo.Font = new System.Drawing.Font("Consolas", 9F);
            this.txtTitulo.LocationFloat = new DevExpress.Utils.PointFloat(307F, 0F);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTitulo.SizeF = new System.Drawing.SizeF(550.3025F, 38F);
            this.txtTitulo.StylePriority.UseFont = false;
            this.txtTitulo.Text = "txtTitulo";
            // 
            // txtCodigoReduzido
            // 
            this.txtCodigoReduzido.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoReduzido")});
            this.txtCodigoReduzido.Dpi = 254F;
            this.txtCodigoReduzido.Font = new System.Drawing.Font("Consolas", 9F);
            this.txtCodigoReduzido.LocationFloat = new DevExpress.Utils.PointFloat(205F, 0F);
            this.txtCodigoReduzido.Name = "txtCodigoReduzido";
            this.txtCodigoReduzido.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCodigoReduzido.SizeF = new System.Drawing.SizeF(96F, 38F);
            this.txtCodigoReduzido.StylePriority.UseFont = false;
            this.txtCodigoReduzido.Text = "txtCodigoReduzido";
            // 
            // txtCodigo
            // 
            this.txtCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Conta")});
            this.txtCodigo.Dpi = 254F;
            this.txtCodigo.Font = new System.Drawing.Font("Consolas", 9F);
            this.txtCodigo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCodigo.SizeF = new System.Drawing.SizeF(199F, 38F);
            this.txtCodigo.StylePriority.UseFont = false;
            this.txtCodigo.Text = "txtCodigo";
            // 
            // lblDivisor
            // 
            this.lblDivisor.CanGrow = false;
            this.lblDivisor.Dpi = 254F;
            this.lblDivisor.Font = new System.Drawing.Font("Consolas", 9F);
            this.lblDivisor.LocationFloat = new DevExpress.Utils.PointFloat(1866F, 0F);
            this.lblDivisor.Name = "lblDivisor";
            this.lblDivisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDivisor.SizeF = new System.Drawing.SizeF(15F, 38F);
            this.lblDivisor.StylePriority.UseFont = false;
            this.lblDivisor.StylePriority.UseTextAlignment = false;
            this.lblDivisor.Text = "-";
            this.lblDivisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDataEmissao,
            this.XrLabel17,
            this.XrLabel16,
            this.XrLabel15,
            this.XrLabel12,
            this.XrLabel11,
            this.XrLabel10,
            this.XrLabel4,
            this.XrLine2,
            this.XrLine1,
            this.XrLabel2,
            this.lblNomeEmpresa});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 185F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.Dpi = 254F;
            this.lblDataEmissao.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEmissao.LocationFloat = new DevExpress.Utils.PointFloat(1522F, 93.99999F);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataEmissao.SizeF = new System.Drawing.SizeF(378F, 36F);
            this.lblDataEmissao.StylePriority.UseFont = false;
            this.lblDataEmissao.StylePriority.UseTextAlignment = false;
            this.lblDataEmissao.Text = "EM 99/99/9999";
            this.lblDataEmissao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel17
            // 
            this.XrLabel17.Dpi = 254F;
            this.XrLabel17.Font = new System.Drawing.Font("Consolas", 9F);
            this.XrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1380F, 140F);
            this.XrLabel17.Name = "XrLabel17";
            this.XrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel17.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.XrLabel17.StylePriority.UseFont = false;
            this.XrLabel17.StylePriority.UseTextAlignment = false;
            this.XrLabel17.Text = "Crédito";
            this.XrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel16
            // 
            this.XrLabel16.Dpi = 254F;
            this.XrLabel16.Font = new System.Drawing.Font("Consolas", 9F);
            this.XrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(1138F, 140F);
            this.XrLabel16.Name = "XrLabel16";
            this.XrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel16.SizeF = new System.Drawing.SizeF(241.9999F, 38F);
            this.XrLabel16.StylePriority.UseFont = false;
            this.XrLabel16.StylePriority.UseTextAlignment = false;
            this.XrLabel16.Text = "Débito";
            this.XrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel15
            // 
            this.XrLabel15.Dpi = 254F;
            this.XrLabel15.Font = new System.Drawing.Font("Consolas", 9F);
            this.XrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(857.3026F, 140F);
            this.XrLabel15.Name = "XrLabel15";
            this.XrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel15.SizeF = new System.Drawing.SizeF(280.6974F, 38F);
            this.XrLabel15.StylePriority.UseFont = false;
            this.XrLabel15.Text = "Saldo Anterior";
            // 
            // XrLabel12
            // 
            this.XrLabel12.Dpi = 254F;
            this.XrLabel12.Font = new System.Drawing.Font("Consolas", 9F);
            this.XrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1622F, 140F);
            this.XrLabel12.Name = "XrLabel12";
            this.XrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel12.SizeF = new System.Drawing.SizeF(277.9998F, 38F);
            this.XrLabel12.StylePriority.UseFont = false;
            this.XrLabel12.StylePriority.UseTextAlignment = false;
            this.XrLabel12.Text = "Saldo Atual";
            this.XrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel11
            // 
            this.XrLabel11.Dpi = 254F;
            this.XrLabel11.Font = new System.Drawing.Font("Consolas", 9F);
            this.XrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(307F, 140F);
            this.XrLabel11.Name = "XrLabel11";
            this.XrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel11.SizeF = new System.Drawing.SizeF(550.3025F, 38F);
            this.XrLabel11.StylePriority.UseFont = false;
            this.XrLabel11.Text = "Título da Conta";
            // 
            // XrLabel10
            // 
            this.XrLabel10.Dpi = 254F;
            this.XrLabel10.Font = new System.Drawing.Font("Consolas", 9F);
            this.XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(205F, 140F);
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel10.SizeF = new System.Drawing.SizeF(94F, 38F);
            this.XrLabel10.StylePriority.UseFont = false;
            this.XrLabel10.Text = "Red.";
            // 
            // XrLabel4
            // 
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = new System.Drawing.Font("Consolas", 9F);
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel4.SizeF = new System.Drawing.SizeF(195F, 38F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "Conta";
            // 
            // XrLine2
            // 
            this.XrLine2.Dpi = 254F;
            this.XrLine2.LineWidth = 2;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 175F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // XrLine1
            // 
            this.XrLine1.Dpi = 254F;
            this.XrLine1.LineWidth = 2;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // XrLabel2
            // 
            this.XrLabel2.CanGrow = false;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel2.SizeF = new System.Drawing.SizeF(1111F, 53F);
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.Text = "Balancete Analítico de Verificação";
            // 
            // XrLabel1
            // 
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1646F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(127F, 53F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Pág.:";
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.Dpi = 254F;
            this.lblPageInfo.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1773F, 0F);
            this.lblPageInfo.Name = "lblPageInfo";
            this.lblPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.lblPageInfo.SizeF = new System.Drawing.SizeF(127F, 52F);
            this.lblPageInfo.StylePriority.UseFont = false;
            this.lblPageInfo.StylePriority.UseTextAlignment = false;
            this.lblPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblPageInfo.TextFormatString = "{0:0000}";
            // 
            // lblNomeEmpresa
            // 
            this.lblNomeEmpresa.CanGrow = false;
            this.lblNomeEmpresa.Dpi = 254F;
            this.lblNomeEmpresa.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.lblNomeEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblNomeEmpresa.Name = "lblNomeEmpresa";
            this.lblNomeEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNomeEmpresa.SizeF = new System.Drawing.SizeF(1900F, 53F);
            this.lblNomeEmpresa.StylePriority.UseFont = false;
            this.lblNomeEmpresa.Text = "<< NOME DA EMPRESA >>";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLine3});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLine3
            // 
            this.XrLine3.Dpi = 254F;
            this.XrLine3.LineWidth = 2;
            this.XrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.999975F);
            this.XrLine3.Name = "XrLine3";
            this.XrLine3.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.Dpi = 254F;
            this.TopMarginBand1.HeightF = 180F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel1,
            this.lblPageInfo});
            this.BottomMarginBand1.Dpi = 254F;
            this.BottomMarginBand1.HeightF = 180F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Contabilidade.Dto.BalanceteLancamentoDto);
            // 
            // ReportBalancete
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.TopMarginBand1,
            this.BottomMarginBand1});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1});
            this.DataSource = this.bindingSource1;
            this.DesignerOptions.ShowExportWarnings = false;
            this.Dpi = 254F;
            this.DrawGrid = false;
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 180F, 180F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPreviewMarginLines = false;
            this.SnapGridSize = 25.0F;
            this.Version = "22.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ReportBalancete_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblSinalSaldoAtual;
        private DevExpress.XtraReports.UI.XRLabel lblSinalSaldoAnterior;
        private DevExpress.XtraReports.UI.XRLabel lblSaldoAtual;
        private DevExpress.XtraReports.UI.XRLabel lblSaldoAnterior;
        private DevExpress.XtraReports.UI.XRLabel txtDivisorSA;
        private DevExpress.XtraReports.UI.XRLabel txtCredito;
        private DevExpress.XtraReports.UI.XRLabel txtDebito;
        private DevExpress.XtraReports.UI.XRLabel txtTitulo;
        private DevExpress.XtraReports.UI.XRLabel txtCodigoReduzido;
        private DevExpress.XtraReports.UI.XRLabel txtCodigo;
        private DevExpress.XtraReports.UI.XRLabel lblDivisor;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel XrLabel17;
        private DevExpress.XtraReports.UI.XRLabel XrLabel16;
        private DevExpress.XtraReports.UI.XRLabel XrLabel15;
        private DevExpress.XtraReports.UI.XRLabel XrLabel12;
        private DevExpress.XtraReports.UI.XRLabel XrLabel11;
        private DevExpress.XtraReports.UI.XRLabel XrLabel10;
        private DevExpress.XtraReports.UI.XRLabel XrLabel4;
        private DevExpress.XtraReports.UI.XRLine XrLine2;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblNomeEmpresa;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine XrLine3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraReports.UI.XRLabel lblDataEmissao;
        public DevExpress.XtraReports.UI.XRPageInfo lblPageInfo;
    }
}
