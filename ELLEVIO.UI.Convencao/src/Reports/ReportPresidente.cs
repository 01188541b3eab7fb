/*
 * Builds the whole layout in code. A header band holds the fixed title, a detail band repeats for
 * every row of the data source with a photo and three bound labels, and top and bottom margin
 * bands frame the page. Rotulo is the single factory for both bound and fixed labels.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// A4 poster of the field presidents: one row per president with his photo, name, campo and
    /// church. Sizes are in tenths of a millimetre.
    /// </summary>
    public class ReportPresidente : XtraReport
    {
        public ReportPresidente()
        {
            var titulo = new ReportHeaderBand { HeightF = 120f };
            titulo.Controls.Add(Rotulo(null, 0, 0, 1820, 100, new DXFont("Arial", 16f, DXFontStyle.Bold), "PRESIDENTES DE CAMPO"));
            var detalhe = new DetailBand { HeightF = 420f };
            // The photo box is 300 by 400 (30 by 40 mm) and starts 10 down, so it ends at 410,
            // inside the 420-high detail band.
            var foto = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(0f, 10f), SizeF = new SizeF(300f, 400f), Sizing = ImageSizeMode.ZoomImage };
            foto.DataBindings.Add(new XRBinding("Image", null, "Foto"));
            detalhe.Controls.AddRange(new XRControl[] { foto,
                Rotulo("Nome", 330, 60, 1490, 80, new DXFont("Arial", 14f, DXFontStyle.Bold)),
                Rotulo("NomeCampo", 330, 160, 1490, 60, new DXFont("Arial", 11f)),
                Rotulo("IgrejaRazaoSocial", 330, 230, 1490, 60, new DXFont("Arial", 11f)),
                new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0f, 415f), SizeF = new SizeF(1820f, 5f) } });
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 150f }, titulo, detalhe, new BottomMarginBand { HeightF = 150f } });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            // 2100 by 2970 tenths is 210 by 297 mm. Minus 140 on each side, this leaves 1820, the
            // width every full-row control uses (330 + 1490 for the text labels).
            PageWidth = 2100;
            PageHeight = 2970;
            Margins = new DXMargins(140f, 140f, 150f, 150f);
        }

        private static XRLabel Rotulo(string campo, float x, float y, float largura, float altura, DXFont fonte, string texto = "")
        {
            var rotulo = new XRLabel { Text = texto, Font = fonte, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(largura, altura) };
            if (campo != null) rotulo.DataBindings.Add(new XRBinding("Text", null, campo));
            return rotulo;
        }
    }
}
