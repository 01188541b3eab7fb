namespace ELLEVIO.UI.Igrejas.Secretaria.Reports
{
    partial class ReportPatrimonioFichaImovelFolha2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTipoDocumentoRequerimento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoTituloDefinitivo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoTituloPrecario = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoUsocapiao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoOutros = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoPosse = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoProcuracaoParticular = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoProcuracaoPublica = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoPromessaCompraVenda = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoRecibo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoEscrituraRegistrada = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl105 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoEscrituraPublicaSemRegistro = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl106 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoInvasao = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl107 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoNenhumDocumento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl108 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoPermissaoDeUso = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl103 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoEscrituraParticular = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl102 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoDoacaoPublica = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl101 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoDeclaracaoPosse = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoCessaoDeDireito = new DevExpress.XtraReports.UI.XRLabel();
            this.label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.label100 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDocumentoComodato = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPossuiAtoDeclaratorio = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblNomeEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTipoOcupacaoResidencia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel138 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoReunioes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel140 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoSalao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel142 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoOutros = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel144 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoEscritorio = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel128 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoGaragem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel130 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoInvadidoPorTerceiros = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel132 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoLazer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel134 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoQuitado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoAluguelTerceiros = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel118 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoCasaRecuperacao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel120 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoComodato = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoCultos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel124 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoOcupacaoEmprestadoTerceiros = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel126 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAverbadoSim = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel114 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAverbadoNao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel116 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel110 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel109 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSituacaoOutros = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSituacaoQuitado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel106 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSituacaoPenhorado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSituacaoEmPagamento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSituacaoHipotecado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel104 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSituacaoAlienado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSituacaoDemandaJudicial = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel86 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTituloEmissorMunicipio = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTituloEmissorEstado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTituloEmissorUniao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblContaAguaSim = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblContaAguaNao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblContaEnergiaSim = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel91 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblContaEnergiaNao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblImovelEmNomeTerceirosSim = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblImovelEmNomeTerceirosNao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel102 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel103 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblIsentoIPTUSim = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel152 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIsentoIPTUNao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel154 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNotificacaoIPTUSim = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel148 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNotificacaoIPTUNao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel150 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel146 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel145 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6,
            this.xrLabel12,
            this.picLogotipo,
            this.lblNomeEmpresa,
            this.xrLabel30,
            this.xrLabel31,
            this.xrTable5,
            this.xrTable4,
            this.xrTable3,
            this.xrLabel5,
            this.xrLabel7,
            this.xrTable1,
            this.xrLabel11,
            this.xrLabel16,
            this.xrLabel80,
            this.xrLabel17,
            this.xrTable2});
            this.Detail.HeightF = 932.4999F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(25.62472F, 120.4356F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable6.SizeF = new System.Drawing.SizeF(723.4759F, 138.7153F);
            this.xrTable6.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 3.6990743001302087D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTipoDocumentoRequerimento,
            this.xrLabel69,
            this.lblTipoDocumentoTituloDefinitivo,
            this.xrLabel71,
            this.lblTipoDocumentoTituloPrecario,
            this.xrLabel73,
            this.lblTipoDocumentoUsocapiao,
            this.xrLabel75,
            this.lblTipoDocumentoOutros,
            this.xrLabel77,
            this.lblTipoDocumentoPosse,
            this.xrLabel59,
            this.lblTipoDocumentoProcuracaoParticular,
            this.xrLabel61,
            this.lblTipoDocumentoProcuracaoPublica,
            this.xrLabel63,
            this.lblTipoDocumentoPromessaCompraVenda,
            this.xrLabel65,
            this.lblTipoDocumentoRecibo,
            this.xrLabel67,
            this.lblTipoDocumentoEscrituraRegistrada,
            this.lbl105,
            this.lblTipoDocumentoEscrituraPublicaSemRegistro,
            this.lbl106,
            this.lblTipoDocumentoInvasao,
            this.lbl107,
            this.lblTipoDocumentoNenhumDocumento,
            this.lbl108,
            this.lblTipoDocumentoPermissaoDeUso,
            this.xrLabel57,
            this.lbl103,
            this.lblTipoDocumentoEscrituraParticular,
            this.lbl102,
            this.lblTipoDocumentoDoacaoPublica,
            this.lbl101,
            this.lblTipoDocumentoDeclaracaoPosse,
            this.lblTipoDocumentoCessaoDeDireito,
            this.label1,
            this.label100,
            this.lblTipoDocumentoComodato,
            this.xrLabel96,
            this.lblPossuiAtoDeclaratorio,
            this.xrLabel98});
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.Weight = 1.6849181598955851D;
            // 
            // lblTipoDocumentoRequerimento
            // 
            this.lblTipoDocumentoRequerimento.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoRequerimento.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoRequerimento.LocationFloat = new DevExpress.Utils.PointFloat(596.6646F, 32.99997F);
            this.lblTipoDocumentoRequerimento.Name = "lblTipoDocumentoRequerimento";
            this.lblTipoDocumentoRequerimento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoRequerimento.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoRequerimento.StylePriority.UseBorders = false;
            this.lblTipoDocumentoRequerimento.StylePriority.UseFont = false;
            this.lblTipoDocumentoRequerimento.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoRequerimento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel69
            // 
            this.xrLabel69.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel69.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 32.99997F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            this.xrLabel69.StylePriority.UseBorders = false;
            this.xrLabel69.StylePriority.UseFont = false;
            this.xrLabel69.StylePriority.UseTextAlignment = false;
            this.xrLabel69.Text = "Requerimento";
            this.xrLabel69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoTituloDefinitivo
            // 
            this.lblTipoDocumentoTituloDefinitivo.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoTituloDefinitivo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoTituloDefinitivo.LocationFloat = new DevExpress.Utils.PointFloat(596.6644F, 53F);
            this.lblTipoDocumentoTituloDefinitivo.Name = "lblTipoDocumentoTituloDefinitivo";
            this.lblTipoDocumentoTituloDefinitivo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoTituloDefinitivo.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoTituloDefinitivo.StylePriority.UseBorders = false;
            this.lblTipoDocumentoTituloDefinitivo.StylePriority.UseFont = false;
            this.lblTipoDocumentoTituloDefinitivo.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoTituloDefinitivo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel71
            // 
            this.xrLabel71.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel71.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 53F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel71.StylePriority.UseBorders = false;
            this.xrLabel71.StylePriority.UseFont = false;
            this.xrLabel71.StylePriority.UseTextAlignment = false;
            this.xrLabel71.Text = "Título definitivo";
            this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoTituloPrecario
            // 
            this.lblTipoDocumentoTituloPrecario.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoTituloPrecario.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoTituloPrecario.LocationFloat = new DevExpress.Utils.PointFloat(596.6646F, 73F);
            this.lblTipoDocumentoTituloPrecario.Name = "lblTipoDocumentoTituloPrecario";
            this.lblTipoDocumentoTituloPrecario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoTituloPrecario.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoTituloPrecario.StylePriority.UseBorders = false;
            this.lblTipoDocumentoTituloPrecario.StylePriority.UseFont = false;
            this.lblTipoDocumentoTituloPrecario.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoTituloPrecario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel73
            // 
            this.xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel73.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 73F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel73.StylePriority.UseBorders = false;
            this.xrLabel73.StylePriority.UseFont = false;
            this.xrLabel73.StylePriority.UseTextAlignment = false;
            this.xrLabel73.Text = "Título precário";
            this.xrLabel73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoUsocapiao
            // 
            this.lblTipoDocumentoUsocapiao.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoUsocapiao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoUsocapiao.LocationFloat = new DevExpress.Utils.PointFloat(596.6646F, 93F);
            this.lblTipoDocumentoUsocapiao.Name = "lblTipoDocumentoUsocapiao";
            this.lblTipoDocumentoUsocapiao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoUsocapiao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoUsocapiao.StylePriority.UseBorders = false;
            this.lblTipoDocumentoUsocapiao.StylePriority.UseFont = false;
            this.lblTipoDocumentoUsocapiao.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoUsocapiao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel75
            // 
            this.xrLabel75.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel75.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 93F);
            this.xrLabel75.Name = "xrLabel75";
            this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel75.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel75.StylePriority.UseBorders = false;
            this.xrLabel75.StylePriority.UseFont = false;
            this.xrLabel75.StylePriority.UseTextAlignment = false;
            this.xrLabel75.Text = "Usucapião";
            this.xrLabel75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoOutros
            // 
            this.lblTipoDocumentoOutros.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoOutros.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoOutros.LocationFloat = new DevExpress.Utils.PointFloat(596.6646F, 113F);
            this.lblTipoDocumentoOutros.Name = "lblTipoDocumentoOutros";
            this.lblTipoDocumentoOutros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoOutros.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoOutros.StylePriority.UseBorders = false;
            this.lblTipoDocumentoOutros.StylePriority.UseFont = false;
            this.lblTipoDocumentoOutros.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoOutros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel77
            // 
            this.xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel77.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(612.6493F, 113F);
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel77.StylePriority.UseBorders = false;
            this.xrLabel77.StylePriority.UseFont = false;
            this.xrLabel77.StylePriority.UseTextAlignment = false;
            this.xrLabel77.Text = "Outros";
            this.xrLabel77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoPosse
            // 
            this.lblTipoDocumentoPosse.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoPosse.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoPosse.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 32.99997F);
            this.lblTipoDocumentoPosse.Name = "lblTipoDocumentoPosse";
            this.lblTipoDocumentoPosse.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoPosse.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoPosse.StylePriority.UseBorders = false;
            this.lblTipoDocumentoPosse.StylePriority.UseFont = false;
            this.lblTipoDocumentoPosse.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoPosse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel59
            // 
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel59.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 32.99997F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            this.xrLabel59.StylePriority.UseBorders = false;
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.StylePriority.UseTextAlignment = false;
            this.xrLabel59.Text = "Posse";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoProcuracaoParticular
            // 
            this.lblTipoDocumentoProcuracaoParticular.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoProcuracaoParticular.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoProcuracaoParticular.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 53F);
            this.lblTipoDocumentoProcuracaoParticular.Name = "lblTipoDocumentoProcuracaoParticular";
            this.lblTipoDocumentoProcuracaoParticular.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoProcuracaoParticular.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoProcuracaoParticular.StylePriority.UseBorders = false;
            this.lblTipoDocumentoProcuracaoParticular.StylePriority.UseFont = false;
            this.lblTipoDocumentoProcuracaoParticular.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoProcuracaoParticular.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel61
            // 
            this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel61.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 53F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(137.6599F, 15F);
            this.xrLabel61.StylePriority.UseBorders = false;
            this.xrLabel61.StylePriority.UseFont = false;
            this.xrLabel61.StylePriority.UseTextAlignment = false;
            this.xrLabel61.Text = "Procuração particular";
            this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoProcuracaoPublica
            // 
            this.lblTipoDocumentoProcuracaoPublica.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoProcuracaoPublica.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoProcuracaoPublica.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 73F);
            this.lblTipoDocumentoProcuracaoPublica.Name = "lblTipoDocumentoProcuracaoPublica";
            this.lblTipoDocumentoProcuracaoPublica.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoProcuracaoPublica.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoProcuracaoPublica.StylePriority.UseBorders = false;
            this.lblTipoDocumentoProcuracaoPublica.StylePriority.UseFont = false;
            this.lblTipoDocumentoProcuracaoPublica.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoProcuracaoPublica.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel63
            // 
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel63.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 73F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(137.6599F, 15.00002F);
            this.xrLabel63.StylePriority.UseBorders = false;
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Text = "Procuração pública";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoPromessaCompraVenda
            // 
            this.lblTipoDocumentoPromessaCompraVenda.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoPromessaCompraVenda.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoPromessaCompraVenda.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 93F);
            this.lblTipoDocumentoPromessaCompraVenda.Name = "lblTipoDocumentoPromessaCompraVenda";
            this.lblTipoDocumentoPromessaCompraVenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoPromessaCompraVenda.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoPromessaCompraVenda.StylePriority.UseBorders = false;
            this.lblTipoDocumentoPromessaCompraVenda.StylePriority.UseFont = false;
            this.lblTipoDocumentoPromessaCompraVenda.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoPromessaCompraVenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel65
            // 
            this.xrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel65.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 93F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(149.4654F, 15F);
            this.xrLabel65.StylePriority.UseBorders = false;
            this.xrLabel65.StylePriority.UseFont = false;
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.Text = "Promessa de compra e venda";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoRecibo
            // 
            this.lblTipoDocumentoRecibo.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoRecibo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoRecibo.LocationFloat = new DevExpress.Utils.PointFloat(431.1395F, 113F);
            this.lblTipoDocumentoRecibo.Name = "lblTipoDocumentoRecibo";
            this.lblTipoDocumentoRecibo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoRecibo.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoRecibo.StylePriority.UseBorders = false;
            this.lblTipoDocumentoRecibo.StylePriority.UseFont = false;
            this.lblTipoDocumentoRecibo.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoRecibo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel67
            // 
            this.xrLabel67.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel67.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(447.1243F, 113F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.xrLabel67.StylePriority.UseBorders = false;
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.StylePriority.UseTextAlignment = false;
            this.xrLabel67.Text = "Recibo";
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoEscrituraRegistrada
            // 
            this.lblTipoDocumentoEscrituraRegistrada.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoEscrituraRegistrada.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoEscrituraRegistrada.LocationFloat = new DevExpress.Utils.PointFloat(272.5064F, 33.00002F);
            this.lblTipoDocumentoEscrituraRegistrada.Name = "lblTipoDocumentoEscrituraRegistrada";
            this.lblTipoDocumentoEscrituraRegistrada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoEscrituraRegistrada.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoEscrituraRegistrada.StylePriority.UseBorders = false;
            this.lblTipoDocumentoEscrituraRegistrada.StylePriority.UseFont = false;
            this.lblTipoDocumentoEscrituraRegistrada.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoEscrituraRegistrada.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl105
            // 
            this.lbl105.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbl105.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lbl105.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 33.00002F);
            this.lbl105.Name = "lbl105";
            this.lbl105.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl105.SizeF = new System.Drawing.SizeF(104.4301F, 14.99995F);
            this.lbl105.StylePriority.UseBorders = false;
            this.lbl105.StylePriority.UseFont = false;
            this.lbl105.StylePriority.UseTextAlignment = false;
            this.lbl105.Text = "Escritura registrada";
            this.lbl105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoEscrituraPublicaSemRegistro
            // 
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.LocationFloat = new DevExpress.Utils.PointFloat(272.5063F, 53.00005F);
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.Name = "lblTipoDocumentoEscrituraPublicaSemRegistro";
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.StylePriority.UseBorders = false;
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.StylePriority.UseFont = false;
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoEscrituraPublicaSemRegistro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl106
            // 
            this.lbl106.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbl106.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lbl106.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 53.00005F);
            this.lbl106.Name = "lbl106";
            this.lbl106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl106.SizeF = new System.Drawing.SizeF(140F, 14.99998F);
            this.lbl106.StylePriority.UseBorders = false;
            this.lbl106.StylePriority.UseFont = false;
            this.lbl106.StylePriority.UseTextAlignment = false;
            this.lbl106.Text = "Escritura pública sem registro";
            this.lbl106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoInvasao
            // 
            this.lblTipoDocumentoInvasao.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoInvasao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoInvasao.LocationFloat = new DevExpress.Utils.PointFloat(272.5064F, 73.00005F);
            this.lblTipoDocumentoInvasao.Name = "lblTipoDocumentoInvasao";
            this.lblTipoDocumentoInvasao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoInvasao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoInvasao.StylePriority.UseBorders = false;
            this.lblTipoDocumentoInvasao.StylePriority.UseFont = false;
            this.lblTipoDocumentoInvasao.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoInvasao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl107
            // 
            this.lbl107.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbl107.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lbl107.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 73.00005F);
            this.lbl107.Name = "lbl107";
            this.lbl107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl107.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            this.lbl107.StylePriority.UseBorders = false;
            this.lbl107.StylePriority.UseFont = false;
            this.lbl107.StylePriority.UseTextAlignment = false;
            this.lbl107.Text = "Invasão";
            this.lbl107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoNenhumDocumento
            // 
            this.lblTipoDocumentoNenhumDocumento.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoNenhumDocumento.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoNenhumDocumento.LocationFloat = new DevExpress.Utils.PointFloat(272.5064F, 93.00003F);
            this.lblTipoDocumentoNenhumDocumento.Name = "lblTipoDocumentoNenhumDocumento";
            this.lblTipoDocumentoNenhumDocumento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoNenhumDocumento.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoNenhumDocumento.StylePriority.UseBorders = false;
            this.lblTipoDocumentoNenhumDocumento.StylePriority.UseFont = false;
            this.lblTipoDocumentoNenhumDocumento.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoNenhumDocumento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl108
            // 
            this.lbl108.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbl108.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lbl108.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 93.00003F);
            this.lbl108.Name = "lbl108";
            this.lbl108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl108.SizeF = new System.Drawing.SizeF(121.7913F, 14.99998F);
            this.lbl108.StylePriority.UseBorders = false;
            this.lbl108.StylePriority.UseFont = false;
            this.lbl108.StylePriority.UseTextAlignment = false;
            this.lbl108.Text = "Nenhum documento";
            this.lbl108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoDocumentoPermissaoDeUso
            // 
            this.lblTipoDocumentoPermissaoDeUso.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTipoDocumentoPermissaoDeUso.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.lblTipoDocumentoPermissaoDeUso.LocationFloat = new DevExpress.Utils.PointFloat(272.5064F, 113F);
            this.lblTipoDocumentoPermissaoDeUso.Name = "lblTipoDocumentoPermissaoDeUso";
            this.lblTipoDocumentoPermissaoDeUso.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipoDocumentoPermissaoDeUso.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            this.lblTipoDocumentoPermissaoDeUso.StylePriority.UseBorders = false;
            this.lblTipoDocumentoPermissaoDeUso.StylePriority.UseFont = false;
            this.lblTipoDocumentoPermissaoDeUso.StylePriority.UseTextAlignment = false;
            this.lblTipoDocumentoPermissaoDeUso.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel57
            // 
            this.xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel57.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(288.4912F, 113F);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
