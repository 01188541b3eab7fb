/*
 * Lists the churches' real estate in a grid and adds two print actions that build a two-sheet
 * property form and show it in the report viewer. The grid holds DTOs, but the filled sheet needs
 * the full PatrimonioImovel, so that action loads it on a background task before printing. Both
 * actions go through Imprimir, which binds the same data to both sheets and joins their pages.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas.Controladores;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Igrejas.Secretaria.Reports;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>
    /// Real estate of the churches. "Ficha" prints the two sheets of the focused property; "Ficha
    /// em branco" prints them empty, to be filled by hand.
    /// </summary>
    public class FormPatrimonioImovel : FormListaIgreja<PatrimonioImovelDto>
    {
        /// <summary>
        /// Viewer supplied by the caller; Imprimir sends the joined document to it.
        /// </summary>
        private readonly IReportViewer _reportViewer;

        public FormPatrimonioImovel(IReportViewer reportViewer) : base("Patrimônio - bens imóveis")
        {
            _reportViewer = reportViewer;
            Coluna("PatrimonioId", "Código", 60, "{0:000000}");
            Coluna("Igreja.RazaoSocial", "Igreja", 260);
            Coluna("LocalizacaoMunicipio.Nome", "Município", 180);
            Coluna("Propriedade", "Propriedade", 90);
            Coluna("TipoImovel", "Tipo", 110);
            Coluna("Situacao", "Situação", 110);
            Coluna("TipoOcupacao", "Ocupação", 140);
            Acao("&Ficha", async p =>
            {
                // The list query runs on Task.Run, and the full record is chosen by the focused
                // row's PatrimonioId.
                var imovel = await Task.Run(() => new ControladorBensImoveis().Consultar().FirstOrDefault(x => x.PatrimonioId == p.PatrimonioId));
                Imprimir(new List<PatrimonioImovel> { imovel }, new ReportPatrimonioFichaImovelFolha2(Logotipo, Organizacao), imovel.Igreja?.NomePastor);
                return false;
            });
            Acao("Ficha em &branco", p =>
            {
                // A single empty PatrimonioImovel gives the sheets one record to print with every
                // field blank, and the pastor name is left empty.
                Imprimir(new List<PatrimonioImovel> { new PatrimonioImovel() }, new ReportPatrimonioFichaImovelBrancoFolha2(Logotipo, Organizacao), "");
                return Task.FromResult(false);
            });
        }

        /// <summary>
        /// Both values are read from Preferencias on every access.
        /// </summary>
        private static System.Drawing.Image Logotipo => Preferencias.Instancia.ParametroGeralLogotipoImagem;

        private static string Organizacao => Preferencias.Instancia.FilialRazaoSocial;

        /// <summary>The first sheet and the second are joined into one document.</summary>
        private void Imprimir(List<PatrimonioImovel> dados, XtraReport folha2, string pastor)
        {
            var folha1 = new ReportPatrimonioFichaImovelFolha1(Logotipo, Organizacao, pastor) { DataSource = dados };
            folha2.DataSource = dados;
            // Each report must build its pages before the second sheet's pages can be appended to
            // the first.
            folha1.CreateDocument();
            folha2.CreateDocument();
            folha1.Pages.AddRange(folha2.Pages);
            _reportViewer.Show(folha1, "Ficha de imóvel", false);
        }

        protected override IEnumerable<PatrimonioImovelDto> Consultar() => new ControladorBensImoveis().ConsultarDto().OrderBy(x => x.PatrimonioId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormPatrimonioImovelNovo(id, modo, this);

        protected override object ObterId(PatrimonioImovelDto item) => item.PatrimonioId;

        /// <summary>
        /// Only the id is set on the entity handed to the controller for deletion.
        /// </summary>
        protected override void Excluir(PatrimonioImovelDto item) => new ControladorBensImoveis().Excluir(new PatrimonioImovel { PatrimonioId = item.PatrimonioId });
    }
}
