using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports
{
    /// <summary>Income of one church in the period, by position and member; DataSource is a list of LancamentoDto.</summary>
    public class ReportEntradasSimplificada : ReportEntradas
    {
        public ReportEntradasSimplificada(Image logotipo, string tituloRelatorio) : base(logotipo, tituloRelatorio)
        {
        }
    }

    /// <summary>Income of all churches in the period, with one group per church around the member groups.</summary>
    public class ReportEntradasAgrupadoSimplificada : ReportEntradas
    {
        public ReportEntradasAgrupadoSimplificada(Image logotipo, string tituloRelatorio) : base(logotipo, tituloRelatorio)
        {
            var grupo = new GroupHeaderBand { Level = 3, HeightF = 50f };
            grupo.GroupFields.Add(new GroupField("CodigoIgreja"));
            var igreja = new XRLabel { Font = new DevExpress.Drawing.DXFont("Consolas", 9.75f, DevExpress.Drawing.DXFontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(0f, 5f), SizeF = new SizeF(1820f, 42f) };
            igreja.DataBindings.Add(new XRBinding("Text", null, "RazaoSocial", "IGREJA: {0}"));
            grupo.Controls.Add(igreja);
            Bands.Add(grupo);
        }
    }
}
