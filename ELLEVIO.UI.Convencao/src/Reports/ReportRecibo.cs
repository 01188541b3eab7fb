/*
 * Lays out a single detail band, 1000 high, in which a fixed title and labels bound to fields of
 * the data source sit at absolute positions. Rotulo builds each label and attaches an optional
 * format string to its binding. Valor and EmitenteNome are each bound twice: once in the body, and
 * once beside the heading or under the signature line.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// Receipt of a registration payment (Recibo): number, value, issuer (Emitente), payer
    /// (Cedente), description, place and date of issue and the line for the issuer's signature.
    /// </summary>
    public class ReportRecibo : XtraReport
    {
        public ReportRecibo()
        {
            var fonte = new DXFont("Arial", 10f);
            var negrito = new DXFont("Arial", 12f, DXFontStyle.Bold);
            var detalhe = new DetailBand { HeightF = 1000f };
            detalhe.Controls.AddRange(new XRControl[] {
                Rotulo(null, "RECIBO", 0, 0, 900, 80, new DXFont("Arial", 18f, DXFontStyle.Bold)),
                Rotulo("Numero", null, 900, 0, 450, 80, negrito, "Nº {0:000000}"),
                Rotulo("Valor", null, 1350, 0, 470, 80, negrito, "R$ {0:n2}"),
                Rotulo("EmitenteNome", null, 0, 90, 1820, 50, fonte),
                Rotulo("EmitenteDocumento", null, 0, 140, 1820, 50, fonte, "CNPJ: {0}"),
                Rotulo("Cedente", null, 0, 250, 1820, 60, fonte, "Recebemos de {0}"),
                Rotulo("Valor", null, 0, 320, 1820, 60, fonte, "a importância de R$ {0:n2}"),
                Rotulo("Historico", null, 0, 390, 1820, 180, fonte, "referente a: {0}"),
                Rotulo("EmitenteLocal", null, 0, 600, 1200, 60, fonte),
                Rotulo("Data", null, 1200, 600, 620, 60, fonte, "{0:dd/MM/yyyy}"),
                new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(500f, 800f), SizeF = new SizeF(820f, 10f) },
                Rotulo("EmitenteNome", null, 500, 815, 820, 60, fonte) });
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 150f }, detalhe, new BottomMarginBand { HeightF = 150f } });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            PageWidth = 2100;
            PageHeight = 2970;
            Margins = new DXMargins(140f, 140f, 150f, 150f);
        }

        private static XRLabel Rotulo(string campo, string texto, float x, float y, float largura, float altura, DXFont fonte, string formato = null)
        {
            // texto ?? "" leaves bound labels blank until their binding fills them, and a null
            // formato binds the raw value text.
            var rotulo = new XRLabel { Text = texto ?? "", Font = fonte, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(largura, altura) };
            if (campo != null) rotulo.DataBindings.Add(new XRBinding("Text", null, campo, formato));
            return rotulo;
        }
    }
}
