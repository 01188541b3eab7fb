/*
 * Turns LancamentoContabilDto rows into a printable A4 journal, with per-day debit and credit
 * totals in the group footer and period totals in the report footer. While the bands print, their
 * event handlers keep an estimate of the height used on the page in _alturaAcumulada: the page
 * header resets it, and the group header, detail and group footer events add band heights to it.
 * The report footer reads that estimate to fill the rest of the last page with a zigzag of "====="
 * lines. Formatting rules are attached at print start to hide zero debit or credit cells.
 */
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>
    /// Entries are grouped by Data in ascending order, one group and one totals footer per day.
    /// </summary>
    public class ReportDiario : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Height used on the current page, in the report's tenths of a millimetre. It restarts at
        /// 645 on each page, grows as bands print, and only the report footer reads it.
        /// </summary>
        private float _alturaAcumulada;

        /// <summary>
        /// The logo and company name replace the designer placeholders in the page header.
        /// </summary>
        public ReportDiario( Image logotipo, string empresa )
        {
            // Must run before the next two lines, because it creates picLogotipo and
            // lblNomeEmpresa; both fields are null until then.
            InitializeComponent();
            this.picLogotipo.Image = logotipo;
            this.lblNomeEmpresa.Text = empresa;
        }

        private void PageHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            _alturaAcumulada = 645;
        }

        /// <summary>
        /// Runs as the report starts printing and attaches the two sheet rules, so a debit or
        /// credit cell is hidden on rows whose Debito or Credito field equals 0.
        /// </summary>
        private void ReportDiario_BeforePrint(object sender, CancelEventArgs e)
        {
            this.txtDebito.FormattingRules.Add( this.fmtDebito );
            this.txtCredito.FormattingRules.Add( this.fmtCredito );
        }

        private void GroupHeader1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Adds the group footer's height of 55, not this header's own height, which is 0.
            _alturaAcumulada += this.GroupFooter1.HeightF;
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Each entry row adds its fixed height of 38.
            _alturaAcumulada += this.Detail.HeightF;
        }

        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            // Fills the rest of the last page with "=====" lines, 28 units per line up to a limit
            // of 2300. The division truncates, so a tracked height of 1500 gives (2300-1500)/28 =
            // 28 lines. At 2300 or more, Lines is never set and the rich text keeps its designer
            // content.
            var linhasRestantes = ((2300 - (int)_alturaAcumulada) / 28);
            // Heights from 2273 to 2300 also give 0 here, since for example (2300-2273)/28 = 27/28
            // truncates to 0. The int cast truncates the height first, so 2272.9 counts as 2272
            // and gives 1 line.
            if (linhasRestantes > 0)
            {
                // The array is sized to the line count and the loop fills every slot. Right after
                // a page header reset, the count is at most (2300-645)/28 = 59.
                var linhas = new string[linhasRestantes];
                int tabSize = 0;
                for (int i = 0; i < linhasRestantes; i++)
                {
                    if (i > 43 && i < 86)
                    { 
                        if(i==44)
                        {
                            tabSize -= 3;
                        }
                        tabSize -= 3;
                        
                        linhas[i] = " ".Repeat(tabSize) + "=====";
                        
                        continue;
                    }


                    linhas[i] = " ".Repeat(tabSize) + "=====";
                    tabSize += 3;
                }
                // Replaces the rich text's designer RTF content with the generated lines.
                this.XrRichText1.Lines = linhas;
            }
        }

        private void GroupFooter1_AfterPrint(object sender, EventArgs e)
        {
            // Adds the footer's 55 again, on top of the 55 already counted by the group header. A
            // day with 3 entries therefore adds 55 + 3 × 38 + 55 = 224.
            _alturaAcumulada += this.GroupFooter1.HeightF;
        }

        private void ReportFooter_AfterPrint(object sender, EventArgs e)
        {
        }

        private void XrRichText1_SizeChanged(object sender, DevExpress.XtraReports.UI.ChangeEventArgs e)
        {

        }

        #region Code gerado pelo DevExpress
        /// <summary>
        /// Descarta os recursos a serem utilizados.
        /// </summary>
        /// <param name="disposing">True se os recursos devem ser descartados, false caso contrário.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so disposing it also releases the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Componentes Designer

        /// <summary>
        /// Componentes do Construtor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel XrLabel6;
        private DevExpress.XtraReports.UI.XRLabel XrLabel3;
        private DevExpress.XtraReports.UI.XRLabel txtCredito;
        private DevExpress.XtraReports.UI.XRLabel txtDebito;
        private DevExpress.XtraReports.UI.XRLabel txtTitulo;
        private DevExpress.XtraReports.UI.XRLabel txtCodigoReduzido;
        private DevExpress.XtraReports.UI.XRLabel txtCodigo;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel XrLabel5;
        private DevExpress.XtraReports.UI.XRLabel XrLabel17;
        private DevExpress.XtraReports.UI.XRLabel XrLabel16;
        private DevExpress.XtraReports.UI.XRLabel XrLabel12;
        private DevExpress.XtraReports.UI.XRLabel XrLabel11;
        private DevExpress.XtraReports.UI.XRLabel XrLabel10;
        private DevExpress.XtraReports.UI.XRLabel XrLabel4;
        private DevExpress.XtraReports.UI.XRLine XrLine2;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo lblPageInfo;
        private DevExpress.XtraReports.UI.XRLabel lblNomeEmpresa;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine XrLine3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRRichText XrRichText1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel20;
        private DevExpress.XtraReports.UI.XRLabel XrLabel19;
        private DevExpress.XtraReports.UI.XRLabel XrLabel18;
        private DevExpress.XtraReports.UI.XRLine XrLine5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel14;
        private DevExpress.XtraReports.UI.XRLabel XrLabel13;
        private DevExpress.XtraReports.UI.XRLabel XrLabel9;
        private DevExpress.XtraReports.UI.XRLabel XrLabel8;
        private DevExpress.XtraReports.UI.XRLabel XrLabel7;
        private DevExpress.XtraReports.UI.XRLine XrLine4;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        /// <summary>
        /// Both rules are in the report's FormattingRuleSheet and set Visible to false when their
        /// condition holds. They affect a cell only after ReportDiario_BeforePrint attaches them.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule fmtDebito;
        private DevExpress.XtraReports.UI.FormattingRule fmtCredito;
        private DevExpress.XtraReports.UI.XRPictureBox picLogotipo;
        /// <summary>
        /// Typed to LancamentoContabilDto and set as the report's DataSource. The field names in
        /// the data bindings and the Data group field resolve against it.
        /// </summary>
        private global::System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// This is the only public control, so outside code can change its text, which starts as
        /// "PERÍODO DE ".
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblData;

        /// <summary>
        /// Método obrigatório para o suporte do Construtor - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ReportDiario));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCredito = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDebito = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCodigoReduzido = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCodigo = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblData = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.XrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.XrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.XrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.fmtDebito = new DevExpress.XtraReports.UI.FormattingRule();
            this.fmtCredito = new DevExpress.XtraReports.UI.FormattingRule();
            this.bindingSource1 = new global::System.Windows.Forms.BindingSource(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.XrRichText1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel6,
            this.XrLabel3,
            this.txtCredito,
            this.txtDebito,
            this.txtTitulo,
            this.txtCodigoReduzido,
            this.txtCodigo});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 38F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // XrLabel6
            // 
            this.XrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Complemento")});
            this.XrLabel6.Dpi = 254F;
            this.XrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1292.932F, 0F);
            this.XrLabel6.Name = "XrLabel6";
            this.XrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel6.SizeF = new System.Drawing.SizeF(607.0682F, 38F);
            this.XrLabel6.StylePriority.UseFont = false;
            this.XrLabel6.Text = "XrLabel6";
            // 
            // XrLabel3
            // 
            this.XrLabel3.CanGrow = false;
            this.XrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data")});
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel3.SizeF = new System.Drawing.SizeF(98.00004F, 38F);
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.Text = "XrLabel3";
            this.XrLabel3.TextFormatString = "{0:dd/MM}";
            // 
            // txtCredito
            // 
            this.txtCredito.CanGrow = false;
            this.txtCredito.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorCredito", "{0:###,###,##0.00}")});
            this.txtCredito.Dpi = 254F;
            this.txtCredito.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtCredito.LocationFloat = new DevExpress.Utils.PointFloat(1048F, 0F);
            this.txtCredito.Name = "txtCredito";
            this.txtCredito.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCredito.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtCredito.StylePriority.UseFont = false;
            this.txtCredito.StylePriority.UseTextAlignment = false;
            this.txtCredito.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtDebito
            // 
            this.txtDebito.CanGrow = false;
            this.txtDebito.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorDebito", "{0:###,###,##0.00}")});
            this.txtDebito.Dpi = 254F;
            this.txtDebito.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtDebito.LocationFloat = new DevExpress.Utils.PointFloat(802F, 0F);
            this.txtDebito.Name = "txtDebito";
            this.txtDebito.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtDebito.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.txtDebito.StylePriority.UseFont = false;
            this.txtDebito.StylePriority.UseTextAlignment = false;
            this.txtDebito.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtTitulo
            // 
            this.txtTitulo.CanGrow = false;
            this.txtTitulo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TituloConta")});
            this.txtTitulo.Dpi = 254F;
            this.txtTitulo.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtTitulo.LocationFloat = new DevExpress.Utils.PointFloat(480.4674F, 0F);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTitulo.SizeF = new System.Drawing.SizeF(321.5326F, 38F);
            this.txtTitulo.StylePriority.UseFont = false;
            this.txtTitulo.Text = "txtTitulo";
            // 
            // txtCodigoReduzido
            // 
            this.txtCodigoReduzido.CanGrow = false;
            this.txtCodigoReduzido.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoReduzido")});
            this.txtCodigoReduzido.Dpi = 254F;
            this.txtCodigoReduzido.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtCodigoReduzido.LocationFloat = new DevExpress.Utils.PointFloat(364.4674F, 0F);
            this.txtCodigoReduzido.Name = "txtCodigoReduzido";
            this.txtCodigoReduzido.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCodigoReduzido.SizeF = new System.Drawing.SizeF(116F, 38F);
            this.txtCodigoReduzido.StylePriority.UseFont = false;
            this.txtCodigoReduzido.Text = "txtCodigoReduzido";
            // 
            // txtCodigo
            // 
            this.txtCodigo.CanGrow = false;
            this.txtCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CodigoConta")});
            this.txtCodigo.Dpi = 254F;
            this.txtCodigo.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.txtCodigo.LocationFloat = new DevExpress.Utils.PointFloat(98.00004F, 0F);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCodigo.SizeF = new System.Drawing.SizeF(266.4674F, 38F);
            this.txtCodigo.StylePriority.UseFont = false;
            this.txtCodigo.Text = "txtCodigo";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.picLogotipo,
            this.lblData,
            this.XrLabel5,
            this.XrLabel17,
            this.XrLabel16,
            this.XrLabel12,
            this.XrLabel11,
            this.XrLabel10,
            this.XrLabel4,
            this.XrLine2,
            this.XrLine1,
            this.XrLabel2,
            this.lblNomeEmpresa});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 285.5416F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.PageHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PageHeader_BeforePrint);
            // 
            // picLogotipo
            // 
            this.picLogotipo.Dpi = 254F;
            this.picLogotipo.LocationFloat = new DevExpress.Utils.PointFloat(1679.999F, 0F);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.SizeF = new System.Drawing.SizeF(220F, 220F);
            this.picLogotipo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblData
            // 
            this.lblData.CanGrow = false;
            this.lblData.Dpi = 254F;
            this.lblData.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblData.LocationFloat = new DevExpress.Utils.PointFloat(396.0277F, 53F);
            this.lblData.Name = "lblData";
            this.lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblData.SizeF = new System.Drawing.SizeF(1249.972F, 53F);
            this.lblData.StylePriority.UseFont = false;
            this.lblData.Text = "PERÍODO DE ";
            // 
            // XrLabel5
            // 
            this.XrLabel5.Dpi = 254F;
            this.XrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(3.865425E-05F, 241F);
            this.XrLabel5.Name = "XrLabel5";
            this.XrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel5.SizeF = new System.Drawing.SizeF(98F, 34F);
            this.XrLabel5.StylePriority.UseFont = false;
            this.XrLabel5.Text = "Dia";
            // 
            // XrLabel17
            // 
            this.XrLabel17.Dpi = 254F;
            this.XrLabel17.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1048F, 241F);
            this.XrLabel17.Name = "XrLabel17";
            this.XrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel17.SizeF = new System.Drawing.SizeF(242F, 34F);
            this.XrLabel17.StylePriority.UseFont = false;
            this.XrLabel17.StylePriority.UseTextAlignment = false;
            this.XrLabel17.Text = "Crédito";
            this.XrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel16
            // 
            this.XrLabel16.Dpi = 254F;
            this.XrLabel16.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(801.9999F, 241F);
            this.XrLabel16.Name = "XrLabel16";
            this.XrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel16.SizeF = new System.Drawing.SizeF(242.0001F, 34F);
            this.XrLabel16.StylePriority.UseFont = false;
            this.XrLabel16.StylePriority.UseTextAlignment = false;
            this.XrLabel16.Text = "Débito";
            this.XrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLabel12
            // 
            this.XrLabel12.Dpi = 254F;
            this.XrLabel12.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1292.932F, 241F);
            this.XrLabel12.Name = "XrLabel12";
            this.XrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel12.SizeF = new System.Drawing.SizeF(607.0682F, 34F);
            this.XrLabel12.StylePriority.UseFont = false;
            this.XrLabel12.StylePriority.UseTextAlignment = false;
            this.XrLabel12.Text = "Histórico";
            this.XrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel11
            // 
            this.XrLabel11.Dpi = 254F;
            this.XrLabel11.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(480.4674F, 241F);
            this.XrLabel11.Name = "XrLabel11";
            this.XrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel11.SizeF = new System.Drawing.SizeF(321.5325F, 34F);
            this.XrLabel11.StylePriority.UseFont = false;
            this.XrLabel11.Text = "Título da Conta";
            // 
            // XrLabel10
            // 
            this.XrLabel10.Dpi = 254F;
            this.XrLabel10.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(364.4674F, 241.5415F);
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel10.SizeF = new System.Drawing.SizeF(116F, 34F);
            this.XrLabel10.StylePriority.UseFont = false;
            this.XrLabel10.Text = "Red.";
            // 
            // XrLabel4
            // 
            this.XrLabel4.Dpi = 254F;
            this.XrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 9F);
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(98.00004F, 241F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel4.SizeF = new System.Drawing.SizeF(266.4674F, 34F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "Conta";
            // 
            // XrLine2
            // 
            this.XrLine2.Dpi = 254F;
            this.XrLine2.LineWidth = 2;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(3.865425E-05F, 275.5415F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(1900F, 10.00003F);
            // 
            // XrLine1
            // 
            this.XrLine1.Dpi = 254F;
            this.XrLine1.LineWidth = 2;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(3.865425E-05F, 230.5416F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(1900F, 10.00002F);
            // 
            // XrLabel2
            // 
            this.XrLabel2.CanGrow = false;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel2.SizeF = new System.Drawing.SizeF(396.0277F, 53F);
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.Text = "DIÁRIO GERAL";
            // 
            // XrLabel1
            // 
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1645.999F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(127F, 53F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Pág.:";
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.Dpi = 254F;
            this.lblPageInfo.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1772.999F, 0F);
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
            this.lblNomeEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNomeEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblNomeEmpresa.Name = "lblNomeEmpresa";
            this.lblNomeEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNomeEmpresa.SizeF = new System.Drawing.SizeF(1646F, 53F);
            this.lblNomeEmpresa.StylePriority.UseFont = false;
            this.lblNomeEmpresa.Text = "<< NOME DA EMPRESA >>";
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
            this.XrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.000033F);
            this.XrLine3.Name = "XrLine3";
            this.XrLine3.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrRichText1,
            this.XrLabel20,
            this.XrLabel19,
            this.XrLabel18,
            this.XrLine5});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 99.50562F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ReportFooter_BeforePrint);
            this.ReportFooter.AfterPrint += new System.EventHandler(this.ReportFooter_AfterPrint);
            // 
            // XrRichText1
            // 
            this.XrRichText1.Dpi = 254F;
            this.XrRichText1.Font = new DevExpress.Drawing.DXFont("Consolas", 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.XrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.00004F);
            this.XrRichText1.Name = "XrRichText1";
            this.XrRichText1.SerializableRtfString = resources.GetString("XrRichText1.SerializableRtfString");
            this.XrRichText1.SizeF = new System.Drawing.SizeF(1900F, 21F);
            this.XrRichText1.StylePriority.UseFont = false;
            this.XrRichText1.SizeChanged += new DevExpress.XtraReports.UI.ChangeEventHandler(this.XrRichText1_SizeChanged);
            // 
            // XrLabel20
            // 
            this.XrLabel20.CanGrow = false;
            this.XrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorCredito", "{0:###,###,##0.00}")});
            this.XrLabel20.Dpi = 254F;
            this.XrLabel20.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1048F, 31.00001F);
            this.XrLabel20.Name = "XrLabel20";
            this.XrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel20.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.XrLabel20.StylePriority.UseFont = false;
            this.XrLabel20.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:###,###,###,##0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.XrLabel20.Summary = xrSummary1;
            this.XrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel19
            // 
            this.XrLabel19.CanGrow = false;
            this.XrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorDebito", "{0:###,###,##0.00}")});
            this.XrLabel19.Dpi = 254F;
            this.XrLabel19.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(802.0001F, 31.00001F);
            this.XrLabel19.Name = "XrLabel19";
            this.XrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel19.SizeF = new System.Drawing.SizeF(241.9999F, 38F);
            this.XrLabel19.StylePriority.UseFont = false;
            this.XrLabel19.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:###,###,###,##0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.XrLabel19.Summary = xrSummary2;
            this.XrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel18
            // 
            this.XrLabel18.Dpi = 254F;
            this.XrLabel18.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 31.00001F);
            this.XrLabel18.Name = "XrLabel18";
            this.XrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel18.SizeF = new System.Drawing.SizeF(401.0001F, 38F);
            this.XrLabel18.StylePriority.UseFont = false;
            this.XrLabel18.Text = "---> Total do período";
            // 
            // XrLine5
            // 
            this.XrLine5.Dpi = 254F;
            this.XrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.XrLine5.Name = "XrLine5";
            this.XrLine5.SizeF = new System.Drawing.SizeF(1900F, 10F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Data", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel14,
            this.XrLabel13,
            this.XrLabel9,
            this.XrLabel8,
            this.XrLabel7,
            this.XrLine4});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.HeightF = 55F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.AfterPrint += new System.EventHandler(this.GroupFooter1_AfterPrint);
            // 
            // XrLabel14
            // 
            this.XrLabel14.CanGrow = false;
            this.XrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorCredito", "{0:###,###,##0.00}")});
            this.XrLabel14.Dpi = 254F;
            this.XrLabel14.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1048F, 5.000004F);
            this.XrLabel14.Name = "XrLabel14";
            this.XrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel14.SizeF = new System.Drawing.SizeF(242F, 38F);
            this.XrLabel14.StylePriority.UseFont = false;
            this.XrLabel14.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:###,###,###,##0.00}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.XrLabel14.Summary = xrSummary3;
            this.XrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel13
            // 
            this.XrLabel13.CanGrow = false;
            this.XrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorDebito", "{0:###,###,##0.00}")});
            this.XrLabel13.Dpi = 254F;
            this.XrLabel13.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(801.9999F, 5.000004F);
            this.XrLabel13.Name = "XrLabel13";
            this.XrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel13.SizeF = new System.Drawing.SizeF(242.0001F, 38F);
            this.XrLabel13.StylePriority.UseFont = false;
            this.XrLabel13.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:###,###,###,##0.00}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.XrLabel13.Summary = xrSummary4;
            this.XrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XrLabel9
            // 
            this.XrLabel9.Dpi = 254F;
            this.XrLabel9.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(490.6609F, 5.000004F);
            this.XrLabel9.Name = "XrLabel9";
            this.XrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel9.SizeF = new System.Drawing.SizeF(44F, 38F);
            this.XrLabel9.StylePriority.UseFont = false;
            this.XrLabel9.Text = ")";
            // 
            // XrLabel8
            // 
            this.XrLabel8.CanGrow = false;
            this.XrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data", "{0:dd/MM/yyyy}")});
            this.XrLabel8.Dpi = 254F;
            this.XrLabel8.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(348.6609F, 5.000004F);
            this.XrLabel8.Name = "XrLabel8";
            this.XrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel8.SizeF = new System.Drawing.SizeF(142F, 38F);
            this.XrLabel8.StylePriority.UseFont = false;
            this.XrLabel8.Text = "XrLabel3";
            // 
            // XrLabel7
            // 
            this.XrLabel7.Dpi = 254F;
            this.XrLabel7.Font = new DevExpress.Drawing.DXFont("Consolas", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000004F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel7.SizeF = new System.Drawing.SizeF(348.6609F, 38F);
            this.XrLabel7.StylePriority.UseFont = false;
            this.XrLabel7.Text = "---> Total do Dia (";
            // 
            // XrLine4
            // 
            this.XrLine4.Dpi = 254F;
            this.XrLine4.LocationFloat = new DevExpress.Utils.PointFloat(1313.197F, 15.00001F);
            this.XrLine4.Name = "XrLine4";
            this.XrLine4.SizeF = new System.Drawing.SizeF(586.8025F, 11F);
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
            // fmtDebito
            // 
            this.fmtDebito.Condition = "[Debito] = 0";
            this.fmtDebito.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.fmtDebito.Name = "fmtDebito";
            // 
            // fmtCredito
            // 
            this.fmtCredito.Condition = "[Credito] = 0";
            this.fmtCredito.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.fmtCredito.Name = "fmtCredito";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Contabilidade.Dto.LancamentoContabilDto);
            // 
            // ReportDiario
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.TopMarginBand1,
            this.BottomMarginBand1});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1});
            this.DataSource = this.bindingSource1;
            this.DesignerOptions.ShowExportWarnings = false;
            this.Dpi = 254F;
            this.DrawGrid = false;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.fmtDebito,
            this.fmtCredito});
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 180F, 180F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPreviewMarginLines = false;
            this.SnapGridSize = 25F;
            this.Version = "22.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ReportDiario_BeforePrint);
            ((global::System.ComponentModel.ISupportInitialize)(this.XrRichText1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
