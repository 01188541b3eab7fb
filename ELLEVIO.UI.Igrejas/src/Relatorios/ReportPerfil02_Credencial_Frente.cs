/*
 * Lays out a landscape, card-sized DevExpress report of 86 by 54 mm, since its units are tenths of
 * a millimetre. Over a stretched watermark, each detail band prints one CredencialDto through
 * labels bound to nome, cargo, igreja and codigo. Before each band prints, a handler sets the
 * photo and an expiry date computed at print time.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
//Projeto
using ELLEVIO.UI;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas.Dto;

namespace ELLEVIO.UI.Igrejas.Relatorios
{
    /// <summary>
    /// ReportPerfil02
    /// </summary>
    public class ReportPerfil02_Credencial_Frente : DevExpress.XtraReports.UI.XtraReport
    {


        /// <summary>
        /// ReportPerfil02
        /// </summary>
        public ReportPerfil02_Credencial_Frente()
        {
            InitializeComponent();
        }

        private void Detail_BeforePrint_1(object sender, CancelEventArgs e)
        {
            // GetCurrentItem returns the record about to print; when none is current, the
            // null-conditional gives the picture box a null image.
            var x = this.GetCurrentItem<CredencialDto>();
            XrPictureBox2.Image = x?.foto_membro;

            var dataExpiracao = new DateTime();

            dataExpiracao = DateTime.Now;
            // AddYears turns a leap day into the 28th of February when the target year has none.
            dataExpiracao = dataExpiracao.AddYears(3);

            dataExpiracao = dataExpiracao.Date;
            // The slash in this custom format becomes the current culture's date separator.
            lblDataExpiracao.Text = string.Format("{0:dd/MM/yyyy}", dataExpiracao);

        }
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.Drawing.Watermark watermark1 = new DevExpress.XtraPrinting.Drawing.Watermark();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPerfil02_Credencial_Frente));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            XrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            lblDataExpiracao = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            BindingSource1 = new System.Windows.Forms.BindingSource(components);
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)BindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            Detail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrPictureBox2, lblDataExpiracao, XrLabel1, xrLabel2, XrLabel9, XrLabel3 });
            Detail.Dpi = 254F;
            Detail.HeightF = 538F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.StylePriority.UseBorders = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint_1;
            // 
            // XrPictureBox2
            // 
            XrPictureBox2.BorderColor = Color.White;
            XrPictureBox2.Dpi = 254F;
            XrPictureBox2.ImageSource = new ImageSource("img", resources.GetString("XrPictureBox2.ImageSource"));
            XrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(634F, 16F);
            XrPictureBox2.Name = "XrPictureBox2";
            XrPictureBox2.SizeF = new SizeF(202F, 235F);
            XrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            XrPictureBox2.StylePriority.UseBorderColor = false;
            // 
            // lblDataExpiracao
            // 
            lblDataExpiracao.CanGrow = false;
            lblDataExpiracao.Dpi = 254F;
            lblDataExpiracao.Font = new DevExpress.Drawing.DXFont("Calibri Light", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            lblDataExpiracao.ForeColor = Color.Black;
            lblDataExpiracao.LocationFloat = new DevExpress.Utils.PointFloat(417.3178F, 452F);
            lblDataExpiracao.Name = "lblDataExpiracao";
            lblDataExpiracao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblDataExpiracao.SizeF = new SizeF(417.6823F, 38.00006F);
            lblDataExpiracao.StylePriority.UseFont = false;
            lblDataExpiracao.StylePriority.UseForeColor = false;
            lblDataExpiracao.Text = "$DATA$";
            lblDataExpiracao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblDataExpiracao.TextFormatString = "{0}";
            // 
            // XrLabel1
            // 
            XrLabel1.CanGrow = false;
            XrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "nome") });
            XrLabel1.Dpi = 254F;
            XrLabel1.Font = new DevExpress.Drawing.DXFont("Calibri Light", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            XrLabel1.ForeColor = Color.Black;
            XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(138.632F, 313F);
            XrLabel1.Name = "XrLabel1";
            XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel1.SizeF = new SizeF(696.368F, 38F);
            XrLabel1.StylePriority.UseFont = false;
            XrLabel1.StylePriority.UseForeColor = false;
            XrLabel1.StylePriority.UseTextAlignment = false;
            XrLabel1.Text = "XrLabel1";
            XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.CanGrow = false;
            xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "cargo") });
            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Calibri Light", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel2.ForeColor = Color.Black;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(138.632F, 358F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new SizeF(697.368F, 38F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel9
            // 
            XrLabel9.CanGrow = false;
            XrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "igreja") });
            XrLabel9.Dpi = 254F;
            XrLabel9.Font = new DevExpress.Drawing.DXFont("Calibri Light", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            XrLabel9.ForeColor = Color.Black;
            XrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(207.632F, 405F);
            XrLabel9.Name = "XrLabel9";
            XrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel9.SizeF = new SizeF(627.368F, 38F);
            XrLabel9.StylePriority.UseFont = false;
            XrLabel9.StylePriority.UseForeColor = false;
            XrLabel9.Text = "XrLabel9";
            XrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel3
            // 
            XrLabel3.CanGrow = false;
            XrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "codigo") });
            XrLabel3.Dpi = 254F;
            XrLabel3.Font = new DevExpress.Drawing.DXFont("Calibri Light", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            XrLabel3.ForeColor = Color.Black;
            XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(127.1667F, 267F);
            XrLabel3.Name = "XrLabel3";
            XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel3.SizeF = new SizeF(113.9375F, 38F);
            XrLabel3.StylePriority.UseFont = false;
            XrLabel3.StylePriority.UseForeColor = false;
            XrLabel3.Text = "XrLabel3";
            XrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageHeader
            // 
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 0F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 0F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 0F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BindingSource1
            // 
            BindingSource1.DataSource = typeof(CredencialDto);
            // 
            // topMarginBand1
            // 
            topMarginBand1.Dpi = 254F;
            topMarginBand1.HeightF = 0F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.Dpi = 254F;
            bottomMarginBand1.HeightF = 0F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportPerfil02_Credencial_Frente
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, topMarginBand1, bottomMarginBand1 });
            DataSource = BindingSource1;
            Dpi = 254F;
            DrawGrid = false;
            DrawWatermark = true;
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 0F, 0F);
            PageHeight = 540;
            PageWidth = 860;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ScriptLanguage = DevExpress.XtraReports.ScriptLanguage.VisualBasic;
            ShowPreviewMarginLines = false;
            ShowPrintMarginsWarning = false;
            SnapGridSize = 25F;
            Version = "24.2";
            watermark1.Id = "Watermark1";
            watermark1.ImageSource = new ImageSource("img", resources.GetString("watermark1.ImageSource"));
            watermark1.ImageViewMode = DevExpress.XtraPrinting.Drawing.ImageViewMode.Stretch;
            Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] { watermark1 });
            ((System.ComponentModel.ISupportInitialize)BindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        internal DevExpress.XtraReports.UI.DetailBand Detail;
        internal DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        internal DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// As the report's DataSource, typed to CredencialDto, this supplies the members the label
        /// bindings name.
        /// </summary>
        internal BindingSource BindingSource1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel3;
        internal XRLabel XrLabel1;
        internal XRLabel lblDataExpiracao;
        internal XRPictureBox XrPictureBox2;
        private IContainer components;
        internal XRLabel xrLabel2;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        #endregion
    }


}
