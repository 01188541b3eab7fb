using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;
using System.Linq;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Listing of the production module: the registration listing plus a subtitle under the title
    /// (the filters used) and, when a field is given, one group per value of that field.
    /// </summary>
    public abstract class ReportListagemProducao : ReportListagem
    {
        protected ReportListagemProducao(Image logotipo, string filial, string titulo, string subtitulo, string grupo, string formatoGrupo,
            params (string Campo, string Titulo, float Largura, string Formato)[] colunas)
            : base(logotipo, filial, titulo, colunas)
        {
            Bands.OfType<PageHeaderBand>().First().Controls.Add(Rotulo(subtitulo, 106f, 1550f, new DXFont("Consolas", 9.75f)));
            if (grupo == null) return;

            var rotuloGrupo = Rotulo(null, 10f, 1820f, new DXFont("Consolas", 9.75f, DXFontStyle.Bold));
            rotuloGrupo.DataBindings.Add(new XRBinding("Text", null, grupo, formatoGrupo));
            var cabecalhoGrupo = new GroupHeaderBand { HeightF = 63f };
            cabecalhoGrupo.GroupFields.Add(new GroupField(grupo));
            cabecalhoGrupo.Controls.Add(rotuloGrupo);
            Bands.Add(cabecalhoGrupo);
        }

        private static XRLabel Rotulo(string texto, float y, float largura, DXFont fonte)
        {
            return new XRLabel { Text = texto ?? "", Font = fonte, CanGrow = false, LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(largura, 53f), Padding = new PaddingInfo(5, 5, 0, 0, 254f) };
        }
    }
}
