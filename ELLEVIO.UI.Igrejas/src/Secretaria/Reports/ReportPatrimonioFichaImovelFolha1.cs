/*
 * Fills a DevExpress report that prints the first sheet of a property record. The constructor puts
 * the logo, company name and local pastor name into their controls. Detail_BeforePrint reads the
 * current row as a PatrimonioImovel and turns its enum values into "X" marks in label boxes. It
 * clears every box and then marks at most one box per group: ownership, acquisition form or rental
 * contract, property type, and improvement. For example, Propriedade = Proprio,
 * PropriedadeAquisicaoForma = Doacao, TipoImovel = Sitio and TipoBenfeitoria = null give exactly
 * three marks: Propria, Doacao and Sitio.
 */
#region Using Directives

using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Windows.Forms;
using ELLEVIO.Model.Igrejas;

#endregion
namespace ELLEVIO.UI.Igrejas.Secretaria.Reports {
	public partial class ReportPatrimonioFichaImovelFolha1 : DevExpress.XtraReports.UI.XtraReport {
		/// <summary>
		/// Dispose releases this container, but only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private BindingSource bindingSource1;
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
		private XRTableCell xrTableCell18;
		private XRLabel xrLabel23;
		private XRTableCell xrTableCell19;
		private XRLabel xrLabel24;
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
		private XRTableCell xrTableCell5;
		private XRTable xrTable4;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell1;
		private XRLabel xrLabel1;
		private XRTable xrTable5;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell8;
		private XRLabel xrLabel30;
		private XRLabel xrLabel31;
		private XRPictureBox xrPictureBox1;
		private XRLabel xrLabel15;
		private XRLabel xrLabel32;
		private XRLabel xrLabel33;
		private XRLabel xrLabel34;
		private XRLabel lblNomePastorLocal;
		private XRLabel xrLabel36;
		private XRLabel xrLabel37;
		private XRLabel xrLabel38;
		private XRLabel xrLabel39;
		private XRPictureBox picLogotipo;
		/// <summary>
		/// This label is internal rather than private, so other code in the same assembly can reach
		/// it after construction. The constructor fills it with the company name.
		/// </summary>
		internal XRLabel lblNomeEmpresa;
		internal XRLabel xrLabel12;
		private XRTableCell xrTableCell13;
		private XRLabel xrLabel14;
		private XRLabel xrLabel20;
		/// <summary>
		/// The lbl* labels in the ownership, contract, acquisition, type and improvement groups act
		/// as check boxes. Detail_BeforePrint sets their text to "X" or to an empty string.
		/// </summary>
		private XRLabel lblPropriedadePropria;
		private XRLabel lblPropriedadeAlugada;
		private XRLabel xrLabel4;
		private XRLabel lblContratoEmNomeTerceiro;
		private XRLabel xrLabel42;
		private XRLabel lblContratoEmNomeIgreja;
		private XRLabel xrLabel40;
		private XRLabel xrLabel44;
		private XRLabel xrLabel43;
		private XRLabel xrLabel45;
		private XRLabel lblFormaAquisicaoOutros;
		private XRLabel xrLabel53;
		private XRLabel lblFormaAquisicaoPermuta;
		private XRLabel xrLabel51;
		private XRLabel lblFormaAquisicaoDoacao;
		private XRLabel xrLabel49;
		private XRLabel lblFormaAquisicaoCompra;
		private XRLabel xrLabel47;
		private XRLabel xrLabel66;
		private XRLabel lblTipoImovelOutros;
		private XRLabel lblTipoImovelPredio;
		private XRLabel xrLabel63;
		private XRLabel lblTipoImovelSitio;
		private XRLabel xrLabel65;
		private XRLabel lblTipoImovelLoteSuburbano;
		private XRLabel xrLabel59;
		private XRLabel lblTipoImovelLoteUrbano;
		private XRLabel xrLabel61;
		private XRLabel lblTipoImovelLoteRural;
		private XRLabel xrLabel57;
		private XRLabel lblTipoImovelChacara;
		private XRLabel xrLabel55;
		private XRTableCell xrTableCell2;
		private XRLabel xrLabel73;
		private XRLabel xrLabel72;
		private XRLabel xrLabel71;
		private XRLabel xrLabel70;
		private XRLabel xrLabel69;
		private XRLabel xrLabel68;
		private XRLabel xrLabel74;
		private XRLabel xrLabel79;
		private XRLabel xrLabel78;
		private XRLabel xrLabel77;
		private XRLabel xrLabel76;
		private XRLabel xrLabel75;
		private XRLabel xrLabel9;
		private XRLabel xrLabel10;
		private XRTable xrTable3;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell6;
		private XRLabel lblBenfeitoriaGalpao;
		private XRLabel xrLabel89;
		private XRLabel xrLabel93;
		private XRLabel lblBenfeitoriaCobertura;
		private XRLabel xrLabel90;
		private XRLabel lblBenfeitoriaCasa;
		private XRLabel xrLabel96;
		private XRLabel lblBenfeitoriaApartamento;
		private XRLabel xrLabel98;
		private XRLabel xrLabel84;
		private XRLabel lblBenfeitoriaOutras;
		private XRLabel lblBenfeitoriaTemplo;
		private XRLabel xrLabel87;
		private XRLabel xrLabel13;
		private XRLabel lblBenfeitoriaSalao;
		private XRLabel lblBenfeitoriaPossuiBenfeitorias;
		private XRLabel xrLabel83;

		/// <summary>
		/// InitializeComponent must run before the three assignments, because it is what the
		/// assignments rely on to set up picLogotipo, lblNomeEmpresa and lblNomePastorLocal. The
		/// arguments are assigned exactly as received.
		/// </summary>
		public ReportPatrimonioFichaImovelFolha1(Image logotipo, string empresa, string pastorLocal) {
			InitializeComponent();
			this.picLogotipo.Image = logotipo;
			this.lblNomeEmpresa.Text = empresa;
			this.lblNomePastorLocal.Text = pastorLocal;
		}

