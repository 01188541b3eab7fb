/*
 * Builds badge labels and prints them on a named label printer, either for one registration, for
 * many at once, or as a test label for a user. Each method fills a list of Etiqueta3Linha and
 * creates ReportEtiquetaCracha on a worker thread. It then binds the list as the data source and
 * prints through a ReportPrintTool that is disposed once printing returns.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class RelatorioCracha
    {
        // IMPRESSÃO INDIVIDUAL
        public async Task Imprimir(InscricaoDto inscricao, string nomeImpressora = "Smart Label Printer 440")
        {
            // A null registration prints nothing.
            if (inscricao == null) return;

            var etiqueta = inscricao.ConverterParaEtiqueta();
            var lista = new List<Etiqueta3Linha> { etiqueta };

            var report = await Task.Run(() => new ReportEtiquetaCracha());
            report.DataSource = lista;

            using (var printTool = new ReportPrintTool(report, false))
            {
                printTool.Print(nomeImpressora);
            }
        }

        // IMPRESSÃO EM MASSA (BATCH)
        public async Task Imprimir(IList<InscricaoDto> inscricoes, string nomeImpressora = "Smart Label Printer 440")
        {
            // A null or empty list returns before any report is created, so no job with no labels
            // is sent.
            if (inscricoes == null || inscricoes.Count == 0) return;

            var lista = new List<Etiqueta3Linha>();
            // Labels keep the order of the input list.
            foreach (var inscricao in inscricoes)
            {
                lista.Add(inscricao.ConverterParaEtiqueta());
            }

            var report = await Task.Run(() => new ReportEtiquetaCracha());
            // Every label goes into this one report, so the whole batch prints as a single job.
            report.DataSource = lista;

            using (var printTool = new ReportPrintTool(report, false))
            {
                printTool.Print(nomeImpressora);
            }
        }

        // IMPRESSÃO DE TESTE
        public async Task ImprimirTeste(string nomeImpressora, string usuario)
        {
            // The test label needs only the user name, with no registration behind it.
            var etiqueta = Etiqueta3Linha.MontarEtiquetaDeTeste(usuario);
            var lista = new List<Etiqueta3Linha> { etiqueta };

            var report = await Task.Run(() => new ReportEtiquetaCracha());
            report.DataSource = lista;

            using (var printTool = new ReportPrintTool(report, false))
            {
                printTool.Print(nomeImpressora);
            }
        }
    }
}
