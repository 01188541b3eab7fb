namespace ELLEVIO.UI.Igrejas.Relatorios
{
    partial class ReportPerfil05_Carta
    {

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        internal DevExpress.XtraReports.UI.DetailBand Detail;
        internal DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        internal DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        internal System.Windows.Forms.BindingSource BindingSource1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblRecomendacao;
        private DevExpress.XtraReports.UI.XRLabel lblDia;
        private DevExpress.XtraReports.UI.XRLabel lblMes;
        private DevExpress.XtraReports.UI.XRLabel lblAno;
        private DevExpress.XtraReports.UI.XRLabel lblCargo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPictureBox picturePresidente;
        private DevExpress.XtraReports.UI.XRLabel lblMudanca;
        private DevExpress.XtraReports.UI.XRLabel lblTransferencia;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao01;
        private DevExpress.XtraReports.UI.XRLabel lblNomeIgrejaNaoCadastrada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao33;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao34;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao29;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao30;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao31;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao26;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao27;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao28;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao23;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao24;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao25;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao20;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao21;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao22;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao17;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao18;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao19;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao14;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao15;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao16;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao11;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao12;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao13;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao08;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao09;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao10;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao05;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao06;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao07;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao04;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao03;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao02;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao35;
        private DevExpress.XtraReports.UI.XRLabel lblMarcaCongregacao36;

        //NOTE: The following procedure is required by the Designer
        //It can be modified using the Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPerfil05_Carta));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            lblMarcaCongregacao36 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao33 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao34 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao29 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao30 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao31 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao26 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao27 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao28 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao23 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao24 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao25 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao20 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao21 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao22 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao17 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao18 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao19 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao14 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao15 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao16 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao11 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao12 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao13 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao08 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao09 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao10 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao05 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao06 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao07 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao04 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao03 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao02 = new DevExpress.XtraReports.UI.XRLabel();
            lblMarcaCongregacao01 = new DevExpress.XtraReports.UI.XRLabel();
            lblMudanca = new DevExpress.XtraReports.UI.XRLabel();
            lblTransferencia = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            lblCargo = new DevExpress.XtraReports.UI.XRLabel();
            lblAno = new DevExpress.XtraReports.UI.XRLabel();
            lblMes = new DevExpress.XtraReports.UI.XRLabel();
            lblDia = new DevExpress.XtraReports.UI.XRLabel();
            lblRecomendacao = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            picturePresidente = new DevExpress.XtraReports.UI.XRPictureBox();
            lblNomeIgrejaNaoCadastrada = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            BindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(BindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            //Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblMarcaCongregacao36, lblMarcaCongregacao35, xrLabel35, lblMarcaCongregacao33, lblMarcaCongregacao34, lblMarcaCongregacao29, lblMarcaCongregacao30, lblMarcaCongregacao31, lblMarcaCongregacao26, lblMarcaCongregacao27, lblMarcaCongregacao28, lblMarcaCongregacao23, lblMarcaCongregacao24, lblMarcaCongregacao25, lblMarcaCongregacao20, lblMarcaCongregacao21, lblMarcaCongregacao22, lblMarcaCongregacao17, lblMarcaCongregacao18, lblMarcaCongregacao19, lblMarcaCongregacao14, lblMarcaCongregacao15, lblMarcaCongregacao16, lblMarcaCongregacao11, lblMarcaCongregacao12, lblMarcaCongregacao13, lblMarcaCongregacao08, lblMarcaCongregacao09, lblMarcaCongregacao10, lblMarcaCongregacao05, lblMarcaCongregacao06, lblMarcaCongregacao07, lblMarcaCongregacao04, lblMarcaCongregacao03, lblMarcaCongregacao02, lblMarcaCongregacao01, lblMudanca, lblTransferencia, xrLabel5, xrLabel4, lblCargo, lblAno, lblMes, lblDia, lblRecomendacao, xrLabel2, xrLabel1, picturePresidente, lblNomeIgrejaNaoCadastrada });
            Detail.Dpi = 254F;
            Detail.HeightF = 2585.906F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;
            //
            //lblMarcaCongregacao36
            //
            lblMarcaCongregacao36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao36.CanGrow = false;
            lblMarcaCongregacao36.Dpi = 254F;
            lblMarcaCongregacao36.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao36.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao36.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2429.455F);
            lblMarcaCongregacao36.Name = "lblMarcaCongregacao36";
            lblMarcaCongregacao36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao36.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao36.StylePriority.UseBorders = false;
            lblMarcaCongregacao36.StylePriority.UseFont = false;
            lblMarcaCongregacao36.StylePriority.UseForeColor = false;
            lblMarcaCongregacao36.Text = "X";
            lblMarcaCongregacao36.Visible = false;
            //
            //lblMarcaCongregacao35
            //
            lblMarcaCongregacao35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao35.CanGrow = false;
            lblMarcaCongregacao35.Dpi = 254F;
            lblMarcaCongregacao35.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao35.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao35.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2392F);
            lblMarcaCongregacao35.Name = "lblMarcaCongregacao35";
            lblMarcaCongregacao35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao35.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao35.StylePriority.UseBorders = false;
            lblMarcaCongregacao35.StylePriority.UseFont = false;
            lblMarcaCongregacao35.StylePriority.UseForeColor = false;
            lblMarcaCongregacao35.Text = "X";
            lblMarcaCongregacao35.Visible = false;
            //
            //xrLabel35
            //
            xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel35.CanGrow = false;
            xrLabel35.Dpi = 254F;
            xrLabel35.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel35.ForeColor = System.Drawing.Color.Black;
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2284F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel35.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            xrLabel35.StylePriority.UseBorders = false;
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.StylePriority.UseForeColor = false;
            xrLabel35.Text = "X";
            xrLabel35.Visible = false;
            //
            //lblMarcaCongregacao33
            //
            lblMarcaCongregacao33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao33.CanGrow = false;
            lblMarcaCongregacao33.Dpi = 254F;
            lblMarcaCongregacao33.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao33.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao33.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2321F);
            lblMarcaCongregacao33.Name = "lblMarcaCongregacao33";
            lblMarcaCongregacao33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao33.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao33.StylePriority.UseBorders = false;
            lblMarcaCongregacao33.StylePriority.UseFont = false;
            lblMarcaCongregacao33.StylePriority.UseForeColor = false;
            lblMarcaCongregacao33.Text = "X";
            lblMarcaCongregacao33.Visible = false;
            //
            //lblMarcaCongregacao34
            //
            lblMarcaCongregacao34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao34.CanGrow = false;
            lblMarcaCongregacao34.Dpi = 254F;
            lblMarcaCongregacao34.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao34.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao34.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2357F);
            lblMarcaCongregacao34.Name = "lblMarcaCongregacao34";
            lblMarcaCongregacao34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao34.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao34.StylePriority.UseBorders = false;
            lblMarcaCongregacao34.StylePriority.UseFont = false;
            lblMarcaCongregacao34.StylePriority.UseForeColor = false;
            lblMarcaCongregacao34.Text = "X";
            lblMarcaCongregacao34.Visible = false;
            //
            //lblMarcaCongregacao29
            //
            lblMarcaCongregacao29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao29.CanGrow = false;
            lblMarcaCongregacao29.Dpi = 254F;
            lblMarcaCongregacao29.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao29.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao29.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2171F);
            lblMarcaCongregacao29.Name = "lblMarcaCongregacao29";
            lblMarcaCongregacao29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao29.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao29.StylePriority.UseBorders = false;
            lblMarcaCongregacao29.StylePriority.UseFont = false;
            lblMarcaCongregacao29.StylePriority.UseForeColor = false;
            lblMarcaCongregacao29.Text = "X";
            lblMarcaCongregacao29.Visible = false;
            //
            //lblMarcaCongregacao30
            //
            lblMarcaCongregacao30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao30.CanGrow = false;
            lblMarcaCongregacao30.Dpi = 254F;
            lblMarcaCongregacao30.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao30.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao30.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2208F);
            lblMarcaCongregacao30.Name = "lblMarcaCongregacao30";
            lblMarcaCongregacao30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao30.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao30.StylePriority.UseBorders = false;
            lblMarcaCongregacao30.StylePriority.UseFont = false;
            lblMarcaCongregacao30.StylePriority.UseForeColor = false;
            lblMarcaCongregacao30.Text = "X";
            lblMarcaCongregacao30.Visible = false;
            //
            //lblMarcaCongregacao31
            //
            lblMarcaCongregacao31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao31.CanGrow = false;
            lblMarcaCongregacao31.Dpi = 254F;
            lblMarcaCongregacao31.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao31.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao31.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2245F);
            lblMarcaCongregacao31.Name = "lblMarcaCongregacao31";
            lblMarcaCongregacao31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao31.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao31.StylePriority.UseBorders = false;
            lblMarcaCongregacao31.StylePriority.UseFont = false;
            lblMarcaCongregacao31.StylePriority.UseForeColor = false;
            lblMarcaCongregacao31.Text = "X";
            lblMarcaCongregacao31.Visible = false;
            //
            //lblMarcaCongregacao26
            //
            lblMarcaCongregacao26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao26.CanGrow = false;
            lblMarcaCongregacao26.Dpi = 254F;
            lblMarcaCongregacao26.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao26.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao26.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2062F);
            lblMarcaCongregacao26.Name = "lblMarcaCongregacao26";
            lblMarcaCongregacao26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao26.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao26.StylePriority.UseBorders = false;
            lblMarcaCongregacao26.StylePriority.UseFont = false;
            lblMarcaCongregacao26.StylePriority.UseForeColor = false;
            lblMarcaCongregacao26.Text = "X";
            lblMarcaCongregacao26.Visible = false;
            //
            //lblMarcaCongregacao27
            //
            lblMarcaCongregacao27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao27.CanGrow = false;
            lblMarcaCongregacao27.Dpi = 254F;
            lblMarcaCongregacao27.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao27.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao27.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2099F);
            lblMarcaCongregacao27.Name = "lblMarcaCongregacao27";
            lblMarcaCongregacao27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao27.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao27.StylePriority.UseBorders = false;
            lblMarcaCongregacao27.StylePriority.UseFont = false;
            lblMarcaCongregacao27.StylePriority.UseForeColor = false;
            lblMarcaCongregacao27.Text = "X";
            lblMarcaCongregacao27.Visible = false;
            //
            //lblMarcaCongregacao28
            //
            lblMarcaCongregacao28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao28.CanGrow = false;
            lblMarcaCongregacao28.Dpi = 254F;
            lblMarcaCongregacao28.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao28.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao28.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2135F);
            lblMarcaCongregacao28.Name = "lblMarcaCongregacao28";
            lblMarcaCongregacao28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao28.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao28.StylePriority.UseBorders = false;
            lblMarcaCongregacao28.StylePriority.UseFont = false;
            lblMarcaCongregacao28.StylePriority.UseForeColor = false;
            lblMarcaCongregacao28.Text = "X";
            lblMarcaCongregacao28.Visible = false;
            //
            //lblMarcaCongregacao23
            //
            lblMarcaCongregacao23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao23.CanGrow = false;
            lblMarcaCongregacao23.Dpi = 254F;
            lblMarcaCongregacao23.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao23.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao23.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1952F);
            lblMarcaCongregacao23.Name = "lblMarcaCongregacao23";
            lblMarcaCongregacao23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao23.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao23.StylePriority.UseBorders = false;
            lblMarcaCongregacao23.StylePriority.UseFont = false;
            lblMarcaCongregacao23.StylePriority.UseForeColor = false;
            lblMarcaCongregacao23.Text = "X";
            lblMarcaCongregacao23.Visible = false;
            //
            //lblMarcaCongregacao24
            //
            lblMarcaCongregacao24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao24.CanGrow = false;
            lblMarcaCongregacao24.Dpi = 254F;
            lblMarcaCongregacao24.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao24.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao24.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1988F);
            lblMarcaCongregacao24.Name = "lblMarcaCongregacao24";
            lblMarcaCongregacao24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao24.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao24.StylePriority.UseBorders = false;
            lblMarcaCongregacao24.StylePriority.UseFont = false;
            lblMarcaCongregacao24.StylePriority.UseForeColor = false;
            lblMarcaCongregacao24.Text = "X";
            lblMarcaCongregacao24.Visible = false;
            //
            //lblMarcaCongregacao25
            //
            lblMarcaCongregacao25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao25.CanGrow = false;
            lblMarcaCongregacao25.Dpi = 254F;
            lblMarcaCongregacao25.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao25.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao25.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 2025F);
            lblMarcaCongregacao25.Name = "lblMarcaCongregacao25";
            lblMarcaCongregacao25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao25.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao25.StylePriority.UseBorders = false;
            lblMarcaCongregacao25.StylePriority.UseFont = false;
            lblMarcaCongregacao25.StylePriority.UseForeColor = false;
            lblMarcaCongregacao25.Text = "X";
            lblMarcaCongregacao25.Visible = false;
            //
            //lblMarcaCongregacao20
            //
            lblMarcaCongregacao20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao20.CanGrow = false;
            lblMarcaCongregacao20.Dpi = 254F;
            lblMarcaCongregacao20.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao20.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao20.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1840.939F);
            lblMarcaCongregacao20.Name = "lblMarcaCongregacao20";
            lblMarcaCongregacao20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao20.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao20.StylePriority.UseBorders = false;
            lblMarcaCongregacao20.StylePriority.UseFont = false;
            lblMarcaCongregacao20.StylePriority.UseForeColor = false;
            lblMarcaCongregacao20.Text = "X";
            lblMarcaCongregacao20.Visible = false;
            //
            //lblMarcaCongregacao21
            //
            lblMarcaCongregacao21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao21.CanGrow = false;
            lblMarcaCongregacao21.Dpi = 254F;
            lblMarcaCongregacao21.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao21.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao21.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1879F);
            lblMarcaCongregacao21.Name = "lblMarcaCongregacao21";
            lblMarcaCongregacao21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao21.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao21.StylePriority.UseBorders = false;
            lblMarcaCongregacao21.StylePriority.UseFont = false;
            lblMarcaCongregacao21.StylePriority.UseForeColor = false;
            lblMarcaCongregacao21.Text = "X";
            lblMarcaCongregacao21.Visible = false;
            //
            //lblMarcaCongregacao22
            //
            lblMarcaCongregacao22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao22.CanGrow = false;
            lblMarcaCongregacao22.Dpi = 254F;
            lblMarcaCongregacao22.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao22.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao22.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1913.231F);
            lblMarcaCongregacao22.Name = "lblMarcaCongregacao22";
            lblMarcaCongregacao22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao22.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao22.StylePriority.UseBorders = false;
            lblMarcaCongregacao22.StylePriority.UseFont = false;
            lblMarcaCongregacao22.StylePriority.UseForeColor = false;
            lblMarcaCongregacao22.Text = "X";
            lblMarcaCongregacao22.Visible = false;
            //
            //lblMarcaCongregacao17
            //
            lblMarcaCongregacao17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao17.CanGrow = false;
            lblMarcaCongregacao17.Dpi = 254F;
            lblMarcaCongregacao17.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao17.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao17.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1692F);
            lblMarcaCongregacao17.Name = "lblMarcaCongregacao17";
            lblMarcaCongregacao17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao17.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao17.StylePriority.UseBorders = false;
            lblMarcaCongregacao17.StylePriority.UseFont = false;
            lblMarcaCongregacao17.StylePriority.UseForeColor = false;
            lblMarcaCongregacao17.Text = "X";
            lblMarcaCongregacao17.Visible = false;
            //
            //lblMarcaCongregacao18
            //
            lblMarcaCongregacao18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao18.CanGrow = false;
            lblMarcaCongregacao18.Dpi = 254F;
            lblMarcaCongregacao18.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao18.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao18.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1765.106F);
            lblMarcaCongregacao18.Name = "lblMarcaCongregacao18";
            lblMarcaCongregacao18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao18.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao18.StylePriority.UseBorders = false;
            lblMarcaCongregacao18.StylePriority.UseFont = false;
            lblMarcaCongregacao18.StylePriority.UseForeColor = false;
            lblMarcaCongregacao18.Text = "X";
            lblMarcaCongregacao18.Visible = false;
            //
            //lblMarcaCongregacao19
            //
            lblMarcaCongregacao19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao19.CanGrow = false;
            lblMarcaCongregacao19.Dpi = 254F;
            lblMarcaCongregacao19.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao19.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao19.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1802.106F);
            lblMarcaCongregacao19.Name = "lblMarcaCongregacao19";
            lblMarcaCongregacao19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao19.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao19.StylePriority.UseBorders = false;
            lblMarcaCongregacao19.StylePriority.UseFont = false;
            lblMarcaCongregacao19.StylePriority.UseForeColor = false;
            lblMarcaCongregacao19.Text = "X";
            lblMarcaCongregacao19.Visible = false;
            //
            //lblMarcaCongregacao14
            //
            lblMarcaCongregacao14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao14.CanGrow = false;
            lblMarcaCongregacao14.Dpi = 254F;
            lblMarcaCongregacao14.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao14.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao14.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1580F);
            lblMarcaCongregacao14.Name = "lblMarcaCongregacao14";
            lblMarcaCongregacao14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao14.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao14.StylePriority.UseBorders = false;
            lblMarcaCongregacao14.StylePriority.UseFont = false;
            lblMarcaCongregacao14.StylePriority.UseForeColor = false;
            lblMarcaCongregacao14.Text = "X";
            lblMarcaCongregacao14.Visible = false;
            //
            //lblMarcaCongregacao15
            //
            lblMarcaCongregacao15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao15.CanGrow = false;
            lblMarcaCongregacao15.Dpi = 254F;
            lblMarcaCongregacao15.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao15.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao15.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1618F);
            lblMarcaCongregacao15.Name = "lblMarcaCongregacao15";
            lblMarcaCongregacao15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao15.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao15.StylePriority.UseBorders = false;
            lblMarcaCongregacao15.StylePriority.UseFont = false;
            lblMarcaCongregacao15.StylePriority.UseForeColor = false;
            lblMarcaCongregacao15.Text = "X";
            lblMarcaCongregacao15.Visible = false;
            //
            //lblMarcaCongregacao16
            //
            lblMarcaCongregacao16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao16.CanGrow = false;
            lblMarcaCongregacao16.Dpi = 254F;
            lblMarcaCongregacao16.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao16.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao16.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1653F);
            lblMarcaCongregacao16.Name = "lblMarcaCongregacao16";
            lblMarcaCongregacao16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao16.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao16.StylePriority.UseBorders = false;
            lblMarcaCongregacao16.StylePriority.UseFont = false;
            lblMarcaCongregacao16.StylePriority.UseForeColor = false;
            lblMarcaCongregacao16.Text = "X";
            lblMarcaCongregacao16.Visible = false;
            //
            //lblMarcaCongregacao11
            //
            lblMarcaCongregacao11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao11.CanGrow = false;
            lblMarcaCongregacao11.Dpi = 254F;
            lblMarcaCongregacao11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao11.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao11.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1467F);
            lblMarcaCongregacao11.Name = "lblMarcaCongregacao11";
            lblMarcaCongregacao11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao11.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao11.StylePriority.UseBorders = false;
            lblMarcaCongregacao11.StylePriority.UseFont = false;
            lblMarcaCongregacao11.StylePriority.UseForeColor = false;
            lblMarcaCongregacao11.Text = "X";
            lblMarcaCongregacao11.Visible = false;
            //
            //lblMarcaCongregacao12
            //
            lblMarcaCongregacao12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao12.CanGrow = false;
            lblMarcaCongregacao12.Dpi = 254F;
            lblMarcaCongregacao12.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao12.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao12.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1507F);
            lblMarcaCongregacao12.Name = "lblMarcaCongregacao12";
            lblMarcaCongregacao12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao12.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao12.StylePriority.UseBorders = false;
            lblMarcaCongregacao12.StylePriority.UseFont = false;
            lblMarcaCongregacao12.StylePriority.UseForeColor = false;
            lblMarcaCongregacao12.Text = "X";
            lblMarcaCongregacao12.Visible = false;
            //
            //lblMarcaCongregacao13
            //
            lblMarcaCongregacao13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao13.CanGrow = false;
            lblMarcaCongregacao13.Dpi = 254F;
            lblMarcaCongregacao13.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao13.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao13.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1541.05F);
            lblMarcaCongregacao13.Name = "lblMarcaCongregacao13";
            lblMarcaCongregacao13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao13.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao13.StylePriority.UseBorders = false;
            lblMarcaCongregacao13.StylePriority.UseFont = false;
            lblMarcaCongregacao13.StylePriority.UseForeColor = false;
            lblMarcaCongregacao13.Text = "X";
            lblMarcaCongregacao13.Visible = false;
            //
            //lblMarcaCongregacao08
            //
            lblMarcaCongregacao08.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao08.CanGrow = false;
            lblMarcaCongregacao08.Dpi = 254F;
            lblMarcaCongregacao08.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao08.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao08.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1362F);
            lblMarcaCongregacao08.Name = "lblMarcaCongregacao08";
            lblMarcaCongregacao08.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao08.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao08.StylePriority.UseBorders = false;
            lblMarcaCongregacao08.StylePriority.UseFont = false;
            lblMarcaCongregacao08.StylePriority.UseForeColor = false;
            lblMarcaCongregacao08.Text = "X";
            lblMarcaCongregacao08.Visible = false;
            //
            //lblMarcaCongregacao09
            //
            lblMarcaCongregacao09.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao09.CanGrow = false;
            lblMarcaCongregacao09.Dpi = 254F;
            lblMarcaCongregacao09.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao09.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao09.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1396F);
            lblMarcaCongregacao09.Name = "lblMarcaCongregacao09";
            lblMarcaCongregacao09.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao09.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao09.StylePriority.UseBorders = false;
            lblMarcaCongregacao09.StylePriority.UseFont = false;
            lblMarcaCongregacao09.StylePriority.UseForeColor = false;
            lblMarcaCongregacao09.Text = "X";
            lblMarcaCongregacao09.Visible = false;
            //
            //lblMarcaCongregacao10
            //
            lblMarcaCongregacao10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao10.CanGrow = false;
            lblMarcaCongregacao10.Dpi = 254F;
            lblMarcaCongregacao10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao10.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao10.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1431F);
            lblMarcaCongregacao10.Name = "lblMarcaCongregacao10";
            lblMarcaCongregacao10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao10.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao10.StylePriority.UseBorders = false;
            lblMarcaCongregacao10.StylePriority.UseFont = false;
            lblMarcaCongregacao10.StylePriority.UseForeColor = false;
            lblMarcaCongregacao10.Text = "X";
            lblMarcaCongregacao10.Visible = false;
            //
            //lblMarcaCongregacao05
            //
            lblMarcaCongregacao05.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao05.CanGrow = false;
            lblMarcaCongregacao05.Dpi = 254F;
            lblMarcaCongregacao05.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao05.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao05.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1254F);
            lblMarcaCongregacao05.Name = "lblMarcaCongregacao05";
            lblMarcaCongregacao05.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao05.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao05.StylePriority.UseBorders = false;
            lblMarcaCongregacao05.StylePriority.UseFont = false;
            lblMarcaCongregacao05.StylePriority.UseForeColor = false;
            lblMarcaCongregacao05.Text = "X";
            lblMarcaCongregacao05.Visible = false;
            //
            //lblMarcaCongregacao06
            //
            lblMarcaCongregacao06.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao06.CanGrow = false;
            lblMarcaCongregacao06.Dpi = 254F;
            lblMarcaCongregacao06.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao06.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao06.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1288F);
            lblMarcaCongregacao06.Name = "lblMarcaCongregacao06";
            lblMarcaCongregacao06.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao06.SizeF = new System.Drawing.SizeF(29.41669F, 35F);
            lblMarcaCongregacao06.StylePriority.UseBorders = false;
            lblMarcaCongregacao06.StylePriority.UseFont = false;
            lblMarcaCongregacao06.StylePriority.UseForeColor = false;
            lblMarcaCongregacao06.Text = "X";
            lblMarcaCongregacao06.Visible = false;
            //
            //lblMarcaCongregacao07
            //
            lblMarcaCongregacao07.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao07.CanGrow = false;
            lblMarcaCongregacao07.Dpi = 254F;
            lblMarcaCongregacao07.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao07.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao07.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1323F);
            lblMarcaCongregacao07.Name = "lblMarcaCongregacao07";
            lblMarcaCongregacao07.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao07.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao07.StylePriority.UseBorders = false;
            lblMarcaCongregacao07.StylePriority.UseFont = false;
            lblMarcaCongregacao07.StylePriority.UseForeColor = false;
            lblMarcaCongregacao07.Text = "X";
            lblMarcaCongregacao07.Visible = false;
            //
            //lblMarcaCongregacao04
            //
            lblMarcaCongregacao04.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao04.CanGrow = false;
            lblMarcaCongregacao04.Dpi = 254F;
            lblMarcaCongregacao04.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao04.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao04.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1215F);
            lblMarcaCongregacao04.Name = "lblMarcaCongregacao04";
            lblMarcaCongregacao04.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao04.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao04.StylePriority.UseBorders = false;
            lblMarcaCongregacao04.StylePriority.UseFont = false;
            lblMarcaCongregacao04.StylePriority.UseForeColor = false;
            lblMarcaCongregacao04.Text = "X";
            lblMarcaCongregacao04.Visible = false;
            //
            //lblMarcaCongregacao03
            //
            lblMarcaCongregacao03.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao03.CanGrow = false;
            lblMarcaCongregacao03.Dpi = 254F;
            lblMarcaCongregacao03.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao03.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao03.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1178F);
            lblMarcaCongregacao03.Name = "lblMarcaCongregacao03";
            lblMarcaCongregacao03.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao03.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao03.StylePriority.UseBorders = false;
            lblMarcaCongregacao03.StylePriority.UseFont = false;
            lblMarcaCongregacao03.StylePriority.UseForeColor = false;
            lblMarcaCongregacao03.Text = "X";
            lblMarcaCongregacao03.Visible = false;
            //
            //lblMarcaCongregacao02
            //
            lblMarcaCongregacao02.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao02.CanGrow = false;
            lblMarcaCongregacao02.Dpi = 254F;
            lblMarcaCongregacao02.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao02.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao02.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1142.708F);
            lblMarcaCongregacao02.Name = "lblMarcaCongregacao02";
            lblMarcaCongregacao02.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao02.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao02.StylePriority.UseBorders = false;
            lblMarcaCongregacao02.StylePriority.UseFont = false;
            lblMarcaCongregacao02.StylePriority.UseForeColor = false;
            lblMarcaCongregacao02.Text = "X";
            lblMarcaCongregacao02.Visible = false;
            //
            //lblMarcaCongregacao01
            //
            lblMarcaCongregacao01.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMarcaCongregacao01.CanGrow = false;
            lblMarcaCongregacao01.Dpi = 254F;
            lblMarcaCongregacao01.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.0F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMarcaCongregacao01.ForeColor = System.Drawing.Color.Black;
            lblMarcaCongregacao01.LocationFloat = new DevExpress.Utils.PointFloat(47.94442F, 1066.292F);
            lblMarcaCongregacao01.Name = "lblMarcaCongregacao01";
            lblMarcaCongregacao01.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMarcaCongregacao01.SizeF = new System.Drawing.SizeF(29.41669F, 31.18054F);
            lblMarcaCongregacao01.StylePriority.UseBorders = false;
            lblMarcaCongregacao01.StylePriority.UseFont = false;
            lblMarcaCongregacao01.StylePriority.UseForeColor = false;
            lblMarcaCongregacao01.Text = "X";
            lblMarcaCongregacao01.Visible = false;
            //
            //lblMudanca
            //
            lblMudanca.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMudanca.CanGrow = false;
            lblMudanca.Dpi = 254F;
            lblMudanca.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblMudanca.ForeColor = System.Drawing.Color.Black;
            lblMudanca.LocationFloat = new DevExpress.Utils.PointFloat(1160.582F, 711.361F);
            lblMudanca.Name = "lblMudanca";
            lblMudanca.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMudanca.SizeF = new System.Drawing.SizeF(62.29248F, 66.3576F);
            lblMudanca.StylePriority.UseBorders = false;
            lblMudanca.StylePriority.UseFont = false;
            lblMudanca.StylePriority.UseForeColor = false;
            lblMudanca.Text = "X";
            //
            //lblTransferencia
            //
            lblTransferencia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTransferencia.CanGrow = false;
            lblTransferencia.Dpi = 254F;
            lblTransferencia.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblTransferencia.ForeColor = System.Drawing.Color.Black;
            lblTransferencia.LocationFloat = new DevExpress.Utils.PointFloat(1160.582F, 640F);
            lblTransferencia.Name = "lblTransferencia";
            lblTransferencia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTransferencia.SizeF = new System.Drawing.SizeF(62.29248F, 66.3576F);
            lblTransferencia.StylePriority.UseBorders = false;
            lblTransferencia.StylePriority.UseFont = false;
            lblTransferencia.StylePriority.UseForeColor = false;
            lblTransferencia.Text = "X";
            //
            //xrLabel5
            //
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel5.CanGrow = false;
            xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Observacao") });
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(678.8333F, 1790F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(1109.75F, 237.925F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.Text = "xrLabel5";
            //
            //xrLabel4
            //
            xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel4.CanGrow = false;
            xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "MembroNome") });
            xrLabel4.Dpi = 254F;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 15.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(803.3953F, 1050.316F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.SizeF = new System.Drawing.SizeF(985.1885F, 66.35754F);
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseForeColor = false;
            //
            //lblCargo
            //
            lblCargo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblCargo.CanGrow = false;
            lblCargo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "MembroCargo.Descricao") });
            lblCargo.Dpi = 254F;
            lblCargo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 13F);
            lblCargo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblCargo.LocationFloat = new DevExpress.Utils.PointFloat(1307.667F, 1448F);
            lblCargo.Name = "lblCargo";
            lblCargo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblCargo.SizeF = new System.Drawing.SizeF(454.4587F, 53.67688F);
            lblCargo.StylePriority.UseBorders = false;
            lblCargo.StylePriority.UseFont = false;
            lblCargo.StylePriority.UseForeColor = false;
            //
            //lblAno
            //
            lblAno.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblAno.Dpi = 254F;
            lblAno.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F);
            lblAno.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblAno.LocationFloat = new DevExpress.Utils.PointFloat(1677.687F, 2118.771F);
            lblAno.Name = "lblAno";
            lblAno.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblAno.SizeF = new System.Drawing.SizeF(123.3124F, 53.677F);
            lblAno.StylePriority.UseBorders = false;
            lblAno.StylePriority.UseFont = false;
            lblAno.StylePriority.UseForeColor = false;
            lblAno.StylePriority.UseTextAlignment = false;
            lblAno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            //lblMes
            //
            lblMes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMes.Dpi = 254F;
            lblMes.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F);
            lblMes.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblMes.LocationFloat = new DevExpress.Utils.PointFloat(1291.792F, 2118.771F);
            lblMes.Name = "lblMes";
            lblMes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblMes.SizeF = new System.Drawing.SizeF(288.3958F, 53.677F);
            lblMes.StylePriority.UseBorders = false;
            lblMes.StylePriority.UseFont = false;
            lblMes.StylePriority.UseForeColor = false;
            lblMes.StylePriority.UseTextAlignment = false;
            lblMes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            //lblDia
            //
            lblDia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblDia.Dpi = 254F;
            lblDia.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F);
            lblDia.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblDia.LocationFloat = new DevExpress.Utils.PointFloat(1109.104F, 2118.771F);
            lblDia.Name = "lblDia";
            lblDia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblDia.SizeF = new System.Drawing.SizeF(79.375F, 53.677F);
            lblDia.StylePriority.UseBorders = false;
            lblDia.StylePriority.UseFont = false;
            lblDia.StylePriority.UseForeColor = false;
            lblDia.StylePriority.UseTextAlignment = false;
            lblDia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            //lblRecomendacao
            //
            lblRecomendacao.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblRecomendacao.CanGrow = false;
            lblRecomendacao.Dpi = 254F;
            lblRecomendacao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblRecomendacao.ForeColor = System.Drawing.Color.Black;
            lblRecomendacao.LocationFloat = new DevExpress.Utils.PointFloat(1160.582F, 570F);
            lblRecomendacao.Name = "lblRecomendacao";
            lblRecomendacao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblRecomendacao.SizeF = new System.Drawing.SizeF(62.29248F, 66.3576F);
            lblRecomendacao.StylePriority.UseBorders = false;
            lblRecomendacao.StylePriority.UseFont = false;
            lblRecomendacao.StylePriority.UseForeColor = false;
            lblRecomendacao.Text = "X";
            //
            //xrLabel2
            //
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel2.CanGrow = false;
            xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destino") });
            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 15.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(764.6457F, 920F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(1023.938F, 74.29504F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.Text = "xrLabel2";
            //
            //xrLabel1
            //
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1.CanGrow = false;
            xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataMembroDesde") });
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1048.376F, 1219.687F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(476.25F, 53.67688F);
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            //picturePresidente
            //
            picturePresidente.Borders = DevExpress.XtraPrinting.BorderSide.None;
            picturePresidente.Dpi = 254F;
            picturePresidente.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("picturePresidente.ImageSource"));
            picturePresidente.LocationFloat = new DevExpress.Utils.PointFloat(1257.667F, 2331.583F);
            picturePresidente.Name = "picturePresidente";
            picturePresidente.SizeF = new System.Drawing.SizeF(553.3335F, 254.3228F);
            picturePresidente.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            picturePresidente.StylePriority.UseBorders = false;
            //
            //lblNomeIgrejaNaoCadastrada
            //
            lblNomeIgrejaNaoCadastrada.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblNomeIgrejaNaoCadastrada.CanGrow = false;
            lblNomeIgrejaNaoCadastrada.Dpi = 254F;
            lblNomeIgrejaNaoCadastrada.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblNomeIgrejaNaoCadastrada.ForeColor = System.Drawing.Color.Black;
            lblNomeIgrejaNaoCadastrada.LocationFloat = new DevExpress.Utils.PointFloat(411.1734F, 2223.358F);
            lblNomeIgrejaNaoCadastrada.Name = "lblNomeIgrejaNaoCadastrada";
            lblNomeIgrejaNaoCadastrada.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblNomeIgrejaNaoCadastrada.SizeF = new System.Drawing.SizeF(822.2848F, 40F);
            lblNomeIgrejaNaoCadastrada.StylePriority.UseBorders = false;
            lblNomeIgrejaNaoCadastrada.StylePriority.UseFont = false;
            lblNomeIgrejaNaoCadastrada.StylePriority.UseForeColor = false;
            lblNomeIgrejaNaoCadastrada.Text = "{igreja}";
            lblNomeIgrejaNaoCadastrada.Visible = false;
            //
            //PageHeader
            //
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 0F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            //PageFooter
            //
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 0F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            //ReportHeader
            //
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            //ReportFooter
            //
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 0F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            //topMarginBand1
            //
            topMarginBand1.Dpi = 254F;
            topMarginBand1.HeightF = 99F;
            topMarginBand1.Name = "topMarginBand1";
            //
            //bottomMarginBand1
            //
            bottomMarginBand1.Dpi = 254F;
            bottomMarginBand1.HeightF = 99F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            //
            //BindingSource1
            //
            BindingSource1.DataSource = typeof(ELLEVIO.Model.Igrejas.Dto.CartaDto);
            //
            //ReportPerfil05_Carta
            //
            //NOTE: Bands can be inserted using the Designer commands 'Insert Band > [Hierarchical|Horizontal|Vertical]'
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, topMarginBand1, bottomMarginBand1 });
            DataSource = BindingSource1;
            Dpi = 254F;
            DrawGrid = false;
            DrawWatermark = true;
            Margins = new DevExpress.Drawing.DXMargins(150F, 114F, 99F, 99F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ScriptLanguage = DevExpress.XtraReports.ScriptLanguage.VisualBasic;
            ShowPreviewMarginLines = false;
            SnapGridSize = 25F;
            Version = "22.2";
            Watermark.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            Watermark.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("ReportPerfil03_Carta.Watermark.ImageSource"));
            ((System.ComponentModel.ISupportInitialize)(BindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
