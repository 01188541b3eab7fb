using DevExpress.XtraReports.UI;
using ELLEVIO.Model;
using System.Drawing;
using System.ComponentModel;

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports
{
    public partial class ReportPatrimonioFichaImovelBrancoFolha2 : DevExpress.XtraReports.UI.XtraReport
    {
        #region InitializeComponent

        /// <summary>
        /// Creates every control first, then continues setup through Part2, Part3 and Part4, in
        /// that order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DetailBand();
            xrTable6 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell9 = new XRTableCell();
            lblTipoDocumentoRequerimento = new XRLabel();
            xrLabel69 = new XRLabel();
            lblTipoDocumentoTituloDefinitivo = new XRLabel();
            xrLabel71 = new XRLabel();
            lblTipoDocumentoTituloPrecario = new XRLabel();
            xrLabel73 = new XRLabel();
            lblTipoDocumentoUsocapiao = new XRLabel();
            xrLabel75 = new XRLabel();
            lblTipoDocumentoOutros = new XRLabel();
            xrLabel77 = new XRLabel();
            lblTipoDocumentoPosse = new XRLabel();
            xrLabel59 = new XRLabel();
            lblTipoDocumentoProcuracaoParticular = new XRLabel();
            xrLabel61 = new XRLabel();
            lblTipoDocumentoProcuracaoPublica = new XRLabel();
            xrLabel63 = new XRLabel();
            lblTipoDocumentoPromessaCompraVenda = new XRLabel();
            xrLabel65 = new XRLabel();
            lblTipoDocumentoRecibo = new XRLabel();
            xrLabel67 = new XRLabel();
            lblTipoDocumentoEscrituraRegistrada = new XRLabel();
            lbl105 = new XRLabel();
            lblTipoDocumentoEscrituraPublicaSemRegistro = new XRLabel();
            lbl106 = new XRLabel();
            lblTipoDocumentoInvasao = new XRLabel();
            lbl107 = new XRLabel();
            lblTipoDocumentoNenhumDocumento = new XRLabel();
            lbl108 = new XRLabel();
            lblTipoDocumentoPermissaoDeUso = new XRLabel();
            xrLabel57 = new XRLabel();
            lbl103 = new XRLabel();
            lblTipoDocumentoEscrituraParticular = new XRLabel();
            lbl102 = new XRLabel();
            lblTipoDocumentoDoacaoPublica = new XRLabel();
            lbl101 = new XRLabel();
            lblTipoDocumentoDeclaracaoPosse = new XRLabel();
            lblTipoDocumentoCessaoDeDireito = new XRLabel();
            label1 = new XRLabel();
            label100 = new XRLabel();
            lblTipoDocumentoComodato = new XRLabel();
            xrLabel96 = new XRLabel();
            lblPossuiAtoDeclaratorio = new XRLabel();
            xrLabel98 = new XRLabel();
            xrLabel12 = new XRLabel();
            picLogotipo = new XRPictureBox();
            lblNomeEmpresa = new XRLabel();
            xrLabel30 = new XRLabel();
            xrLabel31 = new XRLabel();
            xrTable5 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell8 = new XRTableCell();
            xrLine3 = new XRLine();
            xrLine2 = new XRLine();
            xrLine1 = new XRLine();
            xrTable4 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            lblTipoOcupacaoResidencia = new XRLabel();
            xrLabel138 = new XRLabel();
            lblTipoOcupacaoReunioes = new XRLabel();
            xrLabel140 = new XRLabel();
            lblTipoOcupacaoSalao = new XRLabel();
            xrLabel142 = new XRLabel();
            lblTipoOcupacaoOutros = new XRLabel();
            xrLabel144 = new XRLabel();
            lblTipoOcupacaoEscritorio = new XRLabel();
            xrLabel128 = new XRLabel();
            lblTipoOcupacaoGaragem = new XRLabel();
            xrLabel130 = new XRLabel();
            lblTipoOcupacaoInvadidoPorTerceiros = new XRLabel();
            xrLabel132 = new XRLabel();
            lblTipoOcupacaoLazer = new XRLabel();
            xrLabel134 = new XRLabel();
            lblTipoOcupacaoQuitado = new XRLabel();
            xrLabel136 = new XRLabel();
            lblTipoOcupacaoAluguelTerceiros = new XRLabel();
            xrLabel118 = new XRLabel();
            lblTipoOcupacaoCasaRecuperacao = new XRLabel();
            xrLabel120 = new XRLabel();
            lblTipoOcupacaoComodato = new XRLabel();
            xrLabel122 = new XRLabel();
            lblTipoOcupacaoCultos = new XRLabel();
            xrLabel124 = new XRLabel();
            lblTipoOcupacaoEmprestadoTerceiros = new XRLabel();
            xrLabel126 = new XRLabel();
            lblAverbadoSim = new XRLabel();
            xrLabel114 = new XRLabel();
            lblAverbadoNao = new XRLabel();
            xrLabel116 = new XRLabel();
            xrLabel110 = new XRLabel();
            xrLabel109 = new XRLabel();
            lblSituacaoOutros = new XRLabel();
            xrLabel112 = new XRLabel();
            lblSituacaoQuitado = new XRLabel();
            xrLabel106 = new XRLabel();
            lblSituacaoPenhorado = new XRLabel();
            xrLabel108 = new XRLabel();
            lblSituacaoEmPagamento = new XRLabel();
            xrLabel42 = new XRLabel();
            lblSituacaoHipotecado = new XRLabel();
            xrLabel104 = new XRLabel();
            xrLabel40 = new XRLabel();
            lblSituacaoAlienado = new XRLabel();
            xrLabel2 = new XRLabel();
            lblSituacaoDemandaJudicial = new XRLabel();
            xrLabel4 = new XRLabel();
            xrTable3 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            xrLabel9 = new XRLabel();
            xrTableCell7 = new XRTableCell();
            xrLabel10 = new XRLabel();
            xrTableCell10 = new XRTableCell();
            xrLabel13 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell3 = new XRTableCell();
            xrLabel18 = new XRLabel();
            xrTableCell4 = new XRTableCell();
            xrLabel19 = new XRLabel();
            xrTableCell13 = new XRTableCell();
            xrLabel78 = new XRLabel();
            xrTableCell27 = new XRTableCell();
            xrLabel79 = new XRLabel();
            xrTableRow7 = new XRTableRow();
            xrTableCell16 = new XRTableCell();
            xrLabel21 = new XRLabel();
            xrTableCell14 = new XRTableCell();
            xrLabel86 = new XRLabel();
            lblTituloEmissorMunicipio = new XRLabel();
            xrLabel84 = new XRLabel();
            lblTituloEmissorEstado = new XRLabel();
            xrLabel82 = new XRLabel();
            lblTituloEmissorUniao = new XRLabel();
            xrLabel81 = new XRLabel();
            xrTableRow8 = new XRTableRow();
            xrTableCell17 = new XRTableCell();
            lblContaAguaSim = new XRLabel();
            xrLabel24 = new XRLabel();
            lblContaAguaNao = new XRLabel();
            xrLabel33 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrTableCell29 = new XRTableCell();
            lblContaEnergiaSim = new XRLabel();
            xrLabel91 = new XRLabel();
            lblContaEnergiaNao = new XRLabel();
            xrLabel95 = new XRLabel();
            xrLabel34 = new XRLabel();
            xrTableRow9 = new XRTableRow();
            xrTableCell20 = new XRTableCell();
            lblImovelEmNomeTerceirosSim = new XRLabel();
            xrLabel100 = new XRLabel();
            lblImovelEmNomeTerceirosNao = new XRLabel();
            xrLabel102 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrTableCell21 = new XRTableCell();
            xrLabel26 = new XRLabel();
            xrTableCell30 = new XRTableCell();
            xrLabel103 = new XRLabel();
            xrTableRow10 = new XRTableRow();
            xrTableCell22 = new XRTableCell();
            xrLabel27 = new XRLabel();
            xrTableCell23 = new XRTableCell();
            xrLabel28 = new XRLabel();
            xrTableCell24 = new XRTableCell();
            xrLabel29 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel80 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            lblIsentoIPTUSim = new XRLabel();
            xrLabel152 = new XRLabel();
            lblIsentoIPTUNao = new XRLabel();
            xrLabel154 = new XRLabel();
            lblNotificacaoIPTUSim = new XRLabel();
            xrLabel148 = new XRLabel();
            lblNotificacaoIPTUNao = new XRLabel();
            xrLabel150 = new XRLabel();
            xrLabel146 = new XRLabel();
            xrLabel145 = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTable6, xrLabel12, picLogotipo, lblNomeEmpresa, xrLabel30, xrLabel31, xrTable5, xrTable4, xrTable3, xrLabel5, xrLabel7, xrTable1, xrLabel11, xrLabel16, xrLabel80, xrLabel17, xrTable2 });
            Detail.HeightF = 932.4999F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += new BeforePrintEventHandler(Detail_BeforePrint);
            // 
            // xrTable6
            // 
            xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(25.62472F, 120.4356F);
            xrTable6.Name = "xrTable6";
            xrTable6.Rows.AddRange(new XRTableRow[] { xrTableRow5 });
            xrTable6.SizeF = new System.Drawing.SizeF(723.4759F, 138.7153F);
            xrTable6.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell9 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 3.6990743001302087D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell9.Controls.AddRange(new XRControl[] { lblTipoDocumentoRequerimento, xrLabel69, lblTipoDocumentoTituloDefinitivo, xrLabel71, lblTipoDocumentoTituloPrecario, xrLabel73, lblTipoDocumentoUsocapiao, xrLabel75, lblTipoDocumentoOutros, xrLabel77, lblTipoDocumentoPosse, xrLabel59, lblTipoDocumentoProcuracaoParticular, xrLabel61, lblTipoDocumentoProcuracaoPublica, xrLabel63, lblTipoDocumentoPromessaCompraVenda, xrLabel65, lblTipoDocumentoRecibo, xrLabel67, lblTipoDocumentoEscrituraRegistrada, lbl105, lblTipoDocumentoEscrituraPublicaSemRegistro, lbl106, lblTipoDocumentoInvasao, lbl107, lblTipoDocumentoNenhumDocumento, lbl108, lblTipoDocumentoPermissaoDeUso, xrLabel57, lbl103, lblTipoDocumentoEscrituraParticular, lbl102, lblTipoDocumentoDoacaoPublica, lbl101, lblTipoDocumentoDeclaracaoPosse, lblTipoDocumentoCessaoDeDireito, label1, label100, lblTipoDocumentoComodato, xrLabel96, lblPossuiAtoDeclaratorio, xrLabel98 });
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.Weight = 1.6849181598955851D;
            // 
            // lblTipoDocumentoRequerimento
            // 
            lblTipoDocumentoRequerimento.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoRequerimento.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoRequerimento.LocationFloat = new DevExpress.Utils.PointFloat(596.6646F, 32.99997F);
            lblTipoDocumentoRequerimento.Name = "lblTipoDocumentoRequerimento";
            lblTipoDocumentoRequerimento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoRequerimento.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoRequerimento.StylePriority.UseBorders = false;
            lblTipoDocumentoRequerimento.StylePriority.UseFont = false;
            lblTipoDocumentoRequerimento.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoRequerimento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel69
            // 
            xrLabel69.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel69.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 32.99997F);
            xrLabel69.Name = "xrLabel69";
            xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel69.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            xrLabel69.StylePriority.UseBorders = false;
            xrLabel69.StylePriority.UseFont = false;
            xrLabel69.StylePriority.UseTextAlignment = false;
            xrLabel69.Text = "Requerimento";
            xrLabel69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoTituloDefinitivo
            // 
            lblTipoDocumentoTituloDefinitivo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoTituloDefinitivo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoTituloDefinitivo.LocationFloat = new DevExpress.Utils.PointFloat(596.6644F, 53F);
            lblTipoDocumentoTituloDefinitivo.Name = "lblTipoDocumentoTituloDefinitivo";
            lblTipoDocumentoTituloDefinitivo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoTituloDefinitivo.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoTituloDefinitivo.StylePriority.UseBorders = false;
            lblTipoDocumentoTituloDefinitivo.StylePriority.UseFont = false;
            lblTipoDocumentoTituloDefinitivo.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoTituloDefinitivo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel71
            // 
            xrLabel71.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel71.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 53F);
            xrLabel71.Name = "xrLabel71";
            xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel71.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel71.StylePriority.UseBorders = false;
            xrLabel71.StylePriority.UseFont = false;
            xrLabel71.StylePriority.UseTextAlignment = false;
            xrLabel71.Text = "Título definitivo";
            xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoTituloPrecario
            // 
            lblTipoDocumentoTituloPrecario.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoTituloPrecario.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoTituloPrecario.LocationFloat = new DevExpress.Utils.PointFloat(596.6646F, 73F);
            lblTipoDocumentoTituloPrecario.Name = "lblTipoDocumentoTituloPrecario";
            lblTipoDocumentoTituloPrecario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoTituloPrecario.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoTituloPrecario.StylePriority.UseBorders = false;
            lblTipoDocumentoTituloPrecario.StylePriority.UseFont = false;
            lblTipoDocumentoTituloPrecario.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoTituloPrecario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel73
            // 
            xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel73.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 73F);
            xrLabel73.Name = "xrLabel73";
            xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel73.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel73.StylePriority.UseBorders = false;
            xrLabel73.StylePriority.UseFont = false;
            xrLabel73.StylePriority.UseTextAlignment = false;
            xrLabel73.Text = "Título precário";
            xrLabel73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoUsocapiao
            // 
            lblTipoDocumentoUsocapiao.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoUsocapiao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoUsocapiao.LocationFloat = new DevExpress.Utils.PointFloat(596.6646F, 93F);
            lblTipoDocumentoUsocapiao.Name = "lblTipoDocumentoUsocapiao";
            lblTipoDocumentoUsocapiao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoUsocapiao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoUsocapiao.StylePriority.UseBorders = false;
            lblTipoDocumentoUsocapiao.StylePriority.UseFont = false;
            lblTipoDocumentoUsocapiao.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoUsocapiao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel75
            // 
            xrLabel75.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel75.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 93F);
            xrLabel75.Name = "xrLabel75";
            xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel75.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel75.StylePriority.UseBorders = false;
            xrLabel75.StylePriority.UseFont = false;
            xrLabel75.StylePriority.UseTextAlignment = false;
            xrLabel75.Text = "Usucapião";
            xrLabel75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoOutros
            // 
            lblTipoDocumentoOutros.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoOutros.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoOutros.LocationFloat = new DevExpress.Utils.PointFloat(596.6646F, 113F);
            lblTipoDocumentoOutros.Name = "lblTipoDocumentoOutros";
            lblTipoDocumentoOutros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoOutros.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoOutros.StylePriority.UseBorders = false;
            lblTipoDocumentoOutros.StylePriority.UseFont = false;
            lblTipoDocumentoOutros.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoOutros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel77
            // 
            xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel77.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 113F);
            xrLabel77.Name = "xrLabel77";
            xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel77.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel77.StylePriority.UseBorders = false;
            xrLabel77.StylePriority.UseFont = false;
            xrLabel77.StylePriority.UseTextAlignment = false;
            xrLabel77.Text = "Outros";
            xrLabel77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoPosse
            // 
            lblTipoDocumentoPosse.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoPosse.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoPosse.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 32.99997F);
            lblTipoDocumentoPosse.Name = "lblTipoDocumentoPosse";
            lblTipoDocumentoPosse.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoPosse.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoPosse.StylePriority.UseBorders = false;
            lblTipoDocumentoPosse.StylePriority.UseFont = false;
            lblTipoDocumentoPosse.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoPosse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel59
            // 
            xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel59.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 32.99997F);
            xrLabel59.Name = "xrLabel59";
            xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel59.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            xrLabel59.StylePriority.UseBorders = false;
            xrLabel59.StylePriority.UseFont = false;
            xrLabel59.StylePriority.UseTextAlignment = false;
            xrLabel59.Text = "Posse";
            xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoProcuracaoParticular
            // 
            lblTipoDocumentoProcuracaoParticular.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoProcuracaoParticular.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoProcuracaoParticular.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 53F);
            lblTipoDocumentoProcuracaoParticular.Name = "lblTipoDocumentoProcuracaoParticular";
            lblTipoDocumentoProcuracaoParticular.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoProcuracaoParticular.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoProcuracaoParticular.StylePriority.UseBorders = false;
            lblTipoDocumentoProcuracaoParticular.StylePriority.UseFont = false;
            lblTipoDocumentoProcuracaoParticular.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoProcuracaoParticular.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel61
            // 
            xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel61.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 53F);
            xrLabel61.Name = "xrLabel61";
            xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel61.SizeF = new System.Drawing.SizeF(137.6599F, 15F);
            xrLabel61.StylePriority.UseBorders = false;
            xrLabel61.StylePriority.UseFont = false;
            xrLabel61.StylePriority.UseTextAlignment = false;
            xrLabel61.Text = "Procuração particular";
            xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoProcuracaoPublica
            // 
            lblTipoDocumentoProcuracaoPublica.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoProcuracaoPublica.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoProcuracaoPublica.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 73F);
            lblTipoDocumentoProcuracaoPublica.Name = "lblTipoDocumentoProcuracaoPublica";
            lblTipoDocumentoProcuracaoPublica.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoProcuracaoPublica.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoProcuracaoPublica.StylePriority.UseBorders = false;
            lblTipoDocumentoProcuracaoPublica.StylePriority.UseFont = false;
            lblTipoDocumentoProcuracaoPublica.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoProcuracaoPublica.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel63
            // 
            xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel63.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 73F);
            xrLabel63.Name = "xrLabel63";
            xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel63.SizeF = new System.Drawing.SizeF(137.6599F, 15.00002F);
            xrLabel63.StylePriority.UseBorders = false;
            xrLabel63.StylePriority.UseFont = false;
            xrLabel63.StylePriority.UseTextAlignment = false;
            xrLabel63.Text = "Procuração pública";
            xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoPromessaCompraVenda
            // 
            lblTipoDocumentoPromessaCompraVenda.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoPromessaCompraVenda.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoPromessaCompraVenda.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 93F);
            lblTipoDocumentoPromessaCompraVenda.Name = "lblTipoDocumentoPromessaCompraVenda";
            lblTipoDocumentoPromessaCompraVenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoPromessaCompraVenda.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoPromessaCompraVenda.StylePriority.UseBorders = false;
            lblTipoDocumentoPromessaCompraVenda.StylePriority.UseFont = false;
            lblTipoDocumentoPromessaCompraVenda.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoPromessaCompraVenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel65
            // 
            xrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel65.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 93F);
            xrLabel65.Name = "xrLabel65";
            xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel65.SizeF = new System.Drawing.SizeF(149.4654F, 15F);
            xrLabel65.StylePriority.UseBorders = false;
            xrLabel65.StylePriority.UseFont = false;
            xrLabel65.StylePriority.UseTextAlignment = false;
            xrLabel65.Text = "Promessa de compra e venda";
            xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoRecibo
            // 
            lblTipoDocumentoRecibo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoRecibo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoRecibo.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 113F);
            lblTipoDocumentoRecibo.Name = "lblTipoDocumentoRecibo";
            lblTipoDocumentoRecibo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoRecibo.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoRecibo.StylePriority.UseBorders = false;
            lblTipoDocumentoRecibo.StylePriority.UseFont = false;
            lblTipoDocumentoRecibo.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoRecibo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel67
            // 
            xrLabel67.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel67.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 113F);
            xrLabel67.Name = "xrLabel67";
            xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel67.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel67.StylePriority.UseBorders = false;
            xrLabel67.StylePriority.UseFont = false;
            xrLabel67.StylePriority.UseTextAlignment = false;
            xrLabel67.Text = "Recibo";
            xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoEscrituraRegistrada
            // 
            lblTipoDocumentoEscrituraRegistrada.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoEscrituraRegistrada.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoEscrituraRegistrada.LocationFloat = new DevExpress.Utils.PointFloat(272.5064F, 33.00002F);
            lblTipoDocumentoEscrituraRegistrada.Name = "lblTipoDocumentoEscrituraRegistrada";
            lblTipoDocumentoEscrituraRegistrada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoEscrituraRegistrada.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoEscrituraRegistrada.StylePriority.UseBorders = false;
            lblTipoDocumentoEscrituraRegistrada.StylePriority.UseFont = false;
            lblTipoDocumentoEscrituraRegistrada.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoEscrituraRegistrada.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl105
            // 
            lbl105.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbl105.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lbl105.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 33.00002F);
            lbl105.Name = "lbl105";
            lbl105.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl105.SizeF = new System.Drawing.SizeF(104.4301F, 14.99995F);
            lbl105.StylePriority.UseBorders = false;
            lbl105.StylePriority.UseFont = false;
            lbl105.StylePriority.UseTextAlignment = false;
            lbl105.Text = "Escritura registrada";
            lbl105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoEscrituraPublicaSemRegistro
            // 
            lblTipoDocumentoEscrituraPublicaSemRegistro.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoEscrituraPublicaSemRegistro.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoEscrituraPublicaSemRegistro.LocationFloat = new DevExpress.Utils.PointFloat(272.5063F, 53.00005F);
            lblTipoDocumentoEscrituraPublicaSemRegistro.Name = "lblTipoDocumentoEscrituraPublicaSemRegistro";
            lblTipoDocumentoEscrituraPublicaSemRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoEscrituraPublicaSemRegistro.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoEscrituraPublicaSemRegistro.StylePriority.UseBorders = false;
            lblTipoDocumentoEscrituraPublicaSemRegistro.StylePriority.UseFont = false;
            lblTipoDocumentoEscrituraPublicaSemRegistro.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoEscrituraPublicaSemRegistro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl106
            // 
            lbl106.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbl106.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lbl106.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 53.00005F);
            lbl106.Name = "lbl106";
            lbl106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl106.SizeF = new System.Drawing.SizeF(140F, 14.99998F);
            lbl106.StylePriority.UseBorders = false;
            lbl106.StylePriority.UseFont = false;
            lbl106.StylePriority.UseTextAlignment = false;
            lbl106.Text = "Escritura pública sem registro";
            lbl106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoInvasao
            // 
            lblTipoDocumentoInvasao.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoInvasao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoInvasao.LocationFloat = new DevExpress.Utils.PointFloat(272.5064F, 73.00005F);
            lblTipoDocumentoInvasao.Name = "lblTipoDocumentoInvasao";
            lblTipoDocumentoInvasao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoInvasao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoInvasao.StylePriority.UseBorders = false;
            lblTipoDocumentoInvasao.StylePriority.UseFont = false;
            lblTipoDocumentoInvasao.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoInvasao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl107
            // 
            lbl107.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbl107.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lbl107.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 73.00005F);
            lbl107.Name = "lbl107";
            lbl107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl107.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            lbl107.StylePriority.UseBorders = false;
            lbl107.StylePriority.UseFont = false;
            lbl107.StylePriority.UseTextAlignment = false;
            lbl107.Text = "Invasão";
            lbl107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoNenhumDocumento
            // 
            lblTipoDocumentoNenhumDocumento.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoNenhumDocumento.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoNenhumDocumento.LocationFloat = new DevExpress.Utils.PointFloat(272.5064F, 93.00003F);
            lblTipoDocumentoNenhumDocumento.Name = "lblTipoDocumentoNenhumDocumento";
            lblTipoDocumentoNenhumDocumento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoNenhumDocumento.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoNenhumDocumento.StylePriority.UseBorders = false;
            lblTipoDocumentoNenhumDocumento.StylePriority.UseFont = false;
            lblTipoDocumentoNenhumDocumento.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoNenhumDocumento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl108
            // 
            lbl108.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbl108.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lbl108.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 93.00003F);
            lbl108.Name = "lbl108";
            lbl108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl108.SizeF = new System.Drawing.SizeF(121.7913F, 14.99998F);
            lbl108.StylePriority.UseBorders = false;
            lbl108.StylePriority.UseFont = false;
            lbl108.StylePriority.UseTextAlignment = false;
            lbl108.Text = "Nenhum documento";
            lbl108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoPermissaoDeUso
            // 
            lblTipoDocumentoPermissaoDeUso.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoDocumentoPermissaoDeUso.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoDocumentoPermissaoDeUso.LocationFloat = new DevExpress.Utils.PointFloat(272.5064F, 113F);
            lblTipoDocumentoPermissaoDeUso.Name = "lblTipoDocumentoPermissaoDeUso";
            lblTipoDocumentoPermissaoDeUso.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoDocumentoPermissaoDeUso.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoDocumentoPermissaoDeUso.StylePriority.UseBorders = false;
            lblTipoDocumentoPermissaoDeUso.StylePriority.UseFont = false;
            lblTipoDocumentoPermissaoDeUso.StylePriority.UseTextAlignment = false;
            lblTipoDocumentoPermissaoDeUso.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel57
            // 
            xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel57.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 113F);
            xrLabel57.Name = "xrLabel57";
            xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel57.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel57.StylePriority.UseBorders = false;
            xrLabel57.StylePriority.UseFont = false;
            xrLabel57.StylePriority.UseTextAlignment = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
        #endregion
    }
}
