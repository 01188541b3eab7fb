/*
 * Prints one activity sheet per Atividade row from the report's data source, which
 * InitializeComponent sets to bindingSource1, typed as Atividade. The page header carries the logo
 * and company name given to the constructor. Detail labels fill from expression bindings; for
 * example, AtividadeId 42 prints as 000042 and Data prints as dd/MM/yyyy. Detail_BeforePrint then
 * attaches the row's Insumos, Maquinas and Equipe lists to three subreports, and the report footer
 * holds a "Responsável" signature line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Layout is in tenths of a millimetre on A4 (2100 × 2970). With 140 left and right margins,
    /// the printable width is 2100 − 280 = 1820, which is why the full-width controls are about
    /// 1820 wide.
    /// </summary>
    public class ReportFichaAtividade : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Owns bindingSource1, which is created with this container, so Dispose releases it along
        /// with the report.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ReportFichaAtividade(Image logotipo, string empresa)
        {
            // Must run first, because the labels and picture box only exist after
            // InitializeComponent. It also sets placeholder text that the next two lines replace.
            InitializeComponent();

            // Both controls sit in the PageHeader band, so these values repeat on every printed
            // page.
            picLogotipo.Image = logotipo;
            lblNomeEmpresa.Text = empresa;
        }

        /// <summary>
        /// Runs once per Atividade row, so each row gets new subreport instances bound to its own
        /// Insumos, Maquinas and Equipe lists.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Reads the row that the detail band is about to print and types it as Atividade.
            var ficha = this.GetCurrentItem<Atividade>();
            // Without a current Atividade, the subreports are left as they are.
            if (ficha == null) { return; }
            
            // Each subreport's position matches its heading: xrSubreport2 is under "2. Insumos",
            // xrSubreport3 under "3. Máquinas" and xrSubreport4 under "4. Pessoas".
            var subreportInsumos = new ReportFichaAtividadeInsumos();
            subreportInsumos.DataSource = ficha.Insumos;
            this.xrSubreport2.ReportSource = subreportInsumos;

            var subreportMaquinas = new ReportFichaAtividadeMaquinas();
            subreportMaquinas.DataSource = ficha.Maquinas;
            this.xrSubreport3.ReportSource = subreportMaquinas;

            var subreportPessoal = new ReportFichaAtividadePessoas();
            subreportPessoal.DataSource = ficha.Equipe;
            this.xrSubreport4.ReportSource = subreportPessoal;
        }

        #region Designer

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
            // Runs whether or not components exists, so the report's own resources are still
            // released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrSubreport4 = new DevExpress.XtraReports.UI.XRSubreport();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrSubreport3 = new DevExpress.XtraReports.UI.XRSubreport();
            xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblNomeEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel15, xrLabel10, xrLabel13, xrLabel14, xrLine1, xrLabel12, xrSubreport4, xrLabel11, xrSubreport3, xrSubreport2, xrLabel1, xrLabel9, xrLabel8, xrLabel5, xrLabel4, xrLabel23, xrLabel7, xrLabel20, xrLabel19, xrLabel17, xrLabel16, xrLabel3, XrLabel6 });
            Detail.Dpi = 254F;
            Detail.HeightF = 771.3612F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;
            // 
            // xrLabel13
            // 
            xrLabel13.CanGrow = false;
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(890.1467F, 24.99993F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new System.Drawing.SizeF(322.7916F, 42F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.Text = "NÚMERO CONTROLE:";
            // 
            // xrLabel14
            // 
            xrLabel14.CanGrow = false;
            xrLabel14.Dpi = 254F;
            xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumeroControle]") });
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1212.938F, 24.99993F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new System.Drawing.SizeF(195.7903F, 42F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.Text = "CAMPO";
            // 
            // xrLine1
            // 
            xrLine1.Dpi = 254F;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.004844666F, 738.7639F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(1819.996F, 8.819458F);
            // 
            // xrLabel12
            // 
            xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel12.CanGrow = false;
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 606.3172F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(1819.996F, 42F);
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.Text = "4. Pessoas";
            // 
            // xrSubreport4
            // 
            xrSubreport4.Dpi = 254F;
            xrSubreport4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 648.3173F);
            xrSubreport4.Name = "xrSubreport4";
            xrSubreport4.SizeF = new System.Drawing.SizeF(1819.996F, 58.42001F);
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel11.CanGrow = false;
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 496.2505F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new System.Drawing.SizeF(1819.996F, 42F);
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.Text = "3. Máquinas";
            // 
            // xrSubreport3
            // 
            xrSubreport3.Dpi = 254F;
            xrSubreport3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 538.2505F);
            xrSubreport3.Name = "xrSubreport3";
            xrSubreport3.SizeF = new System.Drawing.SizeF(1819.996F, 58.42001F);
            // 
            // xrSubreport2
            // 
            xrSubreport2.Dpi = 254F;
            xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 424.656F);
            xrSubreport2.Name = "xrSubreport2";
            xrSubreport2.SizeF = new System.Drawing.SizeF(1819.996F, 58.42001F);
            // 
            // xrLabel1
            // 
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel1.CanGrow = false;
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 382.656F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(1819.996F, 42F);
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "2. Insumos";
            // 
            // xrLabel9
            // 
            xrLabel9.CanGrow = false;
            xrLabel9.Dpi = 254F;
            xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Operacao]") });
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1296.125F, 167.9166F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new System.Drawing.SizeF(523.8757F, 42.00002F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "CAMPO";
            // 
            // xrLabel8
            // 
            xrLabel8.CanGrow = false;
            xrLabel8.Dpi = 254F;
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1044.928F, 167.9166F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel8.SizeF = new System.Drawing.SizeF(251.1975F, 42F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "Operação...:";
            // 
            // xrLabel5
            // 
            xrLabel5.CanGrow = false;
            xrLabel5.Dpi = 254F;
            xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Fase]") });
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(350.572F, 167.9166F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(673.9141F, 42.00002F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "CAMPO";
            // 
            // xrLabel4
            // 
            xrLabel4.CanGrow = false;
            xrLabel4.Dpi = 254F;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 167.9166F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.SizeF = new System.Drawing.SizeF(350.5718F, 42F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "Fase............:";
            // 
            // xrLabel23
            // 
            xrLabel23.CanGrow = false;
            xrLabel23.Dpi = 254F;
            xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AtividadeId]") });
            xrLabel23.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(154.7813F, 25.00001F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new System.Drawing.SizeF(195.7903F, 42F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "CAMPO";
            xrLabel23.TextFormatString = "{0:000000}";
            // 
            // xrLabel7
            // 
            xrLabel7.CanGrow = false;
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 83.91663F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(350.5717F, 42F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "Tipo............:";
            // 
            // xrLabel20
            // 
            xrLabel20.Dpi = 254F;
            xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Observacao]") });
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(351.4535F, 251.9166F);
            xrLabel20.Multiline = true;
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new System.Drawing.SizeF(1468.542F, 107.8089F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.Text = "xrLabel20";
            // 
            // xrLabel19
            // 
            xrLabel19.CanGrow = false;
            xrLabel19.Dpi = 254F;
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(0.004844666F, 251.9166F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new System.Drawing.SizeF(350.5718F, 42F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.Text = "Observações.....:";
            // 
            // xrLabel17
            // 
            xrLabel17.CanGrow = false;
            xrLabel17.Dpi = 254F;
            xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Data]") });
            xrLabel17.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(350.5718F, 125.9166F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new System.Drawing.SizeF(1469.428F, 42.00002F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.Text = "CAMPO";
            xrLabel17.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLabel16
            // 
            xrLabel16.CanGrow = false;
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125.9166F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new System.Drawing.SizeF(350.572F, 42F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.Text = "Data............:";
            // 
            // xrLabel3
            // 
            xrLabel3.CanGrow = false;
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4.037221E-05F, 24.99997F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(154.7813F, 42F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "NÚMERO:";
            // 
            // XrLabel6
            // 
            XrLabel6.CanGrow = false;
            XrLabel6.Dpi = 254F;
            XrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Tipo]") });
            XrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(351.4535F, 83.91663F);
            XrLabel6.Name = "XrLabel6";
            XrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel6.SizeF = new System.Drawing.SizeF(1468.547F, 42.00002F);
            XrLabel6.StylePriority.UseFont = false;
            XrLabel6.Text = "CAMPO";
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 180F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 180F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel50 });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 254.4988F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel50
            // 
            xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel50.CanGrow = false;
            xrLabel50.Dpi = 254F;
            xrLabel50.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(396.8761F, 181.5926F);
            xrLabel50.Name = "xrLabel50";
            xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel50.SizeF = new System.Drawing.SizeF(1057.116F, 47.9062F);
            xrLabel50.StylePriority.UseBorders = false;
            xrLabel50.StylePriority.UseFont = false;
            xrLabel50.StylePriority.UseTextAlignment = false;
            xrLabel50.Text = "Responsável";
            xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { picLogotipo, lblNomeEmpresa, XrLabel2 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 226F;
            PageHeader.Name = "PageHeader";
            // 
            // picLogotipo
            // 
            picLogotipo.Dpi = 254F;
            picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1599.999F, 0F);
            picLogotipo.Name = "picLogotipo";
            picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
            picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblNomeEmpresa
            // 
            lblNomeEmpresa.CanGrow = false;
            lblNomeEmpresa.Dpi = 254F;
            lblNomeEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblNomeEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblNomeEmpresa.Name = "lblNomeEmpresa";
            lblNomeEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblNomeEmpresa.SizeF = new System.Drawing.SizeF(1482.656F, 53F);
            lblNomeEmpresa.StylePriority.UseFont = false;
            lblNomeEmpresa.Text = "<< NOME DA EMPRESA >>";
            // 
            // XrLabel2
            // 
            XrLabel2.CanGrow = false;
            XrLabel2.Dpi = 254F;
            XrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53F);
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            XrLabel2.SizeF = new System.Drawing.SizeF(1482.656F, 53F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "FICHA DE ATIVIDADE";
            // 
            // PageFooter
            // 
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 25F;
            PageFooter.Name = "PageFooter";
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ELLEVIO.Model.Producao.Atividade);
            // 
            // xrLabel10
            // 
            xrLabel10.CanGrow = false;
            xrLabel10.Dpi = 254F;
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0.004844666F, 209.9166F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new System.Drawing.SizeF(350.5718F, 42F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = "Plantio.........:";
            // 
            // xrLabel15
            // 
            xrLabel15.CanGrow = false;
            xrLabel15.Dpi = 254F;
            xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Plantio].[Descricao]") });
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Consolas", 10F);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(351.4535F, 209.9166F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(1468.547F, 42.00002F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.Text = "CAMPO";
            // 
            // ReportFichaAtividade
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { bindingSource1 });
            DataSource = bindingSource1;
            Dpi = 254F;
            Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 180F, 180F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Its designer text is only a placeholder, because the constructor overwrites it with the
        /// company name.
        /// </summary>
        internal XRLabel lblNomeEmpresa;
        internal XRLabel XrLabel2;
        private XRPictureBox picLogotipo;
        internal XRLabel XrLabel6;
        private System.Windows.Forms.BindingSource bindingSource1;
        internal XRLabel xrLabel3;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel16;
        private XRLabel xrLabel20;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel50;
        internal XRLabel xrLabel4;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel8;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel12;
        /// <summary>
        /// Its ReportSource is replaced for every detail row in Detail_BeforePrint.
        /// </summary>
        private XRSubreport xrSubreport4;
        internal XRLabel xrLabel11;
        private XRSubreport xrSubreport3;
        private XRSubreport xrSubreport2;
        internal XRLabel xrLabel1;
        private XRLine xrLine1;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel10;
    }
}
