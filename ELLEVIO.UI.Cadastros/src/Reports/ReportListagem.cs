/*
 * Builds the shared listing layout in code for derived reports. They pass the branch name, the
 * title, an optional subtitle and grouping field, and columns given as field, caption, width and
 * format. Columns are placed left to right, each adding a caption in the page header and a bound
 * one-line label in the detail band. The report footer counts the rows bound to the first column,
 * the bottom margin shows the page number, and a group header band is added only when grupo is
 * given.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Cadastros.Reports
{
    /// <summary>
    /// A4 listing in the layout of the other registration reports: branch name, title, date, page
    /// number and logo on each page, one line per row of DataSource and the record count at the
    /// end. Sizes are in tenths of a millimetre; 1820 is the width between the margins.
    /// </summary>
    public abstract class ReportListagem : XtraReport
    {
        protected ReportListagem(Image logotipo, string filial, string titulo, params (string Campo, string Titulo, float Largura, string Formato)[] colunas)
            : this(logotipo, filial, titulo, null, null, null, colunas)
        {
        }

        /// <summary>With a subtitle under the title (the filters used) and, when grupo is given, one group per value of that field.</summary>
        protected ReportListagem(Image logotipo, string filial, string titulo, string subtitulo, string grupo, string formatoGrupo,
            params (string Campo, string Titulo, float Largura, string Formato)[] colunas)
        {
            // Consolas is fixed-width, so text of a given length takes the same width in every
            // row.
            var fonte = new DXFont("Consolas", 9.75f);
            var negrito = new DXFont("Consolas", 12f, DXFontStyle.Bold);
            var cabecalho = new PageHeaderBand { HeightF = 291f };
            var detalhe = new DetailBand { HeightF = 42f };
            var rodape = new ReportFooterBand { HeightF = 110f };
            var margemInferior = new BottomMarginBand { HeightF = 180f };

            // Name and title take 0 to 1550, and the 220-wide logo sits at 1600, ending at 1820;
            // the date box, 1566 plus 254, also ends at 1820.
            cabecalho.Controls.AddRange(new XRControl[] {
                Rotulo(filial, 0, 0, 1550, 53, negrito),
                Rotulo(titulo.ToUpper(), 0, 53, 1550, 53, negrito),
                Rotulo(subtitulo, 0, 106, 1550, 53, fonte, false),
                new XRPictureBox { Image = logotipo, LocationFloat = new DevExpress.Utils.PointFloat(1600f, 0f), SizeF = new SizeF(220f, 220f), Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage },
                new XRPageInfo { PageInfo = PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}", LocationFloat = new DevExpress.Utils.PointFloat(1566f, 106f), SizeF = new SizeF(254f, 53f), Font = fonte },
                Linha(222.6f), Linha(277.6f) });

            // Each column starts where the previous one ended: widths 300, 200 and 100 give x = 0,
            // 300 and 500, and the columns stay within the lines only while the widths sum to at
            // most 1820.
            float x = 0;
            foreach (var coluna in colunas)
            {
                // Captions sit between the two header lines: 235.6 + 42 = 277.6.
                cabecalho.Controls.Add(Rotulo(coluna.Titulo, x, 235.6f, coluna.Largura, 42, fonte));
                var campo = Rotulo(null, x, 0, coluna.Largura, 42, fonte);
                // A fixed height keeps every detail row at 42 instead of growing with longer text.
                campo.CanGrow = false;
                campo.DataBindings.Add(new XRBinding("Text", null, coluna.Campo, coluna.Formato));
                detalhe.Controls.Add(campo);
                x += coluna.Largura;
            }

            // The count runs over the whole report; binding it to colunas[0] means at least one
            // column must be given, and an empty array throws here.
            var total = Rotulo(null, 420, 35, 400, 53, fonte);
            total.Summary = new XRSummary { Func = SummaryFunc.Count, Running = SummaryRunning.Report };
            total.DataBindings.Add(new XRBinding("Text", null, colunas[0].Campo));
            rodape.Controls.AddRange(new XRControl[] { Rotulo("Total de registros.:", 0, 35, 415, 53, fonte), total });
            margemInferior.Controls.AddRange(new XRControl[] {
                Rotulo("Pág.:", 1566, 0, 127, 53, fonte),
                new XRPageInfo { PageInfo = PageInfo.Number, TextFormatString = "{0:0000}", LocationFloat = new DevExpress.Utils.PointFloat(1693f, 0f), SizeF = new SizeF(127f, 53f), Font = fonte } });

            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 180f }, cabecalho, detalhe, rodape, margemInferior });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            PageWidth = 2100;
            PageHeight = 2970;
            // Left and right margins of 140 leave 2100 - 280 = 1820, the width used by the lines
            // and the group label; top and bottom match the 180-high margin bands.
            Margins = new DXMargins(140f, 140f, 180f, 180f);
            // Without a grouping field the report is flat and construction ends here.
            if (grupo == null) return;

            var rotuloGrupo = Rotulo(null, 0, 10, 1820, 53, new DXFont("Consolas", 9.75f, DXFontStyle.Bold), false);
            rotuloGrupo.DataBindings.Add(new XRBinding("Text", null, grupo, formatoGrupo));
            var cabecalhoGrupo = new GroupHeaderBand { HeightF = 63f };
            // Rows are grouped by the value of grupo, and each group is headed by that value
            // formatted with formatoGrupo.
            cabecalhoGrupo.GroupFields.Add(new GroupField(grupo));
            cabecalhoGrupo.Controls.Add(rotuloGrupo);
            Bands.Add(cabecalhoGrupo);
        }

        private static XRLabel Rotulo(string texto, float x, float y, float largura, float altura, DXFont fonte, bool cresce = true)
        {
            // Null text becomes empty; the padding of 5 is given at 254 dpi, the
            // tenths-of-a-millimetre scale, so it equals half a millimetre.
            return new XRLabel { Text = texto ?? "", Font = fonte, CanGrow = cresce, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(largura, altura), Padding = new PaddingInfo(5, 5, 0, 0, 254f) };
        }

        private static XRLine Linha(float y)
        {
            return new XRLine { LineWidth = 2, LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(1820f, 13.2f) };
        }
    }
}
