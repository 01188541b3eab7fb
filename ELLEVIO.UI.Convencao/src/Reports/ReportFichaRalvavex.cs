/*
 * Prints a registration form for each member by laying text and "x" marks over a scanned blank
 * form image, one Detail row per member. The constructor stores the head-office church and
 * optional consecration values. InitializeComponent then builds every field through CriarCampo and
 * wires the Detail band's BeforePrint event to Detail_BeforePrint. For each row, that handler
 * reads the current Membro and fills the labels, moves marks into the right boxes or hides them,
 * and blanks anything the member lacks. Because one set of labels serves every row, each value a
 * row may change is set again on the next row.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using System;
using System.Collections.Generic;
using System.Drawing;
using Tipos = ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.UI.Convencao.Reports
{
	/// <summary>
	/// Overlays a scanned blank form with one member's data per Detail row. Every field is placed
	/// in tenths of a millimetre to sit inside a printed box, so moving the form image means moving
	/// every field with it.
	/// </summary>
	public class ReportFichaRalvavex : XtraReport
	{
		/// <summary>
		/// Head-office church whose details fill the Sede fields on every row. It may be null, and
		/// then those fields are blanked.
		/// </summary>
		private ClsConvencaoIgreja _igrejaSede;

		/// <summary>
		/// When true, the three values below replace each member's own ordination mark, date and
		/// place.
		/// </summary>
		private bool _imprimirParaConsagracao;

		/// <summary>
		/// Used only in consecration mode: true shows the Pastor mark, false shows the Evangelista
		/// mark.
		/// </summary>
		private bool _cargoPastor;

		/// <summary>
		/// In consecration mode it goes through ToDateTime and prints as dd/MM/yyyy.
		/// </summary>
		private DateTime? _dataConsagracao;

		/// <summary>
		/// In consecration mode it is printed as given as the consecration place; the default is an
		/// empty string.
		/// </summary>
		private string _local;

		/// <summary>
		/// Holds every field and the form image, and its BeforePrint event runs Detail_BeforePrint
		/// once per member.
		/// </summary>
		internal DevExpress.XtraReports.UI.DetailBand Detail;

		internal DevExpress.XtraReports.UI.PageHeaderBand PageHeader;

		internal DevExpress.XtraReports.UI.PageFooterBand PageFooter;

		/// <summary>
		/// The scanned blank form loaded from the report resources at 21,21. Every label position
		/// assumes this image stays where it is.
		/// </summary>
		internal DevExpress.XtraReports.UI.XRPictureBox XrPictureBox1;

		internal DevExpress.XtraReports.UI.XRLabel lblNome;

		/// <summary>
		/// Filled from the member's RegistroConvencaoGeral.
		/// </summary>
		internal DevExpress.XtraReports.UI.XRLabel lblRALVAVEX;

		internal DevExpress.XtraReports.UI.XRLabel lblIdentidade;

		internal DevExpress.XtraReports.UI.XRLabel lblCPF;

		internal DevExpress.XtraReports.UI.XRLabel lblIdentidadeOrgao;

		internal DevExpress.XtraReports.UI.XRLabel lblEsposa;

		internal DevExpress.XtraReports.UI.XRLabel lblMae;

		internal DevExpress.XtraReports.UI.XRLabel lblPai;

		internal DevExpress.XtraReports.UI.XRLabel lblProfissao;

		internal DevExpress.XtraReports.UI.XRLabel lblNaturalidade;

		internal DevExpress.XtraReports.UI.XRLabel lblDataNascimento;

		internal DevExpress.XtraReports.UI.XRLabel lblFoneResidencial;

		internal DevExpress.XtraReports.UI.XRLabel lblEnderecoBairro;

		internal DevExpress.XtraReports.UI.XRLabel lblEndereco;

		internal DevExpress.XtraReports.UI.XRLabel lblEnderecoCep;

		internal DevExpress.XtraReports.UI.XRLabel lblEnderecoEstado;

		internal DevExpress.XtraReports.UI.XRLabel lblEnderecoCidade;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaEnderecoSede;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaCepSede;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaEstadoSede;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaCidadeSede;

		internal DevExpress.XtraReports.UI.XRLabel lblDataEmissao;

		internal DevExpress.XtraReports.UI.XRLabel lblDataConsagracao;

		internal DevExpress.XtraReports.UI.XRLabel lblLocalConsagracao;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaPastorPresidenteSede;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaFoneSede;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaBairroSede;

		internal DevExpress.XtraReports.UI.XRLabel lblEscolaridade;

		internal DevExpress.XtraReports.UI.XRLabel lblDataBatismoEspiritoSanto;

		internal DevExpress.XtraReports.UI.XRLabel lblDataBatismoAguas;

		internal DevExpress.XtraReports.UI.XRLabel lblCursoTeologico;

		internal DevExpress.XtraReports.UI.XRLabel lblPastor;

		internal DevExpress.XtraReports.UI.XRLabel lblEvangelista;

		/// <summary>
		/// Its DataSource is the Membro type, so the report knows the item type, and
		/// GetCurrentItem&lt;Membro&gt; returns the row being printed.
		/// </summary>
		internal System.Windows.Forms.BindingSource BindingSource1;

		internal DevExpress.XtraReports.UI.XRLabel lblNacionalidade;

		internal DevExpress.XtraReports.UI.XRLabel lblEstadoCivil;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaCep;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaTelefone;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaEstado;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaCidade;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaBairro;

		internal DevExpress.XtraReports.UI.XRLabel lblIgrejaEndereco;

		/// <summary>
		/// Keeps its design-time text unless the president preference id is positive.
		/// </summary>
		internal DevExpress.XtraReports.UI.XRLabel lblPresidenteConvencao;

		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;

		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

		/// <summary>
		/// Owns BindingSource1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// When imprimirParaConsagracao is false, cargoPastor, dataConsagracao and local are not
		/// used.
		/// </summary>
		public ReportFichaRalvavex(ClsConvencaoIgreja igrejaSede, bool imprimirParaConsagracao = false, bool cargoPastor = false, DateTime? dataConsagracao = null, string local = "")
		{
			// Builds the labels first; the stored arguments are read only later, when rows print.
			InitializeComponent();
			_igrejaSede = igrejaSede;
			_imprimirParaConsagracao = imprimirParaConsagracao;
			_cargoPastor = cargoPastor;
			_dataConsagracao = dataConsagracao;
			_local = local;
		}

		/// <summary>
		/// The labels are shared by all rows, so anything one member sets or hides must be set
		/// again for the next. That is why the marks are made visible again before each switch.
		/// </summary>
		private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Reads the member behind the Detail row now being printed.
			Membro currentItem = (this).GetCurrentItem<Membro>();
			// With no current member, nothing is written for this row.
			if (currentItem == null)
			{
				// Every label then keeps what the previous row left in it.
				return;
			}
			lblNome.Text = currentItem.Nome;
			lblRALVAVEX.Text = currentItem.RegistroConvencaoGeral;
			// CPF, CEP and phone values go through their formatting helpers. Name, RG and parent
			// names print raw.
			lblCPF.Text = currentItem.Cpf.FormatarCPF();
			lblIdentidade.Text = currentItem.Rg;
			lblIdentidadeOrgao.Text = currentItem.RgOrgao;
			// A present date prints as day/month/year, for example 5 March 1980 as 05/03/1980,
			// with the "/" taken from the current culture's date separator. A missing date writes
			// an empty text so the previous member's date does not stay.
			if (currentItem.DataNascimento.IsDateTime())
			{
				lblDataNascimento.Text = currentItem.DataNascimento.Value.ToString("dd/MM/yyyy");
			}
			else
			{
				lblDataNascimento.Text = string.Empty;
			}
			// For example, city Campinas with state SP prints "Campinas - SP", and an empty state
			// prints just "Campinas".
			lblNaturalidade.Text = currentItem.Naturalidade.Nome;
			// The state is appended as " - " plus its value only when it is not empty.
			if (currentItem.Naturalidade.Estado != string.Empty)
			{
				lblNaturalidade.Text = lblNaturalidade.Text + " - " + currentItem.Naturalidade.Estado;
			}
			lblProfissao.Text = currentItem.Profissao.Descricao;
			lblPai.Text = currentItem.NomePai;
			lblMae.Text = currentItem.NomeMae;
			// There is no default case, so a status not listed leaves the mark at its last
			// position, still visible.
			switch (currentItem.EstadoCivil)
			{
				case EstadoCivil.Solteiro:
					// Only the X position of the "x" mark changes with marital status. 0x5E5 is
					// 1509, the row of those boxes, and 0x1A7 is 423, next to the design-time 422.
					lblEstadoCivil.Location = new System.Drawing.Point(0x1A7, 0x5E5);
					break;
				case EstadoCivil.Casado:
					// Casado uses X 654, Viuvo 864 and Divorciado 1028, all on the same 1509 row
					// as Solteiro.
					lblEstadoCivil.Location = new System.Drawing.Point(0x28E, 0x5E5);
					break;
				case EstadoCivil.Viuvo:
					lblEstadoCivil.Location = new System.Drawing.Point(0x360, 0x5E5);
					break;
				case EstadoCivil.Divorciado:
					lblEstadoCivil.Location = new System.Drawing.Point(0x404, 0x5E5);
					break;
			}
			// 0x532, 0x5E7 is 1330, 1511, the design-time place, so nationality always marks the
			// same box.
			lblNacionalidade.Location = new System.Drawing.Point(0x532, 0x5E7);
			lblEnderecoCidade.Text = currentItem.Cidade.Nome;
			lblEnderecoEstado.Text = currentItem.Cidade.Estado;
			lblEnderecoCep.Text = currentItem.Cep.FormatarCep();
			lblEndereco.Text = currentItem.Endereco;
			lblEnderecoBairro.Text = currentItem.Bairro;
			lblFoneResidencial.Text = currentItem.TelefoneResidencial.FormatarTelefone();
			// The president is looked up again for every printed row. A value of zero or less
			// keeps the label's design-time text.
			if (Preferencias.Instancia.ParametroConvencaoPresidenteConvencao > 0)
			{
				// Runs one query per printed row, even though the id is the same for the whole
				// report.
				Membro membro = new ControladorMembro().ConsultarPorId(Preferencias.Instancia.ParametroConvencaoPresidenteConvencao);
				// Builds the cargo abbreviation, a dot, a space and the name, so abbreviation PR
				// and name Ana give "PR. Ana".
				lblPresidenteConvencao.Text = membro.Cargo.Sigla + ". " + membro.Nome;
			}
			// Visibility is restored first because the default case hides the mark, and the next
			// member may need it again.
			lblEscolaridade.Visible = true;
			// All schooling marks share row 0x74B (1867). Ids not listed here hide the mark.
			switch (currentItem.Escolaridade.EscolaridadeId)
			{
				// Ids 4 and 5 share X 501, ids 6 and 8 share 710, and ids 9 to 11 share 1128. Id
				// 7, or any other unlisted id, hides the mark.
				case 3:
					lblEscolaridade.Location = new System.Drawing.Point(0x10B, 0x74B);
					break;
				case 4:
				case 5:
					lblEscolaridade.Location = new System.Drawing.Point(0x1F5, 0x74B);
					break;
				case 6:
				case 8:
					lblEscolaridade.Location = new System.Drawing.Point(0x2C6, 0x74B);
					break;
				case 9:
				case 10:
				case 11:
					lblEscolaridade.Location = new System.Drawing.Point(0x468, 0x74B);
					break;
				default:
					lblEscolaridade.Visible = false;
					break;
			}
			// Restored first because Nenhum hides the mark for this row and the next member may
			// have a course.
			lblCursoTeologico.Visible = true;
			// Nenhum hides the mark. Each other course puts it in its own column on row 0x7AA
			// (1962).
			switch (currentItem.CursoTeologia)
			{
				// A course value not listed here keeps the mark visible at its previous position.
				case Tipos.Curso.Nenhum:
					lblCursoTeologico.Visible = false;
					break;
				case Tipos.Curso.Basico:
					lblCursoTeologico.Location = new System.Drawing.Point(0x10B, 0x7AA);
					break;
				case Tipos.Curso.Biblico:
					lblCursoTeologico.Location = new System.Drawing.Point(0x1F5, 0x7AA);
					break;
				case Tipos.Curso.Fundamental:
					lblCursoTeologico.Location = new System.Drawing.Point(0x2C6, 0x7AA);
					break;
				case Tipos.Curso.Medio:
					lblCursoTeologico.Location = new System.Drawing.Point(0x382, 0x7AA);
					break;
				case Tipos.Curso.Tecnico:
					lblCursoTeologico.Location = new System.Drawing.Point(0x468, 0x7AA);
					break;
			}
			// Both baptism dates follow the same present-or-empty rule as the birth date.
			if (currentItem.DataBatismoAguas.IsDateTime())
			{
				lblDataBatismoAguas.Text = currentItem.DataBatismoAguas.Value.ToString("dd/MM/yyyy");
			}
			else
			{
				lblDataBatismoAguas.Text = string.Empty;
			}
			if (currentItem.DataBatismoEspiritoSanto.IsDateTime())
			{
				lblDataBatismoEspiritoSanto.Text = currentItem.DataBatismoEspiritoSanto.Value.ToString("dd/MM/yyyy");
			}
			else
			{
				lblDataBatismoEspiritoSanto.Text = string.Empty;
			}
			// With no head office, its fields are blanked instead of keeping another row's values.
			if (_igrejaSede != null)
			{
				// The CEP comes from the city's default CepPadrao, not from the church's own
				// address.
				lblIgrejaCidadeSede.Text = _igrejaSede.Cidade.Nome;
				lblIgrejaEstadoSede.Text = _igrejaSede.Cidade.Estado;
				lblIgrejaCepSede.Text = _igrejaSede.Cidade.CepPadrao.FormatarCep();
				lblIgrejaEnderecoSede.Text = _igrejaSede.Endereco;
				lblIgrejaBairroSede.Text = _igrejaSede.Bairro;
				lblIgrejaFoneSede.Text = _igrejaSede.Telefone.FormatarTelefone();
				lblIgrejaPastorPresidenteSede.Text = _igrejaSede.NomePastor;
			}
			else
			{
				lblIgrejaCidadeSede.Text = string.Empty;
				lblIgrejaEstadoSede.Text = string.Empty;
				lblIgrejaCepSede.Text = string.Empty;
				lblIgrejaEnderecoSede.Text = string.Empty;
				lblIgrejaBairroSede.Text = string.Empty;
				lblIgrejaFoneSede.Text = string.Empty;
				lblIgrejaPastorPresidenteSede.Text = string.Empty;
			}
			// These fields describe the member's own church, unlike the Sede fields above.
			lblIgrejaCidade.Text = currentItem.Igreja.Cidade.Nome;
			lblIgrejaEstado.Text = currentItem.Igreja.Cidade.Estado;
			lblIgrejaCep.Text = currentItem.Igreja.Cidade.CepPadrao.FormatarCep();
			lblIgrejaEndereco.Text = currentItem.Igreja.Endereco;
			lblIgrejaBairro.Text = currentItem.Igreja.Bairro;
			lblIgrejaTelefone.Text = currentItem.Igreja.Telefone.FormatarTelefone();
			// Values given at print time win over the member's record. Pastor is tested before
			// Evangelista, so a member flagged as both prints as Pastor.
			if (_imprimirParaConsagracao)
			{
				// Both marks are set so that exactly one of them shows, whatever the previous row
				// left.
				lblPastor.Visible = _cargoPastor;
				lblEvangelista.Visible = !_cargoPastor;
				lblDataConsagracao.Text = _dataConsagracao.ToDateTime().ToString("dd/MM/yyyy");
				lblLocalConsagracao.Text = _local;
			}
			else if (currentItem.Pastor)
			{
				lblPastor.Visible = true;
				lblEvangelista.Visible = false;
				// A pastor prints the stored PastorLocal, while an evangelist prints no place.
				lblLocalConsagracao.Text = currentItem.PastorLocal;
				if (currentItem.PastorData.IsDateTime())
				{
					lblDataConsagracao.Text = currentItem.PastorData.Value.ToString("dd/MM/yyyy");
				}
				else
				{
					lblDataConsagracao.Text = string.Empty;
				}
			}
			else if (currentItem.Evangelista)
			{
				lblPastor.Visible = false;
				lblEvangelista.Visible = true;
				lblLocalConsagracao.Text = string.Empty;
				if (currentItem.EvangelistaData.IsDateTime())
				{
					lblDataConsagracao.Text = currentItem.EvangelistaData.Value.ToString("dd/MM/yyyy");
				}
				else
				{
					lblDataConsagracao.Text = string.Empty;
				}
			}
			else
			{
				// Neither mark shows, and both consecration fields are cleared.
				lblPastor.Visible = false;
				lblEvangelista.Visible = false;
				lblLocalConsagracao.Text = string.Empty;
				lblDataConsagracao.Text = string.Empty;
			}
			// The issue date is the moment of printing, not a stored value.
			lblDataEmissao.Text = DateTime.Now.ToString("dd/MM/yyyy");
			// The spouse box is always printed empty.
			lblEsposa.Text = string.Empty;
		}

		/// <summary>
		/// Disposes the components container, which holds BindingSource1, only on an explicit
		/// dispose, and then calls the base.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds one fixed-size overlay field. Dpi 254 makes the numbers tenths of a millimetre.
		/// CanGrow false keeps long text from pushing fields off their boxes. StylePriority off
		/// lets the field's own font and transparent background win over the band's. A null texto
		/// keeps the label's default text.
		/// </summary>
		private static XRLabel CriarCampo(string nome, float x, float y, float largura, float altura, DevExpress.Drawing.DXFont fonte, string texto = null)
		{
			// Each call returns a new label, so no two fields share state.
			XRLabel campo = new XRLabel();
			campo.BackColor = Color.Transparent;
			campo.CanGrow = false;
			campo.Dpi = 254f;
			campo.Font = fonte;
			campo.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
			campo.Name = nome;
			// Padding of 5 on the left and right at 254 dpi is half a millimetre, with none at the
			// top or bottom.
			campo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			campo.SizeF = new SizeF(largura, altura);
			campo.StylePriority.UseBackColor = false;
			campo.StylePriority.UseFont = false;
			if (texto != null)
			{
				campo.Text = texto;
			}
			return campo;
		}

		/// <summary>
		/// The page is A4, 2100 by 2970, with 99 side and 79 top and bottom margins, leaving 1902
		/// by 2812. The form image at 21,21 measuring 1852 by 2619 ends at 1873 by 2640, inside the
		/// 2654-high Detail band. The zero-height header and footer keep that band at the top of
		/// the page.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFichaRalvavex));
			DevExpress.Drawing.DXFont fonteCampo = new DevExpress.Drawing.DXFont("Arial", 8f);
			DevExpress.Drawing.DXFont fonteCabecalho = new DevExpress.Drawing.DXFont("Arial", 8.25f, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });

			Detail = new DetailBand();
			lblPresidenteConvencao = CriarCampo("lblPresidenteConvencao", 93f, 706f, 1717f, 40f, fonteCampo, "PR. JOSE EXEMPLO DA SILVA");
			lblIgrejaCep = CriarCampo("lblIgrejaCep", 1507f, 1110f, 300f, 42f, fonteCampo);
			lblIgrejaTelefone = CriarCampo("lblIgrejaTelefone", 1507f, 1022f, 300f, 42f, fonteCampo);
			lblIgrejaEstado = CriarCampo("lblIgrejaEstado", 1184f, 1110f, 298f, 42f, fonteCampo);
			lblIgrejaCidade = CriarCampo("lblIgrejaCidade", 624f, 1110f, 532f, 40f, fonteCampo);
			lblIgrejaBairro = CriarCampo("lblIgrejaBairro", 93f, 1110f, 501f, 40f, fonteCampo);
			lblIgrejaEndereco = CriarCampo("lblIgrejaEndereco", 93f, 1023f, 1201f, 42f, fonteCampo);
			lblNacionalidade = CriarCampo("lblNacionalidade", 1330f, 1511f, 28f, 39f, fonteCampo, "x");
			lblEstadoCivil = CriarCampo("lblEstadoCivil", 422f, 1509f, 28f, 39f, fonteCampo, "x");
			lblPastor = CriarCampo("lblPastor", 934f, 855f, 24f, 38f, fonteCampo, "x");
			lblEvangelista = CriarCampo("lblEvangelista", 1345f, 853f, 24f, 38f, fonteCampo, "x");
			lblDataBatismoEspiritoSanto = CriarCampo("lblDataBatismoEspiritoSanto", 489f, 840f, 352f, 40f, fonteCampo);
			lblDataBatismoAguas = CriarCampo("lblDataBatismoAguas", 92f, 840f, 333f, 39f, fonteCampo);
			lblCursoTeologico = CriarCampo("lblCursoTeologico", 267f, 1962f, 28f, 39f, fonteCampo, "x");
			lblCursoTeologico.Visible = false;
			lblEscolaridade = CriarCampo("lblEscolaridade", 1128f, 1868f, 26f, 39f, fonteCampo, "x");
			lblDataEmissao = CriarCampo("lblDataEmissao", 92f, 2433f, 193f, 42f, fonteCampo);
			lblDataConsagracao = CriarCampo("lblDataConsagracao", 92f, 929f, 328f, 42f, fonteCampo, " ");
			lblLocalConsagracao = CriarCampo("lblLocalConsagracao", 489f, 929f, 1318f, 42f, fonteCampo, " ");
			lblLocalConsagracao.Borders = DevExpress.XtraPrinting.BorderSide.None;
			lblLocalConsagracao.StylePriority.UseBorders = false;
			lblIgrejaPastorPresidenteSede = CriarCampo("lblIgrejaPastorPresidenteSede", 92f, 1384f, 1704f, 42f, fonteCampo);
			lblIgrejaFoneSede = CriarCampo("lblIgrejaFoneSede", 1507f, 1204f, 300f, 42f, fonteCampo);
			lblIgrejaBairroSede = CriarCampo("lblIgrejaBairroSede", 93f, 1296f, 503f, 40f, fonteCampo);
			lblIgrejaEnderecoSede = CriarCampo("lblIgrejaEnderecoSede", 93f, 1204f, 1200f, 42f, fonteCampo);
			lblIgrejaCepSede = CriarCampo("lblIgrejaCepSede", 1507f, 1296f, 300f, 42f, fonteCampo);
			lblIgrejaEstadoSede = CriarCampo("lblIgrejaEstadoSede", 1179f, 1296f, 302f, 42f, fonteCampo);
			lblIgrejaCidadeSede = CriarCampo("lblIgrejaCidadeSede", 619f, 1296f, 538f, 40f, fonteCampo);
			lblFoneResidencial = CriarCampo("lblFoneResidencial", 1507f, 2063f, 300f, 42f, fonteCampo);
			lblEnderecoBairro = CriarCampo("lblEnderecoBairro", 92f, 2151f, 500f, 42f, fonteCampo);
			lblEndereco = CriarCampo("lblEndereco", 93f, 2062f, 1209f, 42f, fonteCampo);
			lblEnderecoCep = CriarCampo("lblEnderecoCep", 1507f, 2151f, 300f, 42f, fonteCampo);
			lblEnderecoEstado = CriarCampo("lblEnderecoEstado", 1192f, 2151f, 255f, 42f, fonteCampo);
			lblEnderecoCidade = CriarCampo("lblEnderecoCidade", 627f, 2151f, 544f, 42f, fonteCampo);
			lblEsposa = CriarCampo("lblEsposa", 807f, 1598f, 995f, 42f, fonteCampo);
			lblMae = CriarCampo("lblMae", 880f, 1688f, 922f, 42f, fonteCampo);
			lblPai = CriarCampo("lblPai", 93f, 1688f, 755f, 42f, fonteCampo);
			lblProfissao = CriarCampo("lblProfissao", 1196f, 2334f, 606f, 42f, fonteCampo);
			lblNaturalidade = CriarCampo("lblNaturalidade", 93f, 1598f, 680f, 42f, fonteCampo);
			lblDataNascimento = CriarCampo("lblDataNascimento", 92f, 1508f, 273f, 42f, fonteCampo);
			lblIdentidadeOrgao = CriarCampo("lblIdentidadeOrgao", 1352f, 1775f, 451f, 42f, fonteCabecalho);
			lblIdentidade = CriarCampo("lblIdentidade", 743f, 1775f, 573f, 42f, fonteCabecalho);
			lblCPF = CriarCampo("lblCPF", 93f, 1775f, 611f, 42f, fonteCabecalho);
			lblRALVAVEX = CriarCampo("lblRALVAVEX", 1505f, 307f, 283f, 42f, fonteCabecalho);
			lblNome = CriarCampo("lblNome", 92f, 307f, 1357f, 42f, fonteCabecalho);
			XrPictureBox1 = new XRPictureBox();
			PageHeader = new PageHeaderBand();
			PageFooter = new PageFooterBand();
			BindingSource1 = new System.Windows.Forms.BindingSource(components);
			topMarginBand1 = new TopMarginBand();
			bottomMarginBand1 = new BottomMarginBand();
			((System.ComponentModel.ISupportInitialize)BindingSource1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();

			Detail.Controls.AddRange(new XRControl[]
			{
				lblPresidenteConvencao, lblIgrejaCep, lblIgrejaTelefone, lblIgrejaEstado, lblIgrejaCidade, lblIgrejaBairro, lblIgrejaEndereco,
				lblNacionalidade, lblEstadoCivil, lblPastor, lblEvangelista, lblDataBatismoEspiritoSanto, lblDataBatismoAguas, lblCursoTeologico,
				lblEscolaridade, lblDataEmissao, lblDataConsagracao, lblLocalConsagracao, lblIgrejaPastorPresidenteSede, lblIgrejaFoneSede,
				lblIgrejaBairroSede, lblIgrejaEnderecoSede, lblIgrejaCepSede, lblIgrejaEstadoSede, lblIgrejaCidadeSede, lblFoneResidencial,
				lblEnderecoBairro, lblEndereco, lblEnderecoCep, lblEnderecoEstado, lblEnderecoCidade, lblEsposa, lblMae, lblPai, lblProfissao,
				lblNaturalidade, lblDataNascimento, lblIdentidadeOrgao, lblIdentidade, lblCPF, lblRALVAVEX, lblNome, XrPictureBox1
			});
			Detail.Dpi = 254f;
			Detail.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75f);
			Detail.HeightF = 2654f;
			Detail.Name = "Detail";
			Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			Detail.StylePriority.UseFont = false;
			Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			Detail.BeforePrint += Detail_BeforePrint;

			XrPictureBox1.BackColor = Color.Transparent;
			XrPictureBox1.Dpi = 254f;
			XrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("XrPictureBox1.ImageSource"));
			XrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(21f, 21f);
			XrPictureBox1.Name = "XrPictureBox1";
			XrPictureBox1.SizeF = new SizeF(1852f, 2619f);
			XrPictureBox1.StylePriority.UseBackColor = false;
			XrPictureBox1.Tag = "X=21  Y=21";

			PageHeader.Dpi = 254f;
			PageHeader.HeightF = 0f;
			PageHeader.Name = "PageHeader";
			PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			PageFooter.Dpi = 254f;
			PageFooter.HeightF = 0f;
			PageFooter.Name = "PageFooter";
			PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			BindingSource1.DataSource = typeof(Membro);

			topMarginBand1.Dpi = 254f;
			topMarginBand1.HeightF = 79f;
			topMarginBand1.Name = "topMarginBand1";

			bottomMarginBand1.Dpi = 254f;
			bottomMarginBand1.HeightF = 79f;
			bottomMarginBand1.Name = "bottomMarginBand1";

			Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, topMarginBand1, bottomMarginBand1 });
			DataSource = BindingSource1;
			DesignerOptions.ShowExportWarnings = false;
			Dpi = 254f;
			DrawGrid = false;
			Margins = new DevExpress.Drawing.DXMargins(99f, 99f, 79f, 79f);
			PageHeight = 2970;
			PageWidth = 2100;
			PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
			ReportUnit = ReportUnit.TenthsOfAMillimeter;
			SnapGridSize = 25f;
			Tag = "Ficha da Veltavex";
			Version = "22.2";
			Watermark.ImageAlign = ContentAlignment.TopLeft;
			((System.ComponentModel.ISupportInitialize)BindingSource1).EndInit();
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}
	}
}
