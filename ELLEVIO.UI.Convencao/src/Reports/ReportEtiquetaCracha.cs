/*
 * Builds a badge label from three centred lines bound to Linha1, Linha2 and Linha3. Each row
 * prints one detail band on a small custom landscape page measured in tenths of a millimetre. The
 * first line is large and bold and takes the top 90 units; the other two share the lower part.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// Badge label (Etiqueta3Linha) on the same 88.9 x 27.9 mm label as the affiliation card:
    /// the first line (name) large and bold, the other two below it.
    /// </summary>
    public class ReportEtiquetaCracha : XtraReport
    {
        public ReportEtiquetaCracha()
        {
            var detalhe = new DetailBand { HeightF = 230f };
            detalhe.Controls.AddRange(new XRControl[] {
                Linha("Linha1", 10, 90, new DXFont("Arial", 14f, DXFontStyle.Bold)),
                Linha("Linha2", 105, 55, new DXFont("Arial", 10f)),
                Linha("Linha3", 165, 55, new DXFont("Arial", 10f)) });
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 25f }, detalhe, new BottomMarginBand { HeightF = 24f } });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            Landscape = true;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            // The 889 width minus the 30 and 39 side margins leaves 820, the width of each label.
            // The 279 height equals the 25 top, 230 detail and 24 bottom bands.
            PageWidth = 889;
            PageHeight = 279;
            Margins = new DXMargins(30f, 39f, 25f, 24f);
        }

        private static XRLabel Linha(string campo, float y, float altura, DXFont fonte)
        {
            // With CanGrow off, each label keeps its fixed height and long text does not push the
            // band taller.
            var rotulo = new XRLabel { Font = fonte, CanGrow = false, LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(820f, altura), TextAlignment = TextAlignment.MiddleCenter };
            rotulo.DataBindings.Add(new XRBinding("Text", null, campo));
            return rotulo;
        }
    }
}
