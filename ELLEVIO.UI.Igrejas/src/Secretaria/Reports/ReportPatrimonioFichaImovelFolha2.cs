/*
 * Fills in the second sheet of a property record form, printed with DevExpress XtraReports, by
 * turning the fields of a PatrimonioImovel into ticked boxes. The constructor builds the layout
 * through InitializeComponent and then puts a logo and an organisation name, passed in by the
 * caller, into the header. For each detail row, Detail_BeforePrint reads the current bound object,
 * blanks every check-box label and then writes "X" into the label that matches each enum value or
 * boolean. The same label instances are reused for every row. Clearing first and marking second is
 * what keeps one record's ticks off the next. Dispose releases the designer's component container
 * and then the report itself.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Igrejas;

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports
{
    public partial class ReportPatrimonioFichaImovelFolha2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the designer-created components that need disposing. Dispose releases it only when
        /// it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This band is repeated once per bound record. Detail_BeforePrint, named for it, writes
        /// the check-box labels from the current row.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Nothing in this class writes to the margin bands. Their content comes only from the
        /// layout built in InitializeComponent.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// A binding source field. In this class, Detail_BeforePrint reads the current row through
        /// GetCurrentRow and does not touch this field.
        /// </summary>
        private BindingSource bindingSource1;
        /// <summary>
        /// The numbered xr tables, rows, cells and labels are layout pieces. No code in this class
        /// writes to them, so their text and bindings come only from InitializeComponent.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRLabel xrLabel6;
        private XRLabel xrLabel8;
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
        private XRLabel xrLabel15;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRLabel xrLabel38;
        private XRLabel xrLabel39;
        /// <summary>
        /// The header picture box. The constructor gives it the caller's image once, after the
        /// layout exists.
        /// </summary>
        private XRPictureBox picLogotipo;
        /// <summary>
        /// This label and xrLabel12 are internal, not private, so other classes in the same
        /// assembly can reach them. The constructor sets this one to the organisation name.
        /// </summary>
        internal XRLabel lblNomeEmpresa;
        internal XRLabel xrLabel12;
        private XRLabel xrLabel14;
        private XRTable xrTable6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell9;
        /// <summary>
        /// From here on, the labels with the lblTipoDocumento, lblTituloEmissor, lblConta,
        /// lblImovel, lblSituacao, lblAverbado, lblTipoOcupacao, lblNotificacao and lblIsento
        /// prefixes act as check boxes. Each one holds either an empty string or "X" after a row is
        /// processed. The labels named label1, label100, lbl101 to lbl108 and the xrLabel ones
        /// between them are never written by this class.
        /// </summary>
        private XRLabel lblTipoDocumentoCessaoDeDireito;
        private XRLabel label1;
        private XRLabel label100;
        private XRLabel lblTipoDocumentoComodato;
        private XRLabel xrLabel96;
        /// <summary>
        /// This label is left out of the bulk clear in Detail_BeforePrint. Its own conditional
        /// assignment already overwrites it on every row that reaches that line.
        /// </summary>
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
        /// Issuer boxes for a public title. At most one of the Uniao, Estado and Municipio labels
        /// holds "X" after a row is processed.
        /// </summary>
        private XRLabel lblTituloEmissorMunicipio;
        private XRLabel xrLabel84;
        private XRLabel lblTituloEmissorEstado;
        private XRLabel xrLabel82;
        private XRLabel lblTituloEmissorUniao;
        /// <summary>
        /// Sim/Nao pairs for the water bill, the energy bill and third-party ownership. Each pair
        /// ends a processed row with exactly one label marked.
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
        /// Situation boxes driven by the Situacao enum. Seven labels match seven cases, and at most
        /// one is marked per row.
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
        /// <summary>
        /// The Sim/Nao pair for the Averbado flag. One of the two is always marked when a row is
        /// processed.
        /// </summary>
        private XRLabel lblAverbadoSim;
        private XRLabel xrLabel114;
        private XRLabel lblAverbadoNao;
        private XRLabel xrLabel116;
        private XRLabel xrLabel110;
        /// <summary>
        /// Occupation boxes driven by TipoOcupacao. Fourteen cases map to fourteen labels, and at
        /// most one is marked per row.
        /// </summary>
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
        /// <summary>
        /// The IPTU exemption and notification pairs. Each pair is set from its own boolean, with
        /// exactly one box marked per processed row.
        /// </summary>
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
        private XRLabel xrLabel20;
        private XRLabel xrLabel35;
        private XRLabel xrLabel23;
        private XRLabel xrLabel3;
        private XRLabel xrLabel1;

        /// <summary>
        /// The logo and the organisation name come from the caller, not from the bound data, so
        /// they are the same on every record printed by this instance.
        /// </summary>
        public ReportPatrimonioFichaImovelFolha2(System.Drawing.Image logotipo, string empresa)
        {
            // InitializeComponent creates the bands, tables and labels declared above, and the
            // constructor relies on it running first.
            InitializeComponent();

            // This must come after InitializeComponent, because picLogotipo and lblNomeEmpresa are
            // only created there. A null logo simply leaves the picture box empty.
            picLogotipo.Image = logotipo;
            lblNomeEmpresa.Text = empresa;
        }

        /// <summary>
        /// Runs for each detail row before it is rendered. Each check box is a label whose text
        /// becomes "X". Every box is cleared first, so no mark of an earlier row carries over.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // The "as" cast gives null when there is no current row or the row is not a
            // PatrimonioImovel. That case is handled just below.
            PatrimonioImovel patrimonioImovel = GetCurrentRow() as PatrimonioImovel;

            // Without a usable row, no label is written and the band prints with the text the
            // designer gave it.
            if (patrimonioImovel == null)
                return;

            // This is the only label given a value on both branches, "X" or an empty string.
            // Comparing with true means a null value, where the property allows one, prints as
            // unticked.
            this.lblPossuiAtoDeclaratorio.Text = patrimonioImovel.PossuiAtoDeclaratorio == true ? "X" : "";

            // All the boxes below are cleared; then at most one document-type box is marked. A
            // TipoDocumento value with no case here marks none of these labels.
            this.lblTipoDocumentoCessaoDeDireito.Text = this.lblTipoDocumentoComodato.Text = this.lblTipoDocumentoDeclaracaoPosse.Text =
                this.lblTipoDocumentoDoacaoPublica.Text = this.lblTipoDocumentoEscrituraParticular.Text = this.lblTipoDocumentoEscrituraRegistrada.Text =
                this.lblTipoDocumentoEscrituraPublicaSemRegistro.Text = this.lblTipoDocumentoInvasao.Text = this.lblTipoDocumentoNenhumDocumento.Text =
                this.lblTipoDocumentoPermissaoDeUso.Text = this.lblTipoDocumentoPosse.Text = this.lblTipoDocumentoProcuracaoParticular.Text =
                this.lblTipoDocumentoProcuracaoPublica.Text = this.lblTipoDocumentoPromessaCompraVenda.Text = this.lblTipoDocumentoRecibo.Text =
                this.lblTipoDocumentoRequerimento.Text = this.lblTipoDocumentoTituloDefinitivo.Text = this.lblTipoDocumentoTituloPrecario.Text =
                this.lblTipoDocumentoUsocapiao.Text = this.lblTipoDocumentoOutros.Text = this.lblTituloEmissorUniao.Text = this.lblTituloEmissorEstado.Text =
                this.lblTituloEmissorMunicipio.Text = this.lblContaAguaSim.Text = this.lblContaAguaNao.Text = this.lblContaEnergiaSim.Text = this.lblContaEnergiaNao.Text =
                this.lblImovelEmNomeTerceirosSim.Text = this.lblImovelEmNomeTerceirosNao.Text = this.lblSituacaoAlienado.Text = this.lblSituacaoDemandaJudicial.Text =
                this.lblSituacaoHipotecado.Text = this.lblSituacaoEmPagamento.Text = this.lblSituacaoPenhorado.Text = this.lblSituacaoQuitado.Text = this.lblSituacaoOutros.Text =
                this.lblAverbadoSim.Text = this.lblAverbadoNao.Text = this.lblTipoOcupacaoAluguelTerceiros.Text = this.lblTipoOcupacaoCasaRecuperacao.Text =
                this.lblTipoOcupacaoComodato.Text = this.lblTipoOcupacaoCultos.Text = this.lblTipoOcupacaoEmprestadoTerceiros.Text = this.lblTipoOcupacaoEscritorio.Text =
                this.lblTipoOcupacaoGaragem.Text = this.lblTipoOcupacaoInvadidoPorTerceiros.Text = this.lblTipoOcupacaoLazer.Text = this.lblTipoOcupacaoQuitado.Text =
                this.lblTipoOcupacaoResidencia.Text = this.lblTipoOcupacaoReunioes.Text = this.lblTipoOcupacaoSalao.Text = this.lblTipoOcupacaoOutros.Text =
                this.lblNotificacaoIPTUSim.Text = this.lblNotificacaoIPTUNao.Text = this.lblIsentoIPTUSim.Text = this.lblIsentoIPTUNao.Text = "";
            // The chained assignment above evaluates right to left, so every label in it gets the
            // same empty string before any switch runs. For example, if the previous row marked
            // Comodato and this row's TipoDocumento is Posse, Comodato was blanked there and only
            // Posse gets "X" here.
            switch (patrimonioImovel.TipoDocumento)
            {
                case PatrimonioTipoDocumento.CessaoDeDireito:
                    this.lblTipoDocumentoCessaoDeDireito.Text = "X";
                    break;
                case PatrimonioTipoDocumento.Comodato:
                    this.lblTipoDocumentoComodato.Text = "X";
                    break;
                // The enum member DeclaracaoDePosse maps to lblTipoDocumentoDeclaracaoPosse. The
                // link is made by this case alone, not by matching names.
                case PatrimonioTipoDocumento.DeclaracaoDePosse:
                    this.lblTipoDocumentoDeclaracaoPosse.Text = "X";
                    break;                
                case PatrimonioTipoDocumento.DoacaoPublica:
                    this.lblTipoDocumentoDoacaoPublica.Text = "X";
                    break;                
                case PatrimonioTipoDocumento.EscrituraParticular:
                    this.lblTipoDocumentoEscrituraParticular.Text = "X";
                    break;                
                // EscrituraPublicaRegistrada maps to lblTipoDocumentoEscrituraRegistrada, whose
                // name leaves out Publica. EscrituraPublicaSemRegistro below has a label of its
                // own.
                case PatrimonioTipoDocumento.EscrituraPublicaRegistrada:
                    this.lblTipoDocumentoEscrituraRegistrada.Text = "X";
                    break;                
                case PatrimonioTipoDocumento.EscrituraPublicaSemRegistro:
                    this.lblTipoDocumentoEscrituraPublicaSemRegistro.Text = "X";
                    break;
                case PatrimonioTipoDocumento.Invasao:
                    this.lblTipoDocumentoInvasao.Text = "X";
                    break;
                case PatrimonioTipoDocumento.NenhumDocumento:
                    this.lblTipoDocumentoNenhumDocumento.Text = "X";
                    break;
                case PatrimonioTipoDocumento.PermissaoDeUso:
                    this.lblTipoDocumentoPermissaoDeUso.Text = "X";
                    break;
                case PatrimonioTipoDocumento.Posse:
                    this.lblTipoDocumentoPosse.Text = "X";
                    break;                
                case PatrimonioTipoDocumento.ProcuracaoParticular:
                    this.lblTipoDocumentoProcuracaoParticular.Text = "X";
                    break;
                case PatrimonioTipoDocumento.ProcuracaoPublica:
                    this.lblTipoDocumentoProcuracaoPublica.Text = "X";
                    break;
                // PromessaDeCompraEVenda maps to lblTipoDocumentoPromessaCompraVenda. Renaming
                // either side means updating this case by hand.
                case PatrimonioTipoDocumento.PromessaDeCompraEVenda:
                    this.lblTipoDocumentoPromessaCompraVenda.Text = "X";
                    break;
                case PatrimonioTipoDocumento.Recibo:
                    this.lblTipoDocumentoRecibo.Text = "X";
                    break;
                case PatrimonioTipoDocumento.Requerimento:
                    this.lblTipoDocumentoRequerimento.Text = "X";
                    break;
                case PatrimonioTipoDocumento.TituloDefinitivo:
                    this.lblTipoDocumentoTituloDefinitivo.Text = "X";
                    break;
                case PatrimonioTipoDocumento.TituloPrecario:
                    this.lblTipoDocumentoTituloPrecario.Text = "X";
                    break;
                // Usucapiao maps to lblTipoDocumentoUsocapiao. The mapping rests only on this
                // case, so both names must be kept as they stand.
                case PatrimonioTipoDocumento.Usucapiao:
                    this.lblTipoDocumentoUsocapiao.Text = "X";
                    break;
                // This is PatrimonioTipoDocumento.Outros. The situation and occupation switches
                // have their own Outros members, each marking a separate label.
                case PatrimonioTipoDocumento.Outros:
                    this.lblTipoDocumentoOutros.Text = "X";
                    break;
            }

            // Only the three issuers listed here have a box. Any other TituloPublicoEmissor value,
            // such as one meaning no public title, sets none of them.
            switch (patrimonioImovel.TituloPublicoEmissor)
            {
                // Example: TituloPublicoEmissor equal to Estado marks only lblTituloEmissorEstado,
                // and Uniao and Municipio stay as blanked above.
                case PatrimonioTituloEmissor.Uniao:
                    this.lblTituloEmissorUniao.Text = "X";
                    break;
                case PatrimonioTituloEmissor.Estado:
                    this.lblTituloEmissorEstado.Text = "X";
                    break;
                case PatrimonioTituloEmissor.Municipio:
                    this.lblTituloEmissorMunicipio.Text = "X";
                    break;
            }

            // In each Sim/Nao pair, exactly one of the two labels gets "X". False ticks Nao, so an
            // unanswered field cannot be told apart from a "no".
            if (patrimonioImovel.DocumentoAguaEmNomeALRELIN)
                this.lblContaAguaSim.Text = "X";
            else
                this.lblContaAguaNao.Text = "X";


            // The energy bill follows the same rule as the water bill. True marks
            // lblContaEnergiaSim and false marks lblContaEnergiaNao.
            if (patrimonioImovel.DocumentoEnergiaEmNomeALRELIN)
                this.lblContaEnergiaSim.Text = "X";
            else
                this.lblContaEnergiaNao.Text = "X";

            // The Sim box means the property is held in the name of third parties.
            if (patrimonioImovel.PropriedadeDeTerceiro)
                this.lblImovelEmNomeTerceirosSim.Text = "X";
            else
                this.lblImovelEmNomeTerceirosNao.Text = "X";


            // Seven situation boxes, one per case. A Situacao value not listed sets none of them.
            switch (patrimonioImovel.Situacao)
            {
                // Example: Situacao equal to Hipotecado marks lblSituacaoHipotecado and leaves the
                // other six situation labels blank.
                case PatrimonioSituacaoImovel.Alienado:
                    this.lblSituacaoAlienado.Text = "X";
                    break;
                case PatrimonioSituacaoImovel.DemandaJudicial:
                    this.lblSituacaoDemandaJudicial.Text = "X";
                    break;
                case PatrimonioSituacaoImovel.Hipotecado:
                    this.lblSituacaoHipotecado.Text = "X";
                    break;
                case PatrimonioSituacaoImovel.EmPagamento:
                    this.lblSituacaoEmPagamento.Text = "X";
                    break;
                case PatrimonioSituacaoImovel.Penhorado:
                    this.lblSituacaoPenhorado.Text = "X";
                    break;
                // PatrimonioSituacaoImovel.Quitado and PatrimonioTipoOcupacao.Quitado are separate
                // values that feed separate labels. A row can tick either one, both or neither.
                case PatrimonioSituacaoImovel.Quitado:
                    this.lblSituacaoQuitado.Text = "X";
                    break;
                case PatrimonioSituacaoImovel.Outros:
                    this.lblSituacaoOutros.Text = "X";
                    break;

            }

            // Averbado ticks the registration Sim/Nao pair in the same way as the utility bills
            // above.
            if (patrimonioImovel.Averbado)
                this.lblAverbadoSim.Text = "X";
            else
                this.lblAverbadoNao.Text = "X";


            // PatrimonioTipoOcupacao and PatrimonioTipoDocumento share names like Comodato and
            // Outros but are separate enums. Each one only marks labels from its own group.
            switch (patrimonioImovel.TipoOcupacao)
            {
                // The occupation label names are shorter than the enum members. For example,
                // AlugadaParaTerceiros marks lblTipoOcupacaoAluguelTerceiros and SalaoCultural
                // marks lblTipoOcupacaoSalao.
                case PatrimonioTipoOcupacao.AlugadaParaTerceiros:
                    this.lblTipoOcupacaoAluguelTerceiros.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.CasaRecuperacao:
                    this.lblTipoOcupacaoCasaRecuperacao.Text = "X";
                    break;
                // ComodatoParaTerceiros marks lblTipoOcupacaoComodato and never touches
                // lblTipoDocumentoComodato, which only the document switch sets.
                case PatrimonioTipoOcupacao.ComodatoParaTerceiros:
                    this.lblTipoOcupacaoComodato.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.Cultos:
                    this.lblTipoOcupacaoCultos.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.EmprestadoParaTerceiros:
                    this.lblTipoOcupacaoEmprestadoTerceiros.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.Escritorio:
                    this.lblTipoOcupacaoEscritorio.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.Garagem:
                    this.lblTipoOcupacaoGaragem.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.InvadidoPorTerceiros:
                    this.lblTipoOcupacaoInvadidoPorTerceiros.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.Lazer:
                    this.lblTipoOcupacaoLazer.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.Quitado:
                    this.lblTipoOcupacaoQuitado.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.Residencia:
                    this.lblTipoOcupacaoResidencia.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.Reunioes:
                    this.lblTipoOcupacaoReunioes.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.SalaoCultural:
                    this.lblTipoOcupacaoSalao.Text = "X";
                    break;
                case PatrimonioTipoOcupacao.Outros:
                    this.lblTipoOcupacaoOutros.Text = "X";
                    break;
            }

            // The IPTU notification and exemption pairs are independent of each other. Both Sim
            // boxes can be ticked for the same property.
            if (patrimonioImovel.RecebeNotificacaoIptu)
                this.lblNotificacaoIPTUSim.Text = "X";
            else
                this.lblNotificacaoIPTUNao.Text = "X";

            // This is the last step of the handler. For example, a row with RecebeNotificacaoIptu
            // true and IsentoIptu false ends with lblNotificacaoIPTUSim and lblIsentoIPTUNao
            // marked. The handler never sets e.Cancel, so the band is never suppressed here.
            if (patrimonioImovel.IsentoIptu)
                this.lblIsentoIPTUSim.Text = "X";
            else
                this.lblIsentoIPTUNao.Text = "X";
        }

        /// <summary>
        /// The components container is null when the designer added nothing that needs disposing,
        /// hence the check. The base report is disposed on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // In the standard dispose pattern, disposing is false on the finalizer path, and the
            // managed container is then left untouched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs whether or not the container was disposed, so the base XtraReport always
            // gets to release its own resources.
            base.Dispose(disposing);
        }
    }
}
