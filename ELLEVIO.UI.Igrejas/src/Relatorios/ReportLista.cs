using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;
using System.Linq;

namespace ELLEVIO.UI.Igrejas.Relatorios
{
    /// <summary>
    /// Listing of the church module in the layout of the registration listings, with optional
    /// filter lines under the page header and total lines at the end. Sizes are in tenths of a
    /// millimetre.
    /// </summary>
    public class ReportLista : ReportListagem
    {
        private ReportHeaderBand _filtros;

        public ReportLista(Image logotipo, string organizacao, string titulo, params (string Campo, string Titulo, float Largura, string Formato)[] colunas)
            : base(logotipo, organizacao, titulo, colunas)
        {
        }

        /// <summary>A line printed once above the listing, e.g. a filter.</summary>
        public XRLabel Filtro(string texto)
        {
            if (_filtros == null)
            {
                _filtros = new ReportHeaderBand { HeightF = 0f };
                Bands.Add(_filtros);
            }
            var rotulo = Rotulo(texto, 0, _filtros.HeightF, 1820);
            _filtros.Controls.Add(rotulo);
            _filtros.HeightF += 45f;
            return rotulo;
        }

        /// <summary>A caption, its value and a sign mark printed at the end of the report.</summary>
        protected (XRLabel Rotulo, XRLabel Valor, XRLabel Sinal) Total(string texto)
        {
            var rodape = Bands.OfType<ReportFooterBand>().First();
            var linha = (Rotulo(texto, 0, rodape.HeightF, 1100), Rotulo("", 1100, rodape.HeightF, 500), Rotulo("", 1600, rodape.HeightF, 120));
            linha.Item2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            rodape.Controls.AddRange(new XRControl[] { linha.Item1, linha.Item2, linha.Item3 });
            rodape.HeightF += 45f;
            return linha;
        }

        private static XRLabel Rotulo(string texto, float x, float y, float largura)
        {
            return new XRLabel { Text = texto, Font = new DXFont("Consolas", 9.75f), LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(largura, 45f) };
        }
    }
}
