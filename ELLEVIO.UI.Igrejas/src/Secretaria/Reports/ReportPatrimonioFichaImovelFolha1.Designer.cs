using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports
{
    public partial class ReportPatrimonioFichaImovelFolha1
    {
        /// <summary>
        /// First sheet of the property record: header, the location and measures of the current
        /// PatrimonioImovel and the boxes that Detail_BeforePrint marks with "X". Sizes are in tenths
        /// of a millimetre.
        /// </summary>
        private void InitializeComponent()
        {
            var fonte = new DevExpress.Drawing.DXFont("Arial", 8f);
            var negrito = new DevExpress.Drawing.DXFont("Arial", 9f, DevExpress.Drawing.DXFontStyle.Bold);
            this.Detail = new DevExpress.XtraReports.UI.DetailBand { HeightF = 2500f };
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand { HeightF = 150f };
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand { HeightF = 150f };
            this.picLogotipo = new DevExpress.XtraReports.UI.XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(1600f, 0f), SizeF = new SizeF(220f, 220f), Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage };
            this.lblNomeEmpresa = Rotulo(null, 0, 0, 1550, negrito);
            this.lblNomePastorLocal = Rotulo(null, 0, 100, 1550, fonte);
            this.Detail.Controls.AddRange(new XRControl[] { this.picLogotipo, this.lblNomeEmpresa, Rotulo("FICHA CADASTRAL DE IMÓVEL - FOLHA 1", 0, 50, 1550, negrito), this.lblNomePastorLocal });
            float y = 250f;
            Campo("Igreja", "Igreja.RazaoSocial", null, ref y, fonte);
            Campo("Endereço", "LocalizacaoEndereco", null, ref y, fonte);
            Campo("Número", "LocalizacaoNumero", null, ref y, fonte);
            Campo("Complemento", "LocalizacaoComplemento", null, ref y, fonte);
            Campo("Bairro", "LocalizacaoBairro", null, ref y, fonte);
            Campo("Município", "LocalizacaoMunicipio.Nome", null, ref y, fonte);
            Campo("CEP", "LocalizacaoCep", null, ref y, fonte);
            Campo("Data de aquisição", "PropriedadeAquisicaoData", "{0:dd/MM/yyyy}", ref y, fonte);
            Campo("Frente (m)", "MedidaFrente", null, ref y, fonte);
            Campo("Fundo (m)", "MedidaFundo", null, ref y, fonte);
            Campo("Lateral direita (m)", "MedidaLateralDireita", null, ref y, fonte);
            Campo("Lateral esquerda (m)", "MedidaLateralEsquerda", null, ref y, fonte);
            Campo("Área total (m²)", "MedidaAreaTotal", null, ref y, fonte);
            Campo("Área total (ha)", "MedidaAreaTotalHA", null, ref y, fonte);
            Campo("Benfeitoria", "TipoBenfeitoriaDescricao", null, ref y, fonte);
            Campo("Valor venal", "ValorVenal", "{0:n2}", ref y, fonte);
            this.Detail.Controls.Add(Rotulo("PROPRIEDADE", 0, y += 20f, 1820, negrito));
            this.lblPropriedadePropria = Marcador("Própria", 0, y += 45f, fonte);
            this.lblPropriedadeAlugada = Marcador("Alugada", 455, y, fonte);
            this.lblContratoEmNomeIgreja = Marcador("Contrato em nome da igreja", 910, y, fonte);
            this.lblContratoEmNomeTerceiro = Marcador("Contrato em nome de terceiro", 1365, y, fonte);
            y += 45f;
            this.Detail.Controls.Add(Rotulo("FORMA DE AQUISIÇÃO", 0, y += 20f, 1820, negrito));
            this.lblFormaAquisicaoCompra = Marcador("Compra", 0, y += 45f, fonte);
            this.lblFormaAquisicaoDoacao = Marcador("Doação", 455, y, fonte);
            this.lblFormaAquisicaoPermuta = Marcador("Permuta", 910, y, fonte);
            this.lblFormaAquisicaoOutros = Marcador("Outros", 1365, y, fonte);
            y += 45f;
            this.Detail.Controls.Add(Rotulo("TIPO DE IMÓVEL", 0, y += 20f, 1820, negrito));
            this.lblTipoImovelChacara = Marcador("Chácara", 0, y += 45f, fonte);
            this.lblTipoImovelLoteRural = Marcador("Lote rural", 455, y, fonte);
            this.lblTipoImovelLoteSuburbano = Marcador("Lote suburbano", 910, y, fonte);
            this.lblTipoImovelLoteUrbano = Marcador("Lote urbano", 1365, y, fonte);
            this.lblTipoImovelPredio = Marcador("Prédio", 0, y += 45f, fonte);
            this.lblTipoImovelSitio = Marcador("Sítio", 455, y, fonte);
            this.lblTipoImovelOutros = Marcador("Outros", 910, y, fonte);
            y += 45f;
            this.Detail.Controls.Add(Rotulo("BENFEITORIAS", 0, y += 20f, 1820, negrito));
            this.lblBenfeitoriaApartamento = Marcador("Apartamento", 0, y += 45f, fonte);
            this.lblBenfeitoriaCasa = Marcador("Casa", 455, y, fonte);
            this.lblBenfeitoriaCobertura = Marcador("Cobertura aberta", 910, y, fonte);
            this.lblBenfeitoriaGalpao = Marcador("Galpão", 1365, y, fonte);
            this.lblBenfeitoriaPossuiBenfeitorias = Marcador("Possui benfeitorias", 0, y += 45f, fonte);
            this.lblBenfeitoriaSalao = Marcador("Salão", 455, y, fonte);
            this.lblBenfeitoriaTemplo = Marcador("Templo", 910, y, fonte);
            this.lblBenfeitoriaOutras = Marcador("Outras", 1365, y, fonte);
            y += 45f;
            this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Detail.BeforePrint += this.Detail_BeforePrint;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.PageWidth = 2100;
            this.PageHeight = 2970;
            this.Margins = new DevExpress.Drawing.DXMargins(140f, 140f, 150f, 150f);
        }

        private static XRLabel Rotulo(string texto, float x, float y, float largura, DevExpress.Drawing.DXFont fonte)
        {
            return new XRLabel { Text = texto ?? "", Font = fonte, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(largura, 45f) };
        }

        private void Campo(string rotulo, string campo, string formato, ref float y, DevExpress.Drawing.DXFont fonte)
        {
            var valor = Rotulo(null, 500, y, 1320, fonte);
            valor.DataBindings.Add(new XRBinding("Text", null, campo, formato));
            this.Detail.Controls.AddRange(new XRControl[] { Rotulo(rotulo, 0, y, 500, fonte), valor });
            y += 45f;
        }

        /// <summary>A box that prints "X" when marked, followed by its caption.</summary>
        private XRLabel Marcador(string texto, float x, float y, DevExpress.Drawing.DXFont fonte)
        {
            var caixa = Rotulo("", x, y, 60, fonte);
            caixa.Borders = DevExpress.XtraPrinting.BorderSide.All;
            caixa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Detail.Controls.AddRange(new XRControl[] { caixa, Rotulo(texto, x + 70, y, 380, fonte) });
            return caixa;
        }
    }
}
