/*
 * Prints membership cards, one per Matricula row from the binding source, two per row across then
 * down on A4 paper in tenths of a millimetre. Most labels read fields through expression bindings,
 * while Detail_BeforePrint sets the validity date and reformats the mobile number for each row
 * before its card is drawn.
 */
namespace ELLEVIO.UI.Associacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Drawing;
    using DevExpress.Drawing.Printing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Shape;
    using DevExpress.XtraReports.UI;
    using ELLEVIO.Model.Associacao;

    public class ReportCarteirinha : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRShape xrShape2;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBox1;
        private XRShape xrShape5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRLabel lblDiretoria;
        private XRLabel lblValidade;
        private XRLabel xrLabel3;
        private BindingSource bindingSource1;
        private XRLabel xrLabel30;
        private XRLabel xrLabel29;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLabel xrLabel26;
        private XRLabel xrLabel25;
        private XRLabel xrLabel6;
        private XRLabel xrLabel2;

        public ReportCarteirinha()
        {
            InitializeComponent();
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Rows that are not a Matricula are left as bound, with no formatting or date set.
            if (this.GetCurrentRow() is Matricula matricula)
            {
                matricula.Pessoa.TelefoneCelular = matricula.Pessoa.TelefoneCelular.FormatarTelefone();
                // Validity is the last day of the row's exercise year, e.g. ExercicioId 2024 gives
                // 31/12/2024.
                this.lblValidade.Text = string.Format("31/12/{0}", matricula.ExercicioId);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns bindingSource1, so disposing it releases that binding source too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each card is a 900 by 600 bordered rectangle inside a 610-high detail band, which leaves
        /// a gap between rows of cards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ShapeRectangle shapeRectangle1 = new ShapeRectangle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportCarteirinha));
            ShapeRectangle shapeRectangle2 = new ShapeRectangle();
            this.Detail = new DetailBand();
            this.xrLabel6 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel27 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lblValidade = new XRLabel();
            this.lblDiretoria = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrShape5 = new XRShape();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrLabel1 = new XRLabel();
            this.xrShape2 = new XRShape();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.bindingSource1 = new BindingSource(this.components);
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel6,
            this.xrLabel2,
            this.xrLabel30,
            this.xrLabel29,
            this.xrLabel28,
            this.xrLabel27,
            this.xrLabel26,
            this.xrLabel25,
            this.xrLabel3,
            this.lblValidade,
            this.lblDiretoria,
            this.xrLabel22,
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel19,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel5,
            this.xrLabel4,
            this.xrShape5,
            this.xrPictureBox1,
            this.xrLabel1,
            this.xrShape2});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 610F;
            this.Detail.MultiColumn.ColumnCount = 2;
            this.Detail.MultiColumn.Layout = ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Curso].[Nome]")});
            this.xrLabel6.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel6.LocationFloat = new PointFloat(289.1755F, 342F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new SizeF(557.8298F, 26F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderDashStyle = BorderDashStyle.Dash;
            this.xrLabel2.Borders = BorderSide.Bottom;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel2.LocationFloat = new PointFloat(289.1754F, 316F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new SizeF(227.9827F, 26F);
            this.xrLabel2.StylePriority.UseBorderDashStyle = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Curso";
            this.xrLabel2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel30
            // 
            this.xrLabel30.CanGrow = false;
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[MatriculaId]")});
            this.xrLabel30.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel30.LocationFloat = new PointFloat(599.8405F, 456F);
            this.xrLabel30.Multiline = true;
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new SizeF(247.1649F, 26F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.TextFormatString = "{0:000000}";
            // 
            // xrLabel29
            // 
            this.xrLabel29.CanGrow = false;
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Pessoa].[TelefoneCelular]")});
            this.xrLabel29.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel29.LocationFloat = new PointFloat(289.1754F, 456F);
            this.xrLabel29.Multiline = true;
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new SizeF(227.9826F, 26F);
            this.xrLabel29.StylePriority.UseFont = false;
            // 
            // xrLabel28
            // 
            this.xrLabel28.CanGrow = false;
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Pessoa].[Rg]")});
            this.xrLabel28.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel28.LocationFloat = new PointFloat(599.8405F, 400F);
            this.xrLabel28.Multiline = true;
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new SizeF(247.165F, 26.00003F);
            this.xrLabel28.StylePriority.UseFont = false;
            // 
            // xrLabel27
            // 
            this.xrLabel27.CanGrow = false;
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Pessoa].[DataNascimento]")});
            this.xrLabel27.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel27.LocationFloat = new PointFloat(289.1755F, 400F);
            this.xrLabel27.Multiline = true;
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new SizeF(227.9826F, 26F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLabel26
            // 
            this.xrLabel26.CanGrow = false;
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Instituicao].[Nome]")});
            this.xrLabel26.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel26.LocationFloat = new PointFloat(289.1754F, 286F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new SizeF(557.8298F, 26F);
            this.xrLabel26.StylePriority.UseFont = false;
            // 
            // xrLabel25
            // 
            this.xrLabel25.CanGrow = false;
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Pessoa].[RazaoSocial]")});
            this.xrLabel25.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel25.LocationFloat = new PointFloat(289.1752F, 189F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new SizeF(557.8298F, 66.3576F);
            this.xrLabel25.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel3.LocationFloat = new PointFloat(46.64072F, 539.0713F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new SizeF(97.45483F, 29.31592F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Validade:";
            // 
            // lblValidade
            // 
            this.lblValidade.BorderDashStyle = BorderDashStyle.Dash;
            this.lblValidade.Borders = BorderSide.Bottom;
            this.lblValidade.Dpi = 254F;
            this.lblValidade.Font = new DXFont("Times New Roman", 6F);
            this.lblValidade.LocationFloat = new PointFloat(144.0955F, 539.0713F);
            this.lblValidade.Multiline = true;
            this.lblValidade.Name = "lblValidade";
            this.lblValidade.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblValidade.SizeF = new SizeF(109.349F, 29.31592F);
            this.lblValidade.StylePriority.UseBorderDashStyle = false;
            this.lblValidade.StylePriority.UseBorders = false;
            this.lblValidade.StylePriority.UseFont = false;
            // 
            // lblDiretoria
            // 
            this.lblDiretoria.BorderDashStyle = BorderDashStyle.Dash;
            this.lblDiretoria.Borders = BorderSide.Bottom;
            this.lblDiretoria.Dpi = 254F;
            this.lblDiretoria.Font = new DXFont("Times New Roman", 6F);
            this.lblDiretoria.LocationFloat = new PointFloat(361.9358F, 539.0713F);
            this.lblDiretoria.Multiline = true;
            this.lblDiretoria.Name = "lblDiretoria";
            this.lblDiretoria.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDiretoria.SizeF = new SizeF(507.9879F, 29.31592F);
            this.lblDiretoria.StylePriority.UseBorderDashStyle = false;
            this.lblDiretoria.StylePriority.UseBorders = false;
            this.lblDiretoria.StylePriority.UseFont = false;
            // 
            // xrLabel22
            // 
            this.xrLabel22.BorderDashStyle = BorderDashStyle.Dash;
            this.xrLabel22.Borders = BorderSide.Bottom;
            this.xrLabel22.CanGrow = false;
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel22.LocationFloat = new PointFloat(599.8405F, 430F);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new SizeF(247.1646F, 26.00003F);
            this.xrLabel22.StylePriority.UseBorderDashStyle = false;
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Código Mat.";
            this.xrLabel22.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.BorderDashStyle = BorderDashStyle.Dash;
            this.xrLabel21.Borders = BorderSide.Bottom;
            this.xrLabel21.CanGrow = false;
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel21.LocationFloat = new PointFloat(599.8408F, 374F);
            this.xrLabel21.Multiline = true;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new SizeF(247.1646F, 26F);
            this.xrLabel21.StylePriority.UseBorderDashStyle = false;
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "RG";
            this.xrLabel21.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.BorderDashStyle = BorderDashStyle.Dash;
            this.xrLabel20.Borders = BorderSide.Bottom;
            this.xrLabel20.CanGrow = false;
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel20.LocationFloat = new PointFloat(289.1754F, 430F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new SizeF(227.9827F, 26F);
            this.xrLabel20.StylePriority.UseBorderDashStyle = false;
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Celular";
            this.xrLabel20.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.BorderDashStyle = BorderDashStyle.Dash;
            this.xrLabel19.Borders = BorderSide.Bottom;
            this.xrLabel19.CanGrow = false;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel19.LocationFloat = new PointFloat(289.1754F, 374.0001F);
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new SizeF(227.9827F, 26F);
            this.xrLabel19.StylePriority.UseBorderDashStyle = false;
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Data de Nasc.";
            this.xrLabel19.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.BorderDashStyle = BorderDashStyle.Dash;
            this.xrLabel18.Borders = BorderSide.Bottom;
            this.xrLabel18.CanGrow = false;
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel18.LocationFloat = new PointFloat(289.1752F, 260F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new SizeF(227.9827F, 26F);
            this.xrLabel18.StylePriority.UseBorderDashStyle = false;
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Instituição de Ensino";
            this.xrLabel18.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.BorderDashStyle = BorderDashStyle.Dash;
            this.xrLabel17.Borders = BorderSide.Bottom;
            this.xrLabel17.CanGrow = false;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel17.LocationFloat = new PointFloat(289.1754F, 163F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new SizeF(97.45486F, 26F);
            this.xrLabel17.StylePriority.UseBorderDashStyle = false;
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "Nome";
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = Color.White;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel5.LocationFloat = new PointFloat(463.8004F, 503.9133F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new SizeF(229.7466F, 27.99295F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Apresentar ao fiscal";
            this.xrLabel5.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel4.LocationFloat = new PointFloat(264.4809F, 539.0713F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new SizeF(97.45483F, 29.31592F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Diretoria:";
            // 
            // xrShape5
            // 
            this.xrShape5.BorderWidth = 1F;
            this.xrShape5.Dpi = 254F;
            this.xrShape5.LocationFloat = new PointFloat(275.9236F, 150F);
            this.xrShape5.Name = "xrShape5";
            this.xrShape5.Shape = shapeRectangle1;
            this.xrShape5.SizeF = new SizeF(594.0001F, 353.9133F);
            this.xrShape5.StylePriority.UseBorderWidth = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.Image = ((Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new PointFloat(24.81249F, 30.57291F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(399.5208F, 112.2187F);
            this.xrPictureBox1.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new DXFont("Times New Roman", 6F);
            this.xrLabel1.LocationFloat = new PointFloat(424.3333F, 30.57291F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new SizeF(445.5903F, 112.2187F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Entidade Exemplo - CNPJ: 00.000.000/0000-00\r\nRua Exemplo, 100 - Centro - Cidade Exemplo-XX";
            // 
            // xrShape2
            // 
            this.xrShape2.BorderWidth = 1F;
            this.xrShape2.Dpi = 254F;
            this.xrShape2.LineWidth = 5;
            this.xrShape2.LocationFloat = new PointFloat(0F, 0F);
            this.xrShape2.Name = "xrShape2";
            this.xrShape2.Shape = shapeRectangle2;
            this.xrShape2.SizeF = new SizeF(900F, 600F);
            this.xrShape2.StylePriority.UseBorderWidth = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 75F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 75F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Matricula);
            // 
            // ReportCarteirinha
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.ComponentStorage.AddRange(new IComponent[] {
            this.bindingSource1});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.DrawGrid = false;
            this.Margins = new DXMargins(120F, 148F, 75F, 75F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DXPaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "18.1";
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
