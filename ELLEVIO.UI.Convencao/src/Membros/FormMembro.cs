/*
 * Lists the active, approved members and adds two actions under the grid. One opens the
 * exit-occurrence dialog for the focused member. The other loads his full record and his field's
 * head church on a worker thread, then previews the form.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.UI.Convencao.Reports;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>Active and approved members. "Excluir" takes the focused member out with an exit occurrence; "Ficha" previews his VELTAVEX form.</summary>
    public class FormMembro : FormMembroLista
    {
        private readonly IReportViewer _reportViewer;

        public FormMembro(IReportViewer reportViewer) : base("Membros")
        {
            _reportViewer = reportViewer;
            // Registrar runs synchronously, so its result is wrapped in a completed task; a true
            // result makes Acao reload the grid.
            Acao("E&xcluir (ocorrência)...", m => Task.FromResult(FormMembroOcorrencia.Registrar(this, m, false)));
            Acao("&Ficha VELTAVEX", async m =>
            {
                var report = await Task.Run(() =>
                {
                    var membro = new ControladorMembro().ConsultarPorId(m.MembroId);
                    return new ReportFichaVeltavex(new ControladorIgreja().BuscarIgrejaSedeDoCampo(membro.Igreja.Campo.CampoId)) { DataSource = new List<Membro> { membro } };
                });
                _reportViewer.Show(report, "Ficha VELTAVEX");
                // Returning false leaves the grid as it is, since a preview changes no data.
                return false;
            });
        }

        protected override IEnumerable<MembroDto> Consultar() => new ControladorMembroDto().ListarTodosOsAtivosEAprovados();
    }
}
