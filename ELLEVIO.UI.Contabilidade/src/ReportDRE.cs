/*
 * Prints an A4 income statement (DRE) for one fiscal year from LancamentoDREDto rows, with one
 * detail band per row. The constructor sets the company name, the year and the first page number.
 * When the page header and report footer print, they read the logged-in branch from
 * FilialSingleton. The detail handler picks which balance columns to show from each row's entry
 * type. InitializeComponent has to run before anything else, because every handler and the
 * constructor use the labels it creates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Model.Contabilidade.Dto;

namespace ELLEVIO.UI.Contabilidade
{
	public class ReportDRE : XtraReport
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel lblSaldoGrupo;
		private DevExpress.XtraReports.UI.XRLabel lblSaldoAcumulado;
		private DevExpress.XtraReports.UI.XRLabel lblSaldo;
		private DevExpress.XtraReports.UI.XRLabel txtTitulo;
		private DevExpress.XtraReports.UI.XRLabel txtCodigo;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRLabel lblInscricao;
		private DevExpress.XtraReports.UI.XRLabel lblCNPJ;
		private DevExpress.XtraReports.UI.XRLine XrLine1;
		private DevExpress.XtraReports.UI.XRLabel lblExercicio;
		private DevExpress.XtraReports.UI.XRLabel XrLabel1;
		private DevExpress.XtraReports.UI.XRPageInfo lblPageInfo;
		private DevExpress.XtraReports.UI.XRLabel lblNomeEmpresa;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRLabel lblBarraInfEmpresa;
		private DevExpress.XtraReports.UI.XRLabel lblContadorCRC;
		private DevExpress.XtraReports.UI.XRLabel lblContador;
		private DevExpress.XtraReports.UI.XRLabel lblReconhecemos;
		private DevExpress.XtraReports.UI.XRLabel lblSocioCargo;
		private DevExpress.XtraReports.UI.XRLabel lblSocio;
		private DevExpress.XtraReports.UI.XRLabel lblRazaoSocialEmpresa;
		private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;

		public ReportDRE(System.Drawing.Image logotipo, string empresa, int exercicio, int numeroDaPrimeiraPagina)
		{
			InitializeComponent();
			
			this.lblNomeEmpresa.Text = empresa;
			// Replaces the %ano% placeholder from the designer text once, so every page header
			// repeats the same year.
			this.lblExercicio.Text = this.lblExercicio.Text.Replace("%ano%", exercicio.ToString());

			// Numbering can continue from an earlier report; the "{0:0000}" format prints page 7
			// as "0007".
			this.lblPageInfo.StartPageNumber = numeroDaPrimeiraPagina;
		}

		private void PageHeader_BeforePrint(object sender, CancelEventArgs e)
		{
			var filial = FilialSingleton.Instancia.FilialLogada;

			// Any type other than Juridica gets the C.P.F. prefix. Both branches overwrite the
			// whole "%cnpj%" design text rather than just the placeholder.
			lblCNPJ.Text = filial.Tipo == ELLEVIO.Model.TipoPessoa.Juridica
				? "C.N.P.J.: " + filial.CpfCnpj.FormatarCPFOuCNPJ()
				: "C.P.F.: " + filial.CpfCnpj.FormatarCPFOuCNPJ();

			// After the first header replaces the placeholder, later pages find nothing to replace
			// and keep that first value.
			lblInscricao.Text = lblInscricao.Text.Replace("%inscricao%", filial.InscricaoEstadual);
		}

		/// <summary>
		/// The detail controls are reused for every row, so visibility and height are reset first;
		/// otherwise a Grupo row's 50 height and shown column would carry over to the rows after
		/// it.
		/// </summary>
		private void Detail_BeforePrint(object sender, CancelEventArgs e)
		{
			// If the row is null or of another type, the early return leaves the labels and height
			// as the previous row set them.
			var row = this.GetCurrentRow() as LancamentoDREDto;
			if (row == null)
				return;

			this.txtCodigo.Visible = true;
			this.txtTitulo.Visible = true;
			this.lblSaldo.Visible = false;
			this.lblSaldoAcumulado.Visible = false;
			this.lblSaldoGrupo.Visible = false;

			// Heights are in tenths of a millimetre (254 dpi), so 30 is 3 mm and the group row's
			// 50 is 5 mm.
			this.Detail.HeightF = 30;

			// "n2" uses the current culture: 1234.5 prints as "1.234,50" under pt-BR and as
			// "1,234.50" under en-US.
			this.lblSaldo.Text = row.Saldo.ToString("n2");
			this.lblSaldoAcumulado.Text = row.SaldoAcumulado.ToString("n2");
			// Group-summary rows show Saldo, not SaldoAcumulado, in the group column.
			this.lblSaldoGrupo.Text = row.Saldo.ToString("n2");

			// An entry type not listed here keeps the reset state: code and title only, at height
			// 30.
			switch (row.LancamentoInfo.Tipo)
			{
				case ELLEVIO.Model.Contabilidade.Dto.TipoLancamentoDRE.ContaAnalitica:
					this.lblSaldo.Visible = true;

					// A zero accumulated balance is left blank rather than printed as 0,00.
					if (row.SaldoAcumulado != 0)
						this.lblSaldoAcumulado.Visible = true;
					break;

				case ELLEVIO.Model.Contabilidade.Dto.TipoLancamentoDRE.ContaResumoDeGrupo:
					this.lblSaldoGrupo.Visible = true;
					this.Detail.HeightF = 50;
					break;

				// Synthetic-account rows show only the account code and title.
				case ELLEVIO.Model.Contabilidade.Dto.TipoLancamentoDRE.ContaSintetica:
					break;
			}
		}

		private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
		{
			// Left-pads with dashes to 95 characters: a 20-character name gets 75 dashes. A name
			// of 95 or more characters gets none.
			this.lblBarraInfEmpresa.Text = FilialSingleton.Instancia.FilialLogada.RazaoSocial.PadLeft(95, '-');
			// The plain name goes above the partner's signature line; the padded copy above is the
			// separate dash bar.
			this.lblRazaoSocialEmpresa.Text = FilialSingleton.Instancia.FilialLogada.RazaoSocial;
			this.lblSocio.Text = FilialSingleton.Instancia.FilialLogada.Titular;
			this.lblSocioCargo.Text = FilialSingleton.Instancia.FilialLogada.TitularCargo;
			this.lblContador.Text = FilialSingleton.Instancia.FilialLogada.Contador;
			// Null concatenates as empty, so a missing ContadorCrc still prints "CRC: ".
			this.lblContadorCRC.Text = "CRC: " + FilialSingleton.Instancia.FilialLogada.ContadorCrc;
		}

		/// <summary>
		/// Disposes the designer container only when disposing explicitly, then lets the base
		/// report release its bands.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout in tenths of a millimetre on a 2100×2970 page with 140 side margins and
		/// 180 top and bottom margins. The header captions xrLabel2 to xrLabel6 share the X
		/// positions of the detail labels beneath them. The Detail band's design height of 38 is
		/// overridden on every row by Detail_BeforePrint. The report footer's KeepTogether keeps
		/// the signature block on one page.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.lblSaldoGrupo = new DevExpress.XtraReports.UI.XRLabel();
			this.lblSaldoAcumulado = new DevExpress.XtraReports.UI.XRLabel();
			this.lblSaldo = new DevExpress.XtraReports.UI.XRLabel();
			this.txtTitulo = new DevExpress.XtraReports.UI.XRLabel();
			this.txtCodigo = new DevExpress.XtraReports.UI.XRLabel();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.lblInscricao = new DevExpress.XtraReports.UI.XRLabel();
			this.lblCNPJ = new DevExpress.XtraReports.UI.XRLabel();
			this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.lblExercicio = new DevExpress.XtraReports.UI.XRLabel();
			this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lblNomeEmpresa = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.lblBarraInfEmpresa = new DevExpress.XtraReports.UI.XRLabel();
			this.lblContadorCRC = new DevExpress.XtraReports.UI.XRLabel();
			this.lblContador = new DevExpress.XtraReports.UI.XRLabel();
			this.lblReconhecemos = new DevExpress.XtraReports.UI.XRLabel();
			this.lblSocioCargo = new DevExpress.XtraReports.UI.XRLabel();
			this.lblSocio = new DevExpress.XtraReports.UI.XRLabel();
			this.lblRazaoSocialEmpresa = new DevExpress.XtraReports.UI.XRLabel();
			this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSaldoGrupo,
            this.lblSaldoAcumulado,
            this.lblSaldo,
            this.txtTitulo,
            this.txtCodigo});
			this.Detail.Dpi = 254F;
			this.Detail.HeightF = 38F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
			// 
			// lblSaldoGrupo
			// 
			this.lblSaldoGrupo.Dpi = 254F;
			this.lblSaldoGrupo.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.lblSaldoGrupo.LocationFloat = new DevExpress.Utils.PointFloat(1525.427F, 0F);
			this.lblSaldoGrupo.Name = "lblSaldoGrupo";
			this.lblSaldoGrupo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblSaldoGrupo.SizeF = new System.Drawing.SizeF(270.5732F, 38F);
			this.lblSaldoGrupo.StylePriority.UseFont = false;
			this.lblSaldoGrupo.StylePriority.UseTextAlignment = false;
			this.lblSaldoGrupo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// lblSaldoAcumulado
			// 
			this.lblSaldoAcumulado.Dpi = 254F;
			this.lblSaldoAcumulado.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.lblSaldoAcumulado.LocationFloat = new DevExpress.Utils.PointFloat(1253.209F, 0F);
			this.lblSaldoAcumulado.Name = "lblSaldoAcumulado";
			this.lblSaldoAcumulado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblSaldoAcumulado.SizeF = new System.Drawing.SizeF(257.875F, 38F);
			this.lblSaldoAcumulado.StylePriority.UseFont = false;
			this.lblSaldoAcumulado.StylePriority.UseTextAlignment = false;
			this.lblSaldoAcumulado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// lblSaldo
			// 
			this.lblSaldo.Dpi = 254F;
			this.lblSaldo.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.lblSaldo.LocationFloat = new DevExpress.Utils.PointFloat(979.3645F, 0F);
			this.lblSaldo.Name = "lblSaldo";
			this.lblSaldo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblSaldo.SizeF = new System.Drawing.SizeF(258.7186F, 38F);
			this.lblSaldo.StylePriority.UseFont = false;
			this.lblSaldo.StylePriority.UseTextAlignment = false;
			this.lblSaldo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// txtTitulo
			// 
			this.txtTitulo.CanGrow = false;
			this.txtTitulo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Titulo")});
			this.txtTitulo.Dpi = 254F;
			this.txtTitulo.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.txtTitulo.LocationFloat = new DevExpress.Utils.PointFloat(307.0001F, 0F);
			this.txtTitulo.Name = "txtTitulo";
			this.txtTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.txtTitulo.SizeF = new System.Drawing.SizeF(646.0798F, 38F);
			this.txtTitulo.StylePriority.UseFont = false;
			this.txtTitulo.Text = "txtTitulo";
			// 
			// txtCodigo
			// 
			this.txtCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Conta")});
			this.txtCodigo.Dpi = 254F;
			this.txtCodigo.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.txtCodigo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.txtCodigo.SizeF = new System.Drawing.SizeF(307F, 38F);
			this.txtCodigo.StylePriority.UseFont = false;
			this.txtCodigo.Text = "txtCodigo";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.lblInscricao,
            this.lblCNPJ,
            this.XrLine1,
            this.lblExercicio,
            this.XrLabel1,
            this.lblPageInfo,
            this.lblNomeEmpresa});
			this.PageHeader.Dpi = 254F;
			this.PageHeader.HeightF = 339.8056F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.PageHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PageHeader_BeforePrint);
			// 
			// lblInscricao
			// 
			this.lblInscricao.CanGrow = false;
			this.lblInscricao.Dpi = 254F;
			this.lblInscricao.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Bold)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblInscricao.LocationFloat = new DevExpress.Utils.PointFloat(6.055832E-05F, 125F);
			this.lblInscricao.Name = "lblInscricao";
			this.lblInscricao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblInscricao.SizeF = new System.Drawing.SizeF(1238.083F, 45F);
			this.lblInscricao.StylePriority.UseFont = false;
			this.lblInscricao.Text = "Insc. Estadual: %inscricao%";
			// 
			// lblCNPJ
			// 
			this.lblCNPJ.CanGrow = false;
			this.lblCNPJ.Dpi = 254F;
			this.lblCNPJ.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Bold)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblCNPJ.LocationFloat = new DevExpress.Utils.PointFloat(6.055832E-05F, 79F);
			this.lblCNPJ.Name = "lblCNPJ";
			this.lblCNPJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblCNPJ.SizeF = new System.Drawing.SizeF(1238.083F, 45F);
			this.lblCNPJ.StylePriority.UseFont = false;
			this.lblCNPJ.Text = "C.N.P.J.: %cnpj%";
			// 
			// XrLine1
			// 
			this.XrLine1.Dpi = 254F;
			this.XrLine1.LineWidth = 2;
			this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 257F);
			this.XrLine1.Name = "XrLine1";
			this.XrLine1.SizeF = new System.Drawing.SizeF(1820F, 10F);
			// 
			// lblExercicio
			// 
			this.lblExercicio.CanGrow = false;
			this.lblExercicio.Dpi = 254F;
			this.lblExercicio.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Bold)));
			this.lblExercicio.LocationFloat = new DevExpress.Utils.PointFloat(6.055832E-05F, 188.5208F);
			this.lblExercicio.Name = "lblExercicio";
			this.lblExercicio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblExercicio.SizeF = new System.Drawing.SizeF(1820F, 52.99998F);
			this.lblExercicio.StylePriority.UseFont = false;
			this.lblExercicio.Text = "Demonstração de Resultado do Exercício em 31 de Dezembro de %ano%";
			// 
			// XrLabel1
			// 
			this.XrLabel1.Dpi = 254F;
			this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1566F, 0F);
			this.XrLabel1.Name = "XrLabel1";
			this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrLabel1.SizeF = new System.Drawing.SizeF(127F, 52F);
			this.XrLabel1.StylePriority.UseFont = false;
			this.XrLabel1.Text = "Pág.:";
			// 
			// lblPageInfo
			// 
			this.lblPageInfo.Dpi = 254F;
			this.lblPageInfo.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1693F, 0F);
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
			this.lblNomeEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 12F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Bold)));
			this.lblNomeEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblNomeEmpresa.Name = "lblNomeEmpresa";
			this.lblNomeEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblNomeEmpresa.SizeF = new System.Drawing.SizeF(1545F, 52F);
			this.lblNomeEmpresa.StylePriority.UseFont = false;
			this.lblNomeEmpresa.Text = "<< NOME DA EMPRESA >>";
			// 
			// PageFooter
			// 
			this.PageFooter.Dpi = 254F;
			this.PageFooter.HeightF = 71F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblBarraInfEmpresa,
            this.lblContadorCRC,
            this.lblContador,
            this.lblReconhecemos,
            this.lblSocioCargo,
            this.lblSocio,
            this.lblRazaoSocialEmpresa});
			this.ReportFooter.Dpi = 254F;
			this.ReportFooter.HeightF = 400F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ReportFooter_BeforePrint);
			// 
			// lblBarraInfEmpresa
			// 
			this.lblBarraInfEmpresa.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblBarraInfEmpresa.Dpi = 254F;
			this.lblBarraInfEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblBarraInfEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(6.055832E-05F, 25.00001F);
			this.lblBarraInfEmpresa.Name = "lblBarraInfEmpresa";
			this.lblBarraInfEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblBarraInfEmpresa.SizeF = new System.Drawing.SizeF(1820F, 37.99994F);
			this.lblBarraInfEmpresa.StylePriority.UseBorders = false;
			this.lblBarraInfEmpresa.StylePriority.UseFont = false;
			this.lblBarraInfEmpresa.StylePriority.UseTextAlignment = false;
			this.lblBarraInfEmpresa.Text = "%razao_social%";
			this.lblBarraInfEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// lblContadorCRC
			// 
			this.lblContadorCRC.Dpi = 254F;
			this.lblContadorCRC.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblContadorCRC.LocationFloat = new DevExpress.Utils.PointFloat(1018.292F, 317.1667F);
			this.lblContadorCRC.Name = "lblContadorCRC";
			this.lblContadorCRC.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblContadorCRC.SizeF = new System.Drawing.SizeF(777.7084F, 37.99994F);
			this.lblContadorCRC.StylePriority.UseFont = false;
			this.lblContadorCRC.Text = "%crc%";
			// 
			// lblContador
			// 
			this.lblContador.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.lblContador.Dpi = 254F;
			this.lblContador.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblContador.LocationFloat = new DevExpress.Utils.PointFloat(1018.292F, 279.1667F);
			this.lblContador.Name = "lblContador";
			this.lblContador.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblContador.SizeF = new System.Drawing.SizeF(777.7084F, 37.99995F);
			this.lblContador.StylePriority.UseBorders = false;
			this.lblContador.StylePriority.UseFont = false;
			this.lblContador.Text = "%contador%";
			// 
			// lblReconhecemos
			// 
			this.lblReconhecemos.Dpi = 254F;
			this.lblReconhecemos.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblReconhecemos.LocationFloat = new DevExpress.Utils.PointFloat(22.16628F, 107.0208F);
			this.lblReconhecemos.Name = "lblReconhecemos";
			this.lblReconhecemos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblReconhecemos.SizeF = new System.Drawing.SizeF(965.5624F, 38F);
			this.lblReconhecemos.StylePriority.UseFont = false;
			this.lblReconhecemos.Text = "Reconhecemos a exatidão da presente Demonstração.";
			// 
			// lblSocioCargo
			// 
			this.lblSocioCargo.Dpi = 254F;
			this.lblSocioCargo.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblSocioCargo.LocationFloat = new DevExpress.Utils.PointFloat(22.16636F, 355.1666F);
			this.lblSocioCargo.Name = "lblSocioCargo";
			this.lblSocioCargo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblSocioCargo.SizeF = new System.Drawing.SizeF(830.6249F, 38F);
			this.lblSocioCargo.StylePriority.UseFont = false;
			this.lblSocioCargo.Text = "%socio_cargo%";
			// 
			// lblSocio
			// 
			this.lblSocio.Dpi = 254F;
			this.lblSocio.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblSocio.LocationFloat = new DevExpress.Utils.PointFloat(22.16628F, 317.1667F);
			this.lblSocio.Name = "lblSocio";
			this.lblSocio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblSocio.SizeF = new System.Drawing.SizeF(830.625F, 37.99994F);
			this.lblSocio.StylePriority.UseFont = false;
			this.lblSocio.Text = "%socio%";
			// 
			// lblRazaoSocialEmpresa
			// 
			this.lblRazaoSocialEmpresa.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.lblRazaoSocialEmpresa.Dpi = 254F;
			this.lblRazaoSocialEmpresa.Font = new DevExpress.Drawing.DXFont("Consolas", 9.75F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Regular)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
			this.lblRazaoSocialEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(22.16636F, 279.1667F);
			this.lblRazaoSocialEmpresa.Name = "lblRazaoSocialEmpresa";
			this.lblRazaoSocialEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblRazaoSocialEmpresa.SizeF = new System.Drawing.SizeF(830.6249F, 37.99995F);
			this.lblRazaoSocialEmpresa.StylePriority.UseBorders = false;
			this.lblRazaoSocialEmpresa.StylePriority.UseFont = false;
			this.lblRazaoSocialEmpresa.Text = "%razao_social%";
			// 
			// TopMarginBand1
			// 
			this.TopMarginBand1.Dpi = 254F;
			this.TopMarginBand1.HeightF = 180F;
			this.TopMarginBand1.Name = "TopMarginBand1";
			// 
			// BottomMarginBand1
			// 
			this.BottomMarginBand1.Dpi = 254F;
			this.BottomMarginBand1.HeightF = 180F;
			this.BottomMarginBand1.Name = "BottomMarginBand1";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Dpi = 254F;
			this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 289.2361F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(307F, 38F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.Text = "Conta";
			// 
			// xrLabel3
			// 
			this.xrLabel3.Dpi = 254F;
			this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(307.0001F, 289.2361F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(646.0798F, 38F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.Text = "Título";
			// 
			// xrLabel4
			// 
			this.xrLabel4.Dpi = 254F;
			this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(979.3645F, 289.2361F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(258.7185F, 38F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "Saldo";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Dpi = 254F;
			this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1252.365F, 289.2361F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(258.7185F, 38F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "Sd. acumulado";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel6
			// 
			this.xrLabel6.Dpi = 254F;
			this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Consolas", 8.5F);
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1525.427F, 289.2361F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(270.5735F, 38F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "Sd. grupo";
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// ReportDRE
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.TopMarginBand1,
            this.BottomMarginBand1});
			this.DesignerOptions.ShowExportWarnings = false;
			this.Dpi = 254F;
			this.DrawGrid = false;
			this.Margins = new DevExpress.Drawing.DXMargins(140F, 140F, 180F, 180F);
			this.PageHeight = 2970;
			this.PageWidth = 2100;
			this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			this.ShowPreviewMarginLines = false;
			this.SnapGridSize = 25F;
			this.Version = "22.2";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
