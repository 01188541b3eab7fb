namespace ELLEVIO.UI.Contabilidade.Reports
{
    public partial class ReportBalancoPatrimonial : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblSaldoAtual;
        private DevExpress.XtraReports.UI.XRLabel lblSaldoAtualGrupo;
        private DevExpress.XtraReports.UI.XRLabel txtTitulo;
        private DevExpress.XtraReports.UI.XRLabel txtCodigoReduzido;
        private DevExpress.XtraReports.UI.XRLabel txtCodigo;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblInscricao;
        private DevExpress.XtraReports.UI.XRLabel lblCNPJ;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblExercicio;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo lblPageInfo;
        private DevExpress.XtraReports.UI.XRLabel lblNomeEmpresa;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblBarraInfEmpresa;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblSocioCargo;
        private DevExpress.XtraReports.UI.XRLabel lblSocio;
        private DevExpress.XtraReports.UI.XRLabel lblRazaoSocialEmpresa;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;

        public ReportBalancoPatrimonial(System.Drawing.Image logotipo, string empresa, int exercicio, int numeroPrimeiraPagina)
        {
            InitializeComponent();
            lblNomeEmpresa.Text = empresa;
            lblExercicio.Text = lblExercicio.Text.Replace("%ano%", exercicio.ToString());
            lblPageInfo.StartPageNumber = numeroPrimeiraPagina;
        }

        /// <summary>
        /// Limpa os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Designer generated code
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            lblSaldoAtual = new DevExpress.XtraReports.UI.XRLabel();
            lblSaldoAtualGrupo = new DevExpress.XtraReports.UI.XRLabel();
            txtTitulo = new DevExpress.XtraReports.UI.XRLabel();
            txtCodigoReduzido = new DevExpress.XtraReports.UI.XRLabel();
            txtCodigo = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            lblInscricao = new DevExpress.XtraReports.UI.XRLabel();
            lblCNPJ = new DevExpress.XtraReports.UI.XRLabel();
            XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            lblExercicio = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            lblPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            lblNomeEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            lblBarraInfEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lblSocioCargo = new DevExpress.XtraReports.UI.XRLabel();
            lblSocio = new DevExpress.XtraReports.UI.XRLabel();
            lblRazaoSocialEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblSaldoAtual, lblSaldoAtualGrupo, txtTitulo, txtCodigoReduzido, txtCodigo });
            Detail.Dpi = 254.0F;
            Detail.HeightF = 38F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254.0F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;
            //
            // lblSaldoAtual
            //
            lblSaldoAtual.Dpi = 254.0F;
            lblSaldoAtual.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            lblSaldoAtual.LocationFloat = new DevExpress.Utils.PointFloat(1197.656F, 0F);
            lblSaldoAtual.Name = "lblSaldoAtual";
            lblSaldoAtual.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblSaldoAtual.SizeF = new System.Drawing.SizeF(261.8541F, 38F);
            lblSaldoAtual.StylePriority.UseFont = false;
            lblSaldoAtual.StylePriority.UseTextAlignment = false;
            lblSaldoAtual.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // lblSaldoAtualGrupo
            //
            lblSaldoAtualGrupo.Dpi = 254.0F;
            lblSaldoAtualGrupo.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            lblSaldoAtualGrupo.LocationFloat = new DevExpress.Utils.PointFloat(1513.083F, 0F);
            lblSaldoAtualGrupo.Name = "lblSaldoAtualGrupo";
            lblSaldoAtualGrupo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblSaldoAtualGrupo.SizeF = new System.Drawing.SizeF(250.9166F, 38F);
            lblSaldoAtualGrupo.StylePriority.UseFont = false;
            lblSaldoAtualGrupo.StylePriority.UseTextAlignment = false;
            lblSaldoAtualGrupo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // txtTitulo
            //
            txtTitulo.CanGrow = false;
            txtTitulo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo") });
            txtTitulo.Dpi = 254.0F;
            txtTitulo.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            txtTitulo.LocationFloat = new DevExpress.Utils.PointFloat(394.3125F, 0F);
            txtTitulo.Name = "txtTitulo";
            txtTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            txtTitulo.SizeF = new System.Drawing.SizeF(757.6459F, 38F);
            txtTitulo.StylePriority.UseFont = false;
            txtTitulo.Text = "txtTitulo";
            //
            // txtCodigoReduzido
            //
            txtCodigoReduzido.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoReduzido") });
            txtCodigoReduzido.Dpi = 254.0F;
            txtCodigoReduzido.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            txtCodigoReduzido.LocationFloat = new DevExpress.Utils.PointFloat(271.1458F, 0F);
            txtCodigoReduzido.Name = "txtCodigoReduzido";
            txtCodigoReduzido.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            txtCodigoReduzido.SizeF = new System.Drawing.SizeF(123.1667F, 38F);
            txtCodigoReduzido.StylePriority.UseFont = false;
            txtCodigoReduzido.Text = "txtCodigoReduzido";
            //
            // txtCodigo
            //
            txtCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Conta") });
            txtCodigo.Dpi = 254.0F;
            txtCodigo.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            txtCodigo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            txtCodigo.SizeF = new System.Drawing.SizeF(258.5313F, 38F);
            txtCodigo.StylePriority.UseFont = false;
            txtCodigo.Text = "txtCodigo";
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblInscricao, lblCNPJ, XrLine1, lblExercicio, XrLabel1, lblPageInfo, lblNomeEmpresa });
            PageHeader.Dpi = 254.0F;
            PageHeader.HeightF = 280F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254.0F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            PageHeader.BeforePrint += PageHeader_BeforePrint;
            //
            // lblInscricao
            //
            lblInscricao.CanGrow = false;
            lblInscricao.Dpi = 254.0F;
            lblInscricao.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblInscricao.LocationFloat = new DevExpress.Utils.PointFloat(6.055832E-05F, 125F);
            lblInscricao.Name = "lblInscricao";
            lblInscricao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblInscricao.SizeF = new System.Drawing.SizeF(1238.083F, 45F);
            lblInscricao.StylePriority.UseFont = false;
            lblInscricao.Text = "Insc. Estadual: %inscricao%";
            //
            // lblCNPJ
            //
            lblCNPJ.CanGrow = false;
            lblCNPJ.Dpi = 254.0F;
            lblCNPJ.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblCNPJ.LocationFloat = new DevExpress.Utils.PointFloat(6.055832E-05F, 79F);
            lblCNPJ.Name = "lblCNPJ";
            lblCNPJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblCNPJ.SizeF = new System.Drawing.SizeF(1238.083F, 45F);
            lblCNPJ.StylePriority.UseFont = false;
            lblCNPJ.Text = "C.N.P.J.: %cnpj%";
            //
            // XrLine1
            //
            XrLine1.Dpi = 254.0F;
            XrLine1.LineWidth = 2;
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 257F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new System.Drawing.SizeF(1820F, 10F);
            //
            // lblExercicio
            //
            lblExercicio.CanGrow = false;
            lblExercicio.Dpi = 254.0F;
            lblExercicio.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblExercicio.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180F);
            lblExercicio.Name = "lblExercicio";
            lblExercicio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblExercicio.SizeF = new System.Drawing.SizeF(1693F, 52.99998F);
            lblExercicio.StylePriority.UseFont = false;
            lblExercicio.Text = "Balanço Patrimonial Encerrado em 31 de Dezembro de %ano%";
            //
            // XrLabel1
            //
            XrLabel1.Dpi = 254.0F;
            XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 0F);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            XrLabel1.SizeF = new System.Drawing.SizeF(127F, 52F);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.Text = "Pág.:";
            //
            // lblPageInfo
            //
            lblPageInfo.Dpi = 254.0F;
            lblPageInfo.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1693F, 0F);
            lblPageInfo.Name = "lblPageInfo";
            lblPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            lblPageInfo.SizeF = new System.Drawing.SizeF(127F, 52F);
            lblPageInfo.StylePriority.UseFont = false;
            lblPageInfo.StylePriority.UseTextAlignment = false;
            lblPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblPageInfo.TextFormatString = "{0:0000}";
            //
            // lblNomeEmpresa
            //
            lblNomeEmpresa.CanGrow = false;
            lblNomeEmpresa.Dpi = 254.0F;
            lblNomeEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblNomeEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblNomeEmpresa.Name = "lblNomeEmpresa";
            lblNomeEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblNomeEmpresa.SizeF = new System.Drawing.SizeF(1545F, 52F);
            lblNomeEmpresa.StylePriority.UseFont = false;
            lblNomeEmpresa.Text = "<< NOME DA EMPRESA >>";
            //
            // PageFooter
            //
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblBarraInfEmpresa });
            PageFooter.Dpi = 254.0F;
            PageFooter.HeightF = 61F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254.0F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            PageFooter.BeforePrint += PageFooter_BeforePrint;
            //
            // lblBarraInfEmpresa
            //
            lblBarraInfEmpresa.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblBarraInfEmpresa.Dpi = 254.0F;
            lblBarraInfEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblBarraInfEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(6.055832E-05F, 0F);
            lblBarraInfEmpresa.Name = "lblBarraInfEmpresa";
            lblBarraInfEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblBarraInfEmpresa.SizeF = new System.Drawing.SizeF(1820F, 37.99994F);
            lblBarraInfEmpresa.StylePriority.UseBorders = false;
            lblBarraInfEmpresa.StylePriority.UseFont = false;
            lblBarraInfEmpresa.StylePriority.UseTextAlignment = false;
            lblBarraInfEmpresa.Text = "%razao_social%";
            lblBarraInfEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblSocioCargo, lblSocio, lblRazaoSocialEmpresa });
            ReportFooter.Dpi = 254.0F;
            ReportFooter.HeightF = 339F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.BeforePrint += ReportFooter_BeforePrint;
            //
            // lblSocioCargo
            //
            lblSocioCargo.Dpi = 254.0F;
            lblSocioCargo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblSocioCargo.LocationFloat = new DevExpress.Utils.PointFloat(466.0001F, 271.7082F);
            lblSocioCargo.Name = "lblSocioCargo";
            lblSocioCargo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblSocioCargo.SizeF = new System.Drawing.SizeF(971.0208F, 38.00003F);
            lblSocioCargo.StylePriority.UseFont = false;
            lblSocioCargo.Text = "%socio_cargo%";
            //
            // lblSocio
            //
            lblSocio.Dpi = 254.0F;
            lblSocio.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblSocio.LocationFloat = new DevExpress.Utils.PointFloat(466F, 233.7083F);
            lblSocio.Name = "lblSocio";
            lblSocio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblSocio.SizeF = new System.Drawing.SizeF(971.0208F, 38.00003F);
            lblSocio.StylePriority.UseFont = false;
            lblSocio.Text = "%socio%";
            //
            // lblRazaoSocialEmpresa
            //
            lblRazaoSocialEmpresa.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            lblRazaoSocialEmpresa.Dpi = 254.0F;
            lblRazaoSocialEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            lblRazaoSocialEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(466.0001F, 195.7083F);
            lblRazaoSocialEmpresa.Name = "lblRazaoSocialEmpresa";
            lblRazaoSocialEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0F);
            lblRazaoSocialEmpresa.SizeF = new System.Drawing.SizeF(1127.125F, 38F);
            lblRazaoSocialEmpresa.StylePriority.UseBorders = false;
            lblRazaoSocialEmpresa.StylePriority.UseFont = false;
            lblRazaoSocialEmpresa.Text = "%razao_social%";
            //
            // TopMarginBand1
            //
            TopMarginBand1.Dpi = 254.0F;
            TopMarginBand1.HeightF = 150F;
            TopMarginBand1.Name = "TopMarginBand1";
            //
            // BottomMarginBand1
            //
            BottomMarginBand1.Dpi = 254.0F;
            BottomMarginBand1.HeightF = 251F;
            BottomMarginBand1.Name = "BottomMarginBand1";
            //
            // ReportBalancoPatrimonial
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, PageHeader, PageFooter, ReportFooter, TopMarginBand1, BottomMarginBand1 });
            DesignerOptions.ShowExportWarnings = false;
            Dpi = 254.0F;
            DrawGrid = false;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 150F, 251F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ShowPreviewMarginLines = false;
            SnapGridSize = 25F;
            Version = "22.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
