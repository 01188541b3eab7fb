/*
 * Lays out one label per record in a detail band that repeats across three columns. Each label is
 * a block of one-line bound fields: the bold name first, and postcode, town and state on the last
 * line.
 */
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Cadastros.Reports
{
    /// <summary>
    /// Mailing labels, three across on Letter paper, 25.4 mm high: name, street, district, and
    /// postcode with town and state. DataSource is a list of Pessoa with Municipio loaded.
    /// </summary>
    public class ReportPessoaEtiqueta : XtraReport
    {
        public ReportPessoaEtiqueta()
        {
            // 254 tenths is 25.4 mm; the four field lines at y 0, 50, 95 and 140, each 45 high,
            // end at 185, leaving space before the next label.
            var detalhe = new DetailBand { HeightF = 254f };
            detalhe.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
            detalhe.MultiColumn.ColumnCount = 3;
            // Fills a row of three labels left to right before starting the next row.
            detalhe.MultiColumn.Layout = ColumnLayout.AcrossThenDown;
            detalhe.Controls.AddRange(new XRControl[] {
                Campo("RazaoSocial", 20, 0, 620, true), Campo("Endereco", 20, 50, 620), Campo("Bairro", 20, 95, 620),
                Campo("Cep", 20, 140, 160), Campo("Municipio.Nome", 180, 140, 400), Campo("Municipio.Estado", 580, 140, 60) });

            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 127f }, detalhe, new BottomMarginBand { HeightF = 127f } });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Letter;
            Margins = new DXMargins(48f, 48f, 127f, 127f);
        }

        private static XRLabel Campo(string campo, float x, float y, float largura, bool negrito = false)
        {
            // No growth and no wrapping keep each field on its single 45-high line, so long text
            // is cut off instead of pushing into the next label.
            var rotulo = new XRLabel { CanGrow = false, WordWrap = false, Font = new DXFont("Arial", 8f, negrito ? DXFontStyle.Bold : DXFontStyle.Regular), LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(largura, 45f) };
            rotulo.DataBindings.Add(new XRBinding("Text", null, campo));
            return rotulo;
        }
    }
}