		/// <summary>
		/// Each call rebuilds the marks from the current row alone. The result depends only on that
		/// row's enum values and not on earlier calls, because every box is cleared first.
		/// </summary>
		private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			PatrimonioImovel imovel;

			// Every box is cleared first, so no mark of an earlier row carries over.
			lblPropriedadePropria.Text = lblPropriedadeAlugada.Text = lblContratoEmNomeIgreja.Text = lblContratoEmNomeTerceiro.Text =
				lblFormaAquisicaoCompra.Text = lblFormaAquisicaoDoacao.Text = lblFormaAquisicaoPermuta.Text = lblFormaAquisicaoOutros.Text =
				lblTipoImovelChacara.Text = lblTipoImovelLoteRural.Text = lblTipoImovelLoteSuburbano.Text = lblTipoImovelLoteUrbano.Text =
				lblTipoImovelPredio.Text = lblTipoImovelSitio.Text = lblTipoImovelOutros.Text = lblBenfeitoriaApartamento.Text =
				lblBenfeitoriaCasa.Text = lblBenfeitoriaCobertura.Text = lblBenfeitoriaGalpao.Text = lblBenfeitoriaPossuiBenfeitorias.Text =
				lblBenfeitoriaSalao.Text = lblBenfeitoriaTemplo.Text = lblBenfeitoriaOutras.Text = "";

			// The "as" cast gives null when there is no current row or when the row is not a
			// PatrimonioImovel. The early return then leaves every box blank.
			imovel = this.GetCurrentRow() as PatrimonioImovel;
			if (imovel == null) return;

			//propriedade ->
			if (imovel.Propriedade == PatrimonioTipoPropriedade.Proprio) {
				lblPropriedadePropria.Text = "X";
				switch (imovel.PropriedadeAquisicaoForma) {
					case PatrimonioFormaAquisicao.Compra:
						lblFormaAquisicaoCompra.Text = "X";
						break;
					case PatrimonioFormaAquisicao.Doacao:
						lblFormaAquisicaoDoacao.Text = "X";
						break;
					case PatrimonioFormaAquisicao.Permuta:
						lblFormaAquisicaoPermuta.Text = "X";
						break;
					case PatrimonioFormaAquisicao.Outros:
						lblFormaAquisicaoOutros.Text = "X";
						break;
					// An acquisition form outside the four listed cases leaves the whole
					// acquisition group blank while Propria stays marked.
					default:
						break;
				}//fim switch de formaAquisicao

			}//fim if propriedade propria
			else {
				lblPropriedadeAlugada.Text = "X";
				// When the contract holder is neither Igreja nor Terceiro, both contract boxes
				// stay empty, even though Alugada is already marked.
				if (imovel.PropriedadeAluguelResponsavel == PatrimonioResponsavelAluguel.Igreja) {
					lblContratoEmNomeIgreja.Text = "X";
				}
				else if (imovel.PropriedadeAluguelResponsavel == PatrimonioResponsavelAluguel.Terceiro) {
					lblContratoEmNomeTerceiro.Text = "X";
				}
			}

			//tipo imovel ->
			switch (imovel.TipoImovel) {
				case PatrimonioTipoImovel.Chacara:
					lblTipoImovelChacara.Text = "X";
					break;
				case PatrimonioTipoImovel.LoteRural:
					lblTipoImovelLoteRural.Text = "X";
					break;
				case PatrimonioTipoImovel.LoteSuburbano:
					lblTipoImovelLoteSuburbano.Text = "X";
					break;
				case PatrimonioTipoImovel.LoteUrbano:
					lblTipoImovelLoteUrbano.Text = "X";
					break;
				case PatrimonioTipoImovel.Predio:
					lblTipoImovelPredio.Text = "X";
					break;
				case PatrimonioTipoImovel.Sitio:
					lblTipoImovelSitio.Text = "X";
					break;
				case PatrimonioTipoImovel.Outros:
					lblTipoImovelOutros.Text = "X";
					break;
			}//fim switch de tipos

			//benfeitorias ->
			if (imovel.TipoBenfeitoria != null) {
				switch (imovel.TipoBenfeitoria) {
					case PatrimonioTipoBenfeitoria.Apartamento:
						lblBenfeitoriaApartamento.Text = "X";
						break;
					case PatrimonioTipoBenfeitoria.Casa:
						lblBenfeitoriaCasa.Text = "X";
						break;
					case PatrimonioTipoBenfeitoria.CoberturaAberta:
						lblBenfeitoriaCobertura.Text = "X";
						break;
					case PatrimonioTipoBenfeitoria.Galpao:
						lblBenfeitoriaGalpao.Text = "X";
						break;
					case PatrimonioTipoBenfeitoria.PossuiBenfeitorias:
						lblBenfeitoriaPossuiBenfeitorias.Text = "X";
						break;
					case PatrimonioTipoBenfeitoria.Salao:
						lblBenfeitoriaSalao.Text = "X";
						break;
					case PatrimonioTipoBenfeitoria.Templo:
						lblBenfeitoriaTemplo.Text = "X";
						break;
					case PatrimonioTipoBenfeitoria.Outros:
						lblBenfeitoriaOutras.Text = "X";
						break;
					// An unlisted improvement value falls through here and leaves the group blank.
					default:
						break;
				}//fim switch de benfeitorias
			}

		}//fim Detail_BeforePrint()

		/// <summary>
		/// The components container is disposed only on an explicit dispose (disposing true). Base
		/// disposal always runs afterward, whether or not the container exists.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
