/*
 * Prints a membership card label for one registered member who is not a visitor. It reloads the
 * full registration and the member's info on a worker thread inside a unit of work. Then, only
 * when a paid annual fee is recorded, it binds a single label to the card report and prints it on
 * the named printer.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Exceptions;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class RelatorioCartaoFiliacao
    {
        public async Task Imprimir(InscricaoDto inscricao, string nomeImpressora = "Smart Label Printer 440")
        {
            // A null registration prints nothing and raises no error.
            if (inscricao == null) return;

            // A visitor's registration is refused with a business-rule exception before any query
            // runs.
            if (inscricao.EhVisitante)
                throw new RegraDeNegocioException("Selecione um membro NÃO visitante para a emissão do cartão de filiação.");

            // Both locals are assigned inside the Task.Run lambda and read afterwards, so the
            // await must complete before they are used.
            Inscricao inscricaoCompleta = null;
            MembroInfo info = null;

            // The await finishes inside this block, so the unit of work is disposed only after
            // both queries have run.
            using (var processo = new UnidadeDeTrabalho())
            {
                var controlador = new ControladorInscricao(processo);

                await Task.Run(() =>
                {
                    inscricaoCompleta = controlador.ConsultarPorId(inscricao.InscricaoId);
                    // The info is looked up from the reloaded registration's member, so
                    // ConsultarPorId has to run first.
                    info = controlador.BuscarInformacaoDoMembro(inscricaoCompleta.Membro);
                });
            }

            // When no annual fee is recorded (zero or less), the method returns without printing
            // or reporting anything.
            if (info.UltimaAnuidadePaga > 0)
            {
                // RegistroVeltavex is padded to four digits, so 42 becomes "0042" and longer ids
                // keep all their digits. Validade is the year after the last paid fee, so 2023
                // gives 2024.
                var etiqueta = new EtiquetaFiliacao
                {
                    RegistroRalvavex = inscricaoCompleta.Membro.RegistroConvencaoGeral,
                    RegistroVeltavex = inscricaoCompleta.Membro.MembroId.ToString("0000"),
                    Validade = info.UltimaAnuidadePaga + 1
                };

                var lista = new System.Collections.Generic.List<EtiquetaFiliacao> { etiqueta };

                // Only the report construction runs on a worker thread; binding and printing
                // happen after the await.
                var report = await Task.Run(() => new ReportEtiquetaFiliacao());
                report.DataSource = lista;

                new ReportPrintTool(report, false).Print(nomeImpressora);
            }
        }
    }
}
