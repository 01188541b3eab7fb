namespace ELLEVIO.UI.Contabilidade.Reports
{
    partial class ReportBalanceteFechamento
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDataEmissao = new DevExpress.XtraReports.UI.XRLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.XrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDiferencaSaldoAtual = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTotalSaldoAtualContasCredoras = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTotalSaldoAtualContasDevedoras = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDiferencaSaldoAnterior = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTotalSaldoAnteriorContasCredoras = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTotalSaldoAnteriorContasDevedoras = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.XrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.Dpi = 254F;
            this.lblDataEmissao.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDataEmissao.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 127F);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataEmissao.SizeF = new System.Drawing.SizeF(461F, 36F);
            this.lblDataEmissao.StylePriority.UseFont = false;
            this.lblDataEmissao.StylePriority.UseTextAlignment = false;
            this.lblDataEmissao.Text = "EM 99/99/9999";
            this.lblDataEmissao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Contabilidade.Dto.LancamentoFechamentoPlanoDto);
            // 
            // XrLabel28
            // 
            this.XrLabel28.CanGrow = false;
            this.XrLabel28.Dpi = 254F;
            this.XrLabel28.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(1798F, 154.5208F);
            this.XrLabel28.Name = "XrLabel28";
            this.XrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel28.SizeF = new System.Drawing.SizeF(76.99976F, 38.00003F);
            this.XrLabel28.StylePriority.UseFont = false;
            this.XrLabel28.StylePriority.UseTextAlignment = false;
            this.XrLabel28.Text = "-D";
            this.XrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel27
            // 
            this.XrLabel27.CanGrow = false;
            this.XrLabel27.Dpi = 254F;
            this.XrLabel27.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1798F, 104.2917F);
            this.XrLabel27.Name = "XrLabel27";
            this.XrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel27.SizeF = new System.Drawing.SizeF(76.99988F, 38.00001F);
            this.XrLabel27.StylePriority.UseFont = false;
            this.XrLabel27.StylePriority.UseTextAlignment = false;
            this.XrLabel27.Text = "-C";
            this.XrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel26
            // 
            this.XrLabel26.CanGrow = false;
            this.XrLabel26.Dpi = 254F;
            this.XrLabel26.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(1798F, 55.99997F);
            this.XrLabel26.Name = "XrLabel26";
            this.XrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel26.SizeF = new System.Drawing.SizeF(76.99988F, 37.99999F);
            this.XrLabel26.StylePriority.UseFont = false;
            this.XrLabel26.StylePriority.UseTextAlignment = false;
            this.XrLabel26.Text = "-D";
            this.XrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel25
            // 
            this.XrLabel25.CanGrow = false;
            this.XrLabel25.Dpi = 254F;
            this.XrLabel25.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(1338F, 154.5208F);
            this.XrLabel25.Name = "XrLabel25";
            this.XrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel25.SizeF = new System.Drawing.SizeF(95.8855F, 38.00003F);
            this.XrLabel25.StylePriority.UseFont = false;
            this.XrLabel25.StylePriority.UseTextAlignment = false;
            this.XrLabel25.Text = "-C";
            this.XrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel24
            // 
            this.XrLabel24.CanGrow = false;
            this.XrLabel24.Dpi = 254F;
            this.XrLabel24.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1339F, 104.2917F);
            this.XrLabel24.Name = "XrLabel24";
            this.XrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel24.SizeF = new System.Drawing.SizeF(94.88538F, 38.00001F);
            this.XrLabel24.StylePriority.UseFont = false;
            this.XrLabel24.StylePriority.UseTextAlignment = false;
            this.XrLabel24.Text = "-C";
            this.XrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel18
            // 
            this.XrLabel18.CanGrow = false;
            this.XrLabel18.Dpi = 254F;
            this.XrLabel18.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1340F, 55.99997F);
            this.XrLabel18.Name = "XrLabel18";
            this.XrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel18.SizeF = new System.Drawing.SizeF(93.8855F, 37.99999F);
            this.XrLabel18.StylePriority.UseFont = false;
            this.XrLabel18.StylePriority.UseTextAlignment = false;
            this.XrLabel18.Text = "-D";
            this.XrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtDiferencaSaldoAtual
            // 
            this.txtDiferencaSaldoAtual.CanGrow = false;
            this.txtDiferencaSaldoAtual.Dpi = 254F;
            this.txtDiferencaSaldoAtual.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtDiferencaSaldoAtual.LocationFloat = new DevExpress.Utils.PointFloat(1540F, 154.5208F);
            this.txtDiferencaSaldoAtual.Name = "txtDiferencaSaldoAtual";
            this.txtDiferencaSaldoAtual.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtDiferencaSaldoAtual.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtDiferencaSaldoAtual.StylePriority.UseFont = false;
            this.txtDiferencaSaldoAtual.StylePriority.UseTextAlignment = false;
            this.txtDiferencaSaldoAtual.Text = "0,00";
            this.txtDiferencaSaldoAtual.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtTotalSaldoAtualContasCredoras
            // 
            this.txtTotalSaldoAtualContasCredoras.CanGrow = false;
            this.txtTotalSaldoAtualContasCredoras.Dpi = 254F;
            this.txtTotalSaldoAtualContasCredoras.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtTotalSaldoAtualContasCredoras.LocationFloat = new DevExpress.Utils.PointFloat(1540F, 104.2917F);
            this.txtTotalSaldoAtualContasCredoras.Name = "txtTotalSaldoAtualContasCredoras";
            this.txtTotalSaldoAtualContasCredoras.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTotalSaldoAtualContasCredoras.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtTotalSaldoAtualContasCredoras.StylePriority.UseFont = false;
            this.txtTotalSaldoAtualContasCredoras.StylePriority.UseTextAlignment = false;
            this.txtTotalSaldoAtualContasCredoras.Text = "0,00";
            this.txtTotalSaldoAtualContasCredoras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtTotalSaldoAtualContasDevedoras
            // 
            this.txtTotalSaldoAtualContasDevedoras.CanGrow = false;
            this.txtTotalSaldoAtualContasDevedoras.Dpi = 254F;
            this.txtTotalSaldoAtualContasDevedoras.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtTotalSaldoAtualContasDevedoras.LocationFloat = new DevExpress.Utils.PointFloat(1540F, 55.99997F);
            this.txtTotalSaldoAtualContasDevedoras.Name = "txtTotalSaldoAtualContasDevedoras";
            this.txtTotalSaldoAtualContasDevedoras.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTotalSaldoAtualContasDevedoras.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtTotalSaldoAtualContasDevedoras.StylePriority.UseFont = false;
            this.txtTotalSaldoAtualContasDevedoras.StylePriority.UseTextAlignment = false;
            this.txtTotalSaldoAtualContasDevedoras.Text = "0,00";
            this.txtTotalSaldoAtualContasDevedoras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtDiferencaSaldoAnterior
            // 
            this.txtDiferencaSaldoAnterior.CanGrow = false;
            this.txtDiferencaSaldoAnterior.Dpi = 254F;
            this.txtDiferencaSaldoAnterior.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtDiferencaSaldoAnterior.LocationFloat = new DevExpress.Utils.PointFloat(1081F, 154.5208F);
            this.txtDiferencaSaldoAnterior.Name = "txtDiferencaSaldoAnterior";
            this.txtDiferencaSaldoAnterior.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtDiferencaSaldoAnterior.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtDiferencaSaldoAnterior.StylePriority.UseFont = false;
            this.txtDiferencaSaldoAnterior.StylePriority.UseTextAlignment = false;
            this.txtDiferencaSaldoAnterior.Text = "0,00";
            this.txtDiferencaSaldoAnterior.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtTotalSaldoAnteriorContasCredoras
            // 
            this.txtTotalSaldoAnteriorContasCredoras.CanGrow = false;
            this.txtTotalSaldoAnteriorContasCredoras.Dpi = 254F;
            this.txtTotalSaldoAnteriorContasCredoras.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtTotalSaldoAnteriorContasCredoras.LocationFloat = new DevExpress.Utils.PointFloat(1081F, 104.2917F);
            this.txtTotalSaldoAnteriorContasCredoras.Name = "txtTotalSaldoAnteriorContasCredoras";
            this.txtTotalSaldoAnteriorContasCredoras.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTotalSaldoAnteriorContasCredoras.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtTotalSaldoAnteriorContasCredoras.StylePriority.UseFont = false;
            this.txtTotalSaldoAnteriorContasCredoras.StylePriority.UseTextAlignment = false;
            this.txtTotalSaldoAnteriorContasCredoras.Text = "0,00";
            this.txtTotalSaldoAnteriorContasCredoras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtTotalSaldoAnteriorContasDevedoras
            // 
            this.txtTotalSaldoAnteriorContasDevedoras.CanGrow = false;
            this.txtTotalSaldoAnteriorContasDevedoras.Dpi = 254F;
            this.txtTotalSaldoAnteriorContasDevedoras.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtTotalSaldoAnteriorContasDevedoras.LocationFloat = new DevExpress.Utils.PointFloat(1081F, 55.99997F);
            this.txtTotalSaldoAnteriorContasDevedoras.Name = "txtTotalSaldoAnteriorContasDevedoras";
            this.txtTotalSaldoAnteriorContasDevedoras.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTotalSaldoAnteriorContasDevedoras.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtTotalSaldoAnteriorContasDevedoras.StylePriority.UseFont = false;
            this.txtTotalSaldoAnteriorContasDevedoras.StylePriority.UseTextAlignment = false;
            this.txtTotalSaldoAnteriorContasDevedoras.Text = "0,00";
            this.txtTotalSaldoAnteriorContasDevedoras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel7
            // 
            this.XrLabel7.CanGrow = false;
            this.XrLabel7.Dpi = 254F;
            this.XrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 154.5208F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel7.SizeF = new System.Drawing.SizeF(979F, 38F);
            this.XrLabel7.StylePriority.UseFont = false;
            this.XrLabel7.Text = "Diferença (débito - crédito) ---------->";
            // 
            // XrLabel6
            // 
            this.XrLabel6.CanGrow = false;
            this.XrLabel6.Dpi = 254F;
            this.XrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.2917F);
            this.XrLabel6.Name = "XrLabel6";
            this.XrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel6.SizeF = new System.Drawing.SizeF(979F, 38F);
            this.XrLabel6.StylePriority.UseFont = false;
            this.XrLabel6.Text = "Total das contas credoras    ---------->";
            // 
            // XrLabel5
            // 
            this.XrLabel5.CanGrow = false;
            this.XrLabel5.Dpi = 254F;
            this.XrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56F);
            this.XrLabel5.Name = "XrLabel5";
            this.XrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel5.SizeF = new System.Drawing.SizeF(979F, 38F);
            this.XrLabel5.StylePriority.UseFont = false;
            this.XrLabel5.Text = "Total das contas devedoras   ---------->";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel30,
            this.XrLabel29,
            this.XrLabel23,
            this.XrLabel22,
            this.XrLabel21,
            this.XrLabel20,
            this.XrLabel19,
            this.XrLabel13});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 66.17704F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel30
            // 
            this.XrLabel30.CanGrow = false;
            this.XrLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tipo", "")});
            this.XrLabel30.Dpi = 254F;
            this.XrLabel30.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel30.ForeColor = System.Drawing.Color.Black;
            this.XrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(1339F, 5.000018F);
            this.XrLabel30.Name = "XrLabel30";
            this.XrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel30.SizeF = new System.Drawing.SizeF(40F, 37.99998F);
            this.XrLabel30.StylePriority.UseFont = false;
            this.XrLabel30.StylePriority.UseForeColor = false;
            this.XrLabel30.Text = "XrLabel21";
            // 
            // XrLabel29
            // 
            this.XrLabel29.CanGrow = false;
            this.XrLabel29.Dpi = 254F;
            this.XrLabel29.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(1323F, 5.000018F);
            this.XrLabel29.Name = "XrLabel29";
            this.XrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel29.SizeF = new System.Drawing.SizeF(15F, 37.99998F);
            this.XrLabel29.StylePriority.UseFont = false;
            this.XrLabel29.StylePriority.UseTextAlignment = false;
            this.XrLabel29.Text = "-";
            this.XrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel23
            // 
            this.XrLabel23.CanGrow = false;
            this.XrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SaldoAtual", "{0:###,###,##0.00}")});
            this.XrLabel23.Dpi = 254F;
            this.XrLabel23.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel23.ForeColor = System.Drawing.Color.Black;
            this.XrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(1540F, 5.000018F);
            this.XrLabel23.Name = "XrLabel23";
            this.XrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel23.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.XrLabel23.StylePriority.UseFont = false;
            this.XrLabel23.StylePriority.UseForeColor = false;
            this.XrLabel23.StylePriority.UseTextAlignment = false;
            this.XrLabel23.Text = "XrLabel23";
            this.XrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel22
            // 
            this.XrLabel22.CanGrow = false;
            this.XrLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SaldoAnterior", "{0:###,###,##0.00}")});
            this.XrLabel22.Dpi = 254F;
            this.XrLabel22.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel22.ForeColor = System.Drawing.Color.Black;
            this.XrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1081F, 5.000018F);
            this.XrLabel22.Name = "XrLabel22";
            this.XrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel22.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.XrLabel22.StylePriority.UseFont = false;
            this.XrLabel22.StylePriority.UseForeColor = false;
            this.XrLabel22.StylePriority.UseTextAlignment = false;
            this.XrLabel22.Text = "XrLabel22";
            this.XrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel21
            // 
            this.XrLabel21.CanGrow = false;
            this.XrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tipo", "")});
            this.XrLabel21.Dpi = 254F;
            this.XrLabel21.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel21.ForeColor = System.Drawing.Color.Black;
            this.XrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1798F, 5.000018F);
            this.XrLabel21.Name = "XrLabel21";
            this.XrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel21.SizeF = new System.Drawing.SizeF(40F, 37.99998F);
            this.XrLabel21.StylePriority.UseFont = false;
            this.XrLabel21.StylePriority.UseForeColor = false;
            this.XrLabel21.Text = "XrLabel21";
            // 
            // XrLabel20
            // 
            this.XrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TituloConta", "")});
            this.XrLabel20.Dpi = 254F;
            this.XrLabel20.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel20.ForeColor = System.Drawing.Color.Black;
            this.XrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(221F, 5.000018F);
            this.XrLabel20.Name = "XrLabel20";
            this.XrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel20.SizeF = new System.Drawing.SizeF(829.8229F, 38F);
            this.XrLabel20.StylePriority.UseFont = false;
            this.XrLabel20.StylePriority.UseForeColor = false;
            this.XrLabel20.Text = "XrLabel20";
            // 
            // XrLabel19
            // 
            this.XrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoConta", "")});
            this.XrLabel19.Dpi = 254F;
            this.XrLabel19.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel19.ForeColor = System.Drawing.Color.Black;
            this.XrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.XrLabel19.Name = "XrLabel19";
            this.XrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel19.SizeF = new System.Drawing.SizeF(198F, 38F);
            this.XrLabel19.StylePriority.UseFont = false;
            this.XrLabel19.StylePriority.UseForeColor = false;
            this.XrLabel19.Text = "XrLabel19";
            // 
            // XrLabel13
            // 
            this.XrLabel13.CanGrow = false;
            this.XrLabel13.Dpi = 254F;
            this.XrLabel13.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1782F, 5.000018F);
            this.XrLabel13.Name = "XrLabel13";
            this.XrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel13.SizeF = new System.Drawing.SizeF(14.99988F, 37.99998F);
            this.XrLabel13.StylePriority.UseFont = false;
            this.XrLabel13.StylePriority.UseTextAlignment = false;
            this.XrLabel13.Text = "-";
            this.XrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel3,
            this.lblDataEmissao,
            this.XrLabel15,
            this.XrLabel12,
            this.XrLabel11,
            this.XrLabel4,
            this.XrLine2,
            this.XrLine1,
            this.XrLabel2,
            this.lblEmpresa});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 219F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel3
            // 
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel3.SizeF = new System.Drawing.SizeF(1336F, 37F);
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.StylePriority.UseTextAlignment = false;
            this.XrLabel3.Text = "Fechamento DÉBITO/CRÉDITO do Plano de Contas";
            this.XrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel15
            // 
            this.XrLabel15.Dpi = 254F;
            this.XrLabel15.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1081F, 174F);
            this.XrLabel15.Name = "XrLabel15";
            this.XrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel15.SizeF = new System.Drawing.SizeF(297.9999F, 38F);
            this.XrLabel15.StylePriority.UseFont = false;
            this.XrLabel15.StylePriority.UseTextAlignment = false;
            this.XrLabel15.Text = "Saldo Anterior";
            this.XrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel12
            // 
            this.XrLabel12.Dpi = 254F;
            this.XrLabel12.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1540F, 174F);
            this.XrLabel12.Name = "XrLabel12";
            this.XrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel12.SizeF = new System.Drawing.SizeF(297.9999F, 38F);
            this.XrLabel12.StylePriority.UseFont = false;
            this.XrLabel12.StylePriority.UseTextAlignment = false;
            this.XrLabel12.Text = "Saldo Atual";
            this.XrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel11
            // 
            this.XrLabel11.Dpi = 254F;
            this.XrLabel11.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(221F, 174F);
            this.XrLabel11.Name = "XrLabel11";
            this.XrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel11.SizeF = new System.Drawing.SizeF(829.8229F, 38F);
            this.XrLabel11.StylePriority.UseFont = false;
            this.XrLabel11.Text = "Título da Conta";
            // 
            // XrLabel4
            // 
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 174F);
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
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 209F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // XrLine1
            // 
            this.XrLine1.Dpi = 254F;
            this.XrLine1.LineWidth = 2;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 164F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // XrLabel2
            // 
            this.XrLabel2.CanGrow = false;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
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
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1646F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(127F, 53F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Pág.:";
            // 
            // XrPageInfo1
            // 
            this.XrPageInfo1.Dpi = 254F;
            this.XrPageInfo1.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1773F, 0F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.XrPageInfo1.SizeF = new System.Drawing.SizeF(127F, 52F);
            this.XrPageInfo1.StylePriority.UseFont = false;
            this.XrPageInfo1.StylePriority.UseTextAlignment = false;
            this.XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.XrPageInfo1.TextFormatString = "{0:0000}";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.CanGrow = false;
            this.lblEmpresa.Dpi = 254F;
            this.lblEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEmpresa.SizeF = new System.Drawing.SizeF(1900F, 53F);
            this.lblEmpresa.StylePriority.UseFont = false;
            this.lblEmpresa.Text = "<< NOME DA EMPRESA >>";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLine3});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 26F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLine3
            // 
            this.XrLine3.Dpi = 254F;
            this.XrLine3.LineWidth = 2;
            this.XrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.999978F);
            this.XrLine3.Name = "XrLine3";
            this.XrLine3.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel28,
            this.XrLabel27,
            this.XrLabel26,
            this.XrLabel25,
            this.XrLabel24,
            this.XrLabel18,
            this.txtDiferencaSaldoAtual,
            this.txtTotalSaldoAtualContasCredoras,
            this.txtTotalSaldoAtualContasDevedoras,
            this.txtDiferencaSaldoAnterior,
            this.txtTotalSaldoAnteriorContasCredoras,
            this.txtTotalSaldoAnteriorContasDevedoras,
            this.XrLabel7,
            this.XrLabel6,
            this.XrLabel5});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 220.9167F;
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
            this.XrPageInfo1});
            this.BottomMarginBand1.Dpi = 254F;
            this.BottomMarginBand1.HeightF = 180F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            // 
            // ReportBalanceteFechamento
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
            this.Margins = new DevExpress.Drawing.DXMargins(100, 100, 180, 180);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPreviewMarginLines = false;
            this.SnapGridSize = 25F;
            this.Version = "22.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel XrLabel3;
        private DevExpress.XtraReports.UI.XRLabel XrLabel15;
        private DevExpress.XtraReports.UI.XRLabel XrLabel12;
        private DevExpress.XtraReports.UI.XRLabel XrLabel11;
        private DevExpress.XtraReports.UI.XRLabel XrLabel4;
        private DevExpress.XtraReports.UI.XRLine XrLine2;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEmpresa;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine XrLine3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraReports.UI.XRLabel XrLabel28;
        public DevExpress.XtraReports.UI.XRLabel XrLabel27;
        public DevExpress.XtraReports.UI.XRLabel XrLabel26;
        public DevExpress.XtraReports.UI.XRLabel XrLabel25;
        public DevExpress.XtraReports.UI.XRLabel XrLabel24;
        public DevExpress.XtraReports.UI.XRLabel XrLabel18;
        public DevExpress.XtraReports.UI.XRLabel txtDiferencaSaldoAtual;
        public DevExpress.XtraReports.UI.XRLabel txtTotalSaldoAtualContasCredoras;
        public DevExpress.XtraReports.UI.XRLabel txtTotalSaldoAtualContasDevedoras;
        public DevExpress.XtraReports.UI.XRLabel txtDiferencaSaldoAnterior;
        public DevExpress.XtraReports.UI.XRLabel txtTotalSaldoAnteriorContasCredoras;
        public DevExpress.XtraReports.UI.XRLabel txtTotalSaldoAnteriorContasDevedoras;
        public DevExpress.XtraReports.UI.XRLabel XrLabel7;
        public DevExpress.XtraReports.UI.XRLabel XrLabel6;
        public DevExpress.XtraReports.UI.XRLabel XrLabel5;
        public DevExpress.XtraReports.UI.XRLabel XrLabel30;
        public DevExpress.XtraReports.UI.XRLabel XrLabel29;
        public DevExpress.XtraReports.UI.XRLabel XrLabel23;
        public DevExpress.XtraReports.UI.XRLabel XrLabel22;
        public DevExpress.XtraReports.UI.XRLabel XrLabel21;
        public DevExpress.XtraReports.UI.XRLabel XrLabel20;
        public DevExpress.XtraReports.UI.XRLabel XrLabel19;
        public DevExpress.XtraReports.UI.XRLabel XrLabel13;
        public DevExpress.XtraReports.UI.XRLabel lblDataEmissao;
    }
}
