/*
 * Defines a DevExpress XtraReport page whose layout is built from tables, rows, cells, labels,
 * lines and a picture box, all held as fields. The constructor first runs InitializeComponent,
 * then writes the caller's logo image and company name into two of those controls. No other code
 * in this class gives a control a value, so every other label prints whatever the layout gives it
 * unless code elsewhere in the assembly changes the two internal labels. The report keeps a
 * components container, which Dispose releases before handing off to the base report.
 */
namespace ELLEVIO.UI.Igrejas.Secretaria.Reports
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public partial class ReportPatrimonioFichaImovelBrancoFolha2 : XtraReport
    {
        /// <summary>
        /// Container released by Dispose; it can be null, which is why Dispose checks it before
        /// calling it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Report bands; Detail_BeforePrint is named for the detail band's BeforePrint event, and
        /// the two margin bands bound the printed area at the top and bottom of the page.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// No code in this class assigns a data source to this binding source or reads from it.
        /// </summary>
        private BindingSource bindingSource1;
        /// <summary>
        /// Tables, rows, cells and plain labels that make up the fixed grid of the page; none of
        /// them is touched outside InitializeComponent in this class.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRLabel xrLabel80;
        private XRLabel xrLabel17;
        private XRLabel xrLabel11;
        private XRLabel xrLabel16;
        private XRTable xrTable1;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell3;
        private XRLabel xrLabel18;
        private XRTableCell xrTableCell4;
        private XRLabel xrLabel19;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell16;
        private XRLabel xrLabel21;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell17;
        private XRLabel xrLabel22;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell20;
        private XRLabel xrLabel25;
        private XRTableCell xrTableCell21;
        private XRLabel xrLabel26;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell22;
        private XRLabel xrLabel27;
        private XRTableCell xrTableCell23;
        private XRLabel xrLabel28;
        private XRTableCell xrTableCell24;
        private XRLabel xrLabel29;
        private XRLabel xrLabel5;
        private XRLabel xrLabel7;
        private XRTable xrTable3;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell10;
        private XRLabel xrLabel13;
        private XRTableCell xrTableCell5;
        private XRTable xrTable4;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell8;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel9;
        private XRTableCell xrTableCell7;
        private XRLabel xrLabel10;
        /// <summary>
        /// Receives the logo image passed to the constructor.
        /// </summary>
        private XRPictureBox picLogotipo;
        /// <summary>
        /// Internal rather than private, so other code in the same assembly can read or overwrite
        /// this label and xrLabel12 after construction, including replacing the company name set by
        /// the constructor.
        /// </summary>
        internal XRLabel lblNomeEmpresa;
        internal XRLabel xrLabel12;
        private XRTable xrTable6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell9;
        /// <summary>
        /// Labels named after document types, each declared next to an xrLabel or lbl field; in
        /// this class none of them gets text or formatting at run time.
        /// </summary>
        private XRLabel lblTipoDocumentoCessaoDeDireito;
        private XRLabel label1;
        private XRLabel label100;
        private XRLabel lblTipoDocumentoComodato;
        private XRLabel xrLabel96;
        private XRLabel lblPossuiAtoDeclaratorio;
        private XRLabel xrLabel98;
        private XRLabel lbl103;
        private XRLabel lblTipoDocumentoEscrituraParticular;
        private XRLabel lbl102;
        private XRLabel lblTipoDocumentoDoacaoPublica;
        private XRLabel lbl101;
        private XRLabel lblTipoDocumentoDeclaracaoPosse;
        private XRLabel lblTipoDocumentoRequerimento;
        private XRLabel xrLabel69;
        private XRLabel lblTipoDocumentoTituloDefinitivo;
        private XRLabel xrLabel71;
        private XRLabel lblTipoDocumentoTituloPrecario;
        private XRLabel xrLabel73;
        private XRLabel lblTipoDocumentoUsocapiao;
        private XRLabel xrLabel75;
        private XRLabel lblTipoDocumentoOutros;
        private XRLabel xrLabel77;
        private XRLabel lblTipoDocumentoPosse;
        private XRLabel xrLabel59;
        private XRLabel lblTipoDocumentoProcuracaoParticular;
        private XRLabel xrLabel61;
        private XRLabel lblTipoDocumentoProcuracaoPublica;
        private XRLabel xrLabel63;
        private XRLabel lblTipoDocumentoPromessaCompraVenda;
        private XRLabel xrLabel65;
        private XRLabel lblTipoDocumentoRecibo;
        private XRLabel xrLabel67;
        private XRLabel lblTipoDocumentoEscrituraRegistrada;
        private XRLabel lbl105;
        private XRLabel lblTipoDocumentoEscrituraPublicaSemRegistro;
        private XRLabel lbl106;
        private XRLabel lblTipoDocumentoInvasao;
        private XRLabel lbl107;
        private XRLabel lblTipoDocumentoNenhumDocumento;
        private XRLabel lbl108;
        private XRLabel lblTipoDocumentoPermissaoDeUso;
        private XRLabel xrLabel57;
        private XRTableCell xrTableCell13;
        private XRLabel xrLabel78;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell27;
        private XRLabel xrLabel79;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRLabel xrLabel81;
        private XRLabel xrLabel86;
        /// <summary>
        /// Labels named for the issuing level (municipality, state, union), laid out like the
        /// document-type labels and likewise never set in this class.
        /// </summary>
        private XRLabel lblTituloEmissorMunicipio;
        private XRLabel xrLabel84;
        private XRLabel lblTituloEmissorEstado;
        private XRLabel xrLabel82;
        private XRLabel lblTituloEmissorUniao;
        /// <summary>
        /// Labels named in Sim/Nao pairs (water bill, energy bill, third-party name, registration,
        /// IPTU exemption and notice), each followed by a neighbouring xrLabel field; their
        /// contents come only from the layout.
        /// </summary>
        private XRLabel lblContaAguaSim;
        private XRLabel xrLabel24;
        private XRLabel lblContaAguaNao;
        private XRLabel xrLabel33;
        private XRLabel lblContaEnergiaSim;
        private XRLabel xrLabel91;
        private XRLabel lblContaEnergiaNao;
        private XRLabel xrLabel95;
        private XRLabel xrLabel34;
        private XRLabel lblImovelEmNomeTerceirosSim;
        private XRLabel xrLabel100;
        private XRLabel lblImovelEmNomeTerceirosNao;
        private XRLabel xrLabel102;
        private XRLabel xrLabel103;
        private XRLabel xrLabel40;
        /// <summary>
        /// Labels named after situations and occupation types; as with the rest, only
        /// InitializeComponent configures them.
        /// </summary>
        private XRLabel lblSituacaoAlienado;
        private XRLabel xrLabel2;
        private XRLabel lblSituacaoDemandaJudicial;
        private XRLabel xrLabel4;
        private XRLabel lblSituacaoOutros;
        private XRLabel xrLabel112;
        private XRLabel lblSituacaoQuitado;
        private XRLabel xrLabel106;
        private XRLabel lblSituacaoPenhorado;
        private XRLabel xrLabel108;
        private XRLabel lblSituacaoEmPagamento;
        private XRLabel xrLabel42;
        private XRLabel lblSituacaoHipotecado;
        private XRLabel xrLabel104;
        private XRLabel xrLabel109;
        private XRLabel lblAverbadoSim;
        private XRLabel xrLabel114;
        private XRLabel lblAverbadoNao;
        private XRLabel xrLabel116;
        private XRLabel xrLabel110;
        private XRLabel lblTipoOcupacaoResidencia;
        private XRLabel xrLabel138;
        private XRLabel lblTipoOcupacaoReunioes;
        private XRLabel xrLabel140;
        private XRLabel lblTipoOcupacaoSalao;
        private XRLabel xrLabel142;
        private XRLabel lblTipoOcupacaoOutros;
        private XRLabel xrLabel144;
        private XRLabel lblTipoOcupacaoEscritorio;
        private XRLabel xrLabel128;
        private XRLabel lblTipoOcupacaoGaragem;
        private XRLabel xrLabel130;
        private XRLabel lblTipoOcupacaoInvadidoPorTerceiros;
        private XRLabel xrLabel132;
        private XRLabel lblTipoOcupacaoLazer;
        private XRLabel xrLabel134;
        private XRLabel lblTipoOcupacaoQuitado;
        private XRLabel xrLabel136;
        private XRLabel lblTipoOcupacaoAluguelTerceiros;
        private XRLabel xrLabel118;
        private XRLabel lblTipoOcupacaoCasaRecuperacao;
        private XRLabel xrLabel120;
        private XRLabel lblTipoOcupacaoComodato;
        private XRLabel xrLabel122;
        private XRLabel lblTipoOcupacaoCultos;
        private XRLabel xrLabel124;
        private XRLabel lblTipoOcupacaoEmprestadoTerceiros;
        private XRLabel xrLabel126;
        private XRLabel lblIsentoIPTUSim;
        private XRLabel xrLabel152;
        private XRLabel lblIsentoIPTUNao;
        private XRLabel xrLabel154;
        private XRLabel lblNotificacaoIPTUSim;
        private XRLabel xrLabel148;
        private XRLabel lblNotificacaoIPTUNao;
        private XRLabel xrLabel150;
        private XRLabel xrLabel146;
        private XRLabel xrLabel145;
        /// <summary>
        /// Drawn lines of the layout, with no run-time changes.
        /// </summary>
        private XRLine xrLine1;
        private XRLine xrLine3;
        private XRLine xrLine2;

        /// <summary>
        /// Builds the page with the given logo and company name; everything else on the page comes
        /// from InitializeComponent.
        /// </summary>
        public ReportPatrimonioFichaImovelBrancoFolha2(System.Drawing.Image logotipo, string empresa)
        {
            // Must run first: picLogotipo and lblNomeEmpresa are not assigned anywhere else in
            // this class, so using them before this call would throw a NullReferenceException.
            InitializeComponent();

            this.picLogotipo.Image = logotipo;
            // The name is stored exactly as passed, with no trimming, null check or formatting.
            this.lblNomeEmpresa.Text = empresa;
        }

        /// <summary>
        /// Has an empty body, so when it runs the band prints with the layout and values it already
        /// has.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Releases the components container only when disposing is true, meaning a call from
        /// Dispose() rather than from a finalizer, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check avoids an exception when no components container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always reached, whichever branch ran, so the base report frees its own resources in
            // both cases.
            base.Dispose(disposing);
        }
    }
}
