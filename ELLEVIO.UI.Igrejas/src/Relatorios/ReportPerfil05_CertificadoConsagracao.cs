/*
 * Prints one landscape certificate per Membro row over a watermark image. Name, birthplace and
 * cargo description are bound in the designer, while the Detail band's BeforePrint handler fills
 * the other labels in code for each row. That handler spells out civil status and nationality in
 * words, picks the consecration date by cargo id, and stamps the issue date from the clock, with
 * day, month and year each in its own label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Igrejas.Relatorios
{
    public class ReportPerfil05_CertificadoConsagracao : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private BindingSource bindingSource1;
        private XRLabel xrLabel1;
        private XRLabel lblDataAno;
        private XRLabel lblDataMes;
        private XRLabel lblDataDia;
        private XRLabel lblConsagracaoAno;
        private XRLabel lblConsagracaoMes;
        private XRLabel lblConsagracaoDia;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel lblNaturalidade;
        private XRLabel lblNacionalidade;
        private XRLabel lblEstadoCivil;


        public ReportPerfil05_CertificadoConsagracao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before each detail row prints. If the current row is not a Membro, the labels keep
        /// whatever text they last held.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            ELLEVIO.Model.Igrejas.Membro membro = GetCurrentRow() as ELLEVIO.Model.Igrejas.Membro;
            if (membro == null)
                return;

            // Any EstadoCivil value other than the four listed blanks the label, so the previous
            // row's text is not kept.
            switch (membro.EstadoCivil)
            {
                case ELLEVIO.Model.EstadoCivil.Solteiro:
                    lblEstadoCivil.Text = "SOLTEIRO";
                    break;
                case ELLEVIO.Model.EstadoCivil.Casado:
                    lblEstadoCivil.Text = "CASADO";
                    break;
                case ELLEVIO.Model.EstadoCivil.Divorciado:
                    lblEstadoCivil.Text = "DIVORCIADO";
                    break;
                case ELLEVIO.Model.EstadoCivil.Viuvo:
                    lblEstadoCivil.Text = "VIÚVO";
                    break;
                default:
                    lblEstadoCivil.Text = string.Empty;
                    break;
            }

            // Every value other than Brasileira prints as ESTRANGEIRA.
            lblNacionalidade.Text = membro.Nacionalidade == ELLEVIO.Model.Igrejas.Tipos.Nacionalidade.Brasileira ? "BRASILEIRA" : "ESTRANGEIRA";

            DateTime? dataConsagracao = null;
            // Ids 1 to 4 select PastorData, EvangelistaData, PresbiteroData or DiaconoData. Any
            // other id leaves the date null, so the three consecration labels print blank.
            switch (membro.Cargo.CargoId)
            {
                case 1:
                    dataConsagracao = membro.PastorData;
                    break;
                case 2:
                    dataConsagracao = membro.EvangelistaData;
                    break;
                case 3:
                    dataConsagracao = membro.PresbiteroData;
                    break;
                case 4:
                    dataConsagracao = membro.DiaconoData;
                    break;
            }

            // Cleared first so a member without a date does not inherit the previous member's
            // digits. For example, 7 March 2015 prints as 07, 03 and 2015.
            lblConsagracaoDia.Text = string.Empty;
            lblConsagracaoMes.Text = string.Empty;
            lblConsagracaoAno.Text = string.Empty;
            if (dataConsagracao.HasValue)
            {
                lblConsagracaoDia.Text = dataConsagracao.Value.ToString("dd");
                lblConsagracaoMes.Text = dataConsagracao.Value.ToString("MM");
                lblConsagracaoAno.Text = dataConsagracao.Value.ToString("yyyy");
            }

            // Read once so day, month and year come from the same instant.
            DateTime hoje = DateTime.Now;
            lblDataDia.Text = hoje.ToString("dd");
            lblDataMes.Text = hoje.ToString("MM");
            lblDataAno.Text = hoje.ToString("yyyy");
        }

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
        /// Units are tenths of a millimetre, so the 2794 by 2159 page is 279.4 by 215.9 mm with 15
        /// mm margins. CanGrow is off on every label, so each one keeps its fixed box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ELLEVIO.UI.Igrejas.Relatorios.ReportPerfil05_CertificadoConsagracao));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblDataAno = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataMes = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataDia = new DevExpress.XtraReports.UI.XRLabel();
            this.lblConsagracaoAno = new DevExpress.XtraReports.UI.XRLabel();
            this.lblConsagracaoMes = new DevExpress.XtraReports.UI.XRLabel();
            this.lblConsagracaoDia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNaturalidade = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNacionalidade = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstadoCivil = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDataAno,
            this.lblDataMes,
            this.lblDataDia,
            this.lblConsagracaoAno,
            this.lblConsagracaoMes,
            this.lblConsagracaoDia,
            this.xrLabel6,
            this.xrLabel5,
            this.lblNaturalidade,
            this.lblNacionalidade,
            this.lblEstadoCivil,
            this.xrLabel1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 1810F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            //
            // lblDataAno
            //
            this.lblDataAno.CanGrow = false;
            this.lblDataAno.Dpi = 254F;
            this.lblDataAno.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblDataAno.LocationFloat = new DevExpress.Utils.PointFloat(2203.313F, 1216.312F);
            this.lblDataAno.Name = "lblDataAno";
            this.lblDataAno.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataAno.SizeF = new System.Drawing.SizeF(124.3542F, 58.42004F);
            this.lblDataAno.StylePriority.UseFont = false;
            //
            // lblDataMes
            //
            this.lblDataMes.CanGrow = false;
            this.lblDataMes.Dpi = 254F;
            this.lblDataMes.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblDataMes.LocationFloat = new DevExpress.Utils.PointFloat(1797.958F, 1216.312F);
            this.lblDataMes.Name = "lblDataMes";
            this.lblDataMes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataMes.SizeF = new System.Drawing.SizeF(296.3334F, 58.42004F);
            this.lblDataMes.StylePriority.UseFont = false;
            //
            // lblDataDia
            //
            this.lblDataDia.CanGrow = false;
            this.lblDataDia.Dpi = 254F;
            this.lblDataDia.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblDataDia.LocationFloat = new DevExpress.Utils.PointFloat(1612.104F, 1216.312F);
            this.lblDataDia.Name = "lblDataDia";
            this.lblDataDia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataDia.SizeF = new System.Drawing.SizeF(97.89587F, 58.42004F);
            this.lblDataDia.StylePriority.UseFont = false;
            //
            // lblConsagracaoAno
            //
            this.lblConsagracaoAno.CanGrow = false;
            this.lblConsagracaoAno.Dpi = 254F;
            this.lblConsagracaoAno.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblConsagracaoAno.LocationFloat = new DevExpress.Utils.PointFloat(1091.757F, 860F);
            this.lblConsagracaoAno.Name = "lblConsagracaoAno";
            this.lblConsagracaoAno.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblConsagracaoAno.SizeF = new System.Drawing.SizeF(97.01392F, 58.41998F);
            this.lblConsagracaoAno.StylePriority.UseFont = false;
            //
            // lblConsagracaoMes
            //
            this.lblConsagracaoMes.CanGrow = false;
            this.lblConsagracaoMes.Dpi = 254F;
            this.lblConsagracaoMes.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblConsagracaoMes.LocationFloat = new DevExpress.Utils.PointFloat(931.6839F, 860F);
            this.lblConsagracaoMes.Name = "lblConsagracaoMes";
            this.lblConsagracaoMes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblConsagracaoMes.SizeF = new System.Drawing.SizeF(97.89569F, 58.41998F);
            this.lblConsagracaoMes.StylePriority.UseFont = false;
            //
            // lblConsagracaoDia
            //
            this.lblConsagracaoDia.CanGrow = false;
            this.lblConsagracaoDia.Dpi = 254F;
            this.lblConsagracaoDia.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblConsagracaoDia.LocationFloat = new DevExpress.Utils.PointFloat(789.6908F, 860F);
            this.lblConsagracaoDia.Name = "lblConsagracaoDia";
            this.lblConsagracaoDia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblConsagracaoDia.SizeF = new System.Drawing.SizeF(82.02081F, 58.41998F);
            this.lblConsagracaoDia.StylePriority.UseFont = false;
            //
            // xrLabel6
            //
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cargo.Descricao")});
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(319.8333F, 860F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(346.6041F, 58.41998F);
            this.xrLabel6.StylePriority.UseFont = false;
            //
            // xrLabel5
            //
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Naturalidade.UF")});
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(735.2292F, 675F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(116.4167F, 58.41998F);
            this.xrLabel5.StylePriority.UseFont = false;

            //
            // lblNaturalidade
            //
            this.lblNaturalidade.CanGrow = false;
            this.lblNaturalidade.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Naturalidade.Nome")});
            this.lblNaturalidade.Dpi = 254F;
            this.lblNaturalidade.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblNaturalidade.LocationFloat = new DevExpress.Utils.PointFloat(108.1667F, 675F);
            this.lblNaturalidade.Name = "lblNaturalidade";
            this.lblNaturalidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNaturalidade.SizeF = new System.Drawing.SizeF(406.5763F, 58.41998F);
            this.lblNaturalidade.StylePriority.UseFont = false;
            //
            // lblNacionalidade
            //
            this.lblNacionalidade.CanGrow = false;
            this.lblNacionalidade.Dpi = 254F;
            this.lblNacionalidade.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblNacionalidade.LocationFloat = new DevExpress.Utils.PointFloat(1940.406F, 582F);
            this.lblNacionalidade.Name = "lblNacionalidade";
            this.lblNacionalidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNacionalidade.SizeF = new System.Drawing.SizeF(259.2917F, 58.41998F);
            this.lblNacionalidade.StylePriority.UseFont = false;
            //
            // lblEstadoCivil
            //
            this.lblEstadoCivil.CanGrow = false;
            this.lblEstadoCivil.Dpi = 254F;
            this.lblEstadoCivil.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.lblEstadoCivil.LocationFloat = new DevExpress.Utils.PointFloat(1302.319F, 582F);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEstadoCivil.SizeF = new System.Drawing.SizeF(328.0831F, 58.41998F);
            this.lblEstadoCivil.StylePriority.UseFont = false;
            //
            // xrLabel1
            //
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nome")});
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(367.7708F, 582F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(677.3333F, 58.41998F);
            this.xrLabel1.StylePriority.UseFont = false;
            //
            // TopMargin
            //
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 150F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 150F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // bindingSource1
            //
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Igrejas.Membro);
            //
            // ReportPerfil05_CertificadoConsagracao
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.DrawWatermark = true;
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(150F, 150F, 150F, 150F);
            this.Name = "ReportPerfil03_CertificadoConsagracao";
            this.PageHeight = 2159;
            this.PageWidth = 2794;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "19.2";
            this.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Watermark.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("ReportPerfil04_CertificadoConsagracao.Watermark.ImageSource"));
            this.Watermark.ImageViewMode = DevExpress.XtraPrinting.Drawing.ImageViewMode.Zoom;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
