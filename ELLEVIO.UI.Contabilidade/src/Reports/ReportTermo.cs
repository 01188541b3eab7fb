/*
 * Builds the opening or closing term of the journal book in code, with no data binding of its
 * controls. A local helper stacks labels down one detail band, and their texts come from the
 * TermoDto and from the logged-in branch's data. The page is A4 in tenths of a millimetre.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Model.Contabilidade.Dto;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>
    /// Opening or closing term of the journal book: the title, the texts of the term with the
    /// branch's registration data and the signatures of the holder and of the accountant. Sizes
    /// are in tenths of a millimetre on A4.
    /// </summary>
    public class ReportTermo : XtraReport
    {
        public ReportTermo(Image logotipo, string empresa, TermoDto termo)
        {
            var filial = FilialSingleton.Instancia.FilialLogada;
            var fonte = new DXFont("Consolas", 11f);
            // The top margin of 250 and bottom of 180 leave 2970 − 430 = 2540 units, so a
            // 2400-unit band fits on one page.
            var detalhe = new DetailBand { HeightF = 2400f };
            float y = 0;
            // Places a label at the running y, then advances y by its height plus a 30-unit gap.
            // Extra y += lines add more space, e.g. the title at 0 with height 90 moves y to 120,
            // and the +100 after it starts the opening text at 220.
            XRLabel Texto(string texto, float altura, DXFont f = null, TextAlignment alinhamento = TextAlignment.TopLeft)
            {
                // A width of 1820 is the page width 2100 less the 140 left and right margins.
                var rotulo = new XRLabel { Text = texto ?? "", Font = f ?? fonte, Multiline = true, TextAlignment = alinhamento, LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(1820f, altura) };
                y += altura + 30;
                detalhe.Controls.Add(rotulo);
                return rotulo;
            }

            Texto(termo.Titulo, 90, new DXFont("Consolas", 16f, DXFontStyle.Bold), TextAlignment.TopCenter);
            y += 100;
            Texto(termo.TextoAbertura, 100);
            Texto(empresa, 60, new DXFont("Consolas", 11f, DXFontStyle.Bold));
            Texto($"Endereço: {filial.Endereco}, {filial.Numero} {filial.Complemento} - {filial.Bairro}\nMunicípio: {filial.Municipio?.Nome}   CEP: {filial.Cep}", 110);
            // The prefix is C.N.P.J. for a legal entity and C.P.F. otherwise.
            Texto((filial.Tipo == ELLEVIO.Model.TipoPessoa.Juridica ? "C.N.P.J.: " : "C.P.F.: ") + filial.CpfCnpj.FormatarCPFOuCNPJ()
                + $"   Insc. Estadual: {filial.InscricaoEstadual}\nRegistro na Junta Comercial: {filial.JucegRegistro}   em {filial.JucegData:dd/MM/yyyy}", 110);
            y += 60;
            Texto(termo.TextoEncerramento, 200);
            y += 200;
            // Always dated the 31st of December of the term's fiscal year.
            Texto($"{filial.Municipio?.Nome}, 31 de dezembro de {termo.Exercicio}.", 60, null, TextAlignment.TopCenter);
            y += 250;
            Texto($"________________________________________\n{filial.Titular}\n{filial.TitularCargo}", 160, null, TextAlignment.TopCenter);
            y += 150;
            Texto($"________________________________________\n{filial.Contador}\nCRC: {filial.ContadorCrc}", 160, null, TextAlignment.TopCenter);

            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 250f }, detalhe, new BottomMarginBand { HeightF = 180f } });
            // In this unit, 2100 by 2970 is 210 by 297 mm.
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            PageWidth = 2100;
            PageHeight = 2970;
            Margins = new DXMargins(140f, 140f, 250f, 180f);
            // A one-element source prints the detail band once.
            DataSource = new[] { termo };
        }
    }
}
