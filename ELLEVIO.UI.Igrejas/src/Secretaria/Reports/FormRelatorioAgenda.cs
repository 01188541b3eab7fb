/*
 * Prints the agenda entries whose times fall between two typed dates, for one church or for every
 * church when none is picked. Preparar validates the dates and captures the filters from the
 * controls, then returns a closure. The closure builds a ReportLista, writes the filters into its
 * header, and loads the entries through RepositorioApontamentoDto sorted by start time.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Igrejas.Relatorios;
using System;
using System.Linq;

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports
{
    /// <summary>Appointments and events of a church (or all) that lie inside the dates chosen.</summary>
    public class FormRelatorioAgenda : FormRelatorioIgreja
    {
        private readonly ELLEVIO.UI.Shared.IDXSearchLookUpEditController<ClsIgrejaDto> _igreja;
        private readonly DevExpress.XtraEditors.TextEdit txtDataInicial, txtDataFinal;

        public FormRelatorioAgenda(IReportViewer viewer, IPreferencias preferencias) : base(viewer, "Relatório da agenda", 160)
        {
            _igreja = Igreja(16);
            txtDataInicial = Campo("Data inicial", Data(DateTime.Today), 12, 60, 100);
            txtDataFinal = Campo("Data final", Data(DateTime.Today.AddMonths(1)), 120, 60, 100);
        }

        protected override string TituloRelatorio => Text;

        protected override Func<XtraReport> Preparar()
        {
            // If either date fails to parse, this returns null and builds nothing. Because of ||,
            // the final date is checked only after the initial one passes.
            if (!Exigir(txtDataInicial.Text.IsDateTime(), "Informe a data inicial.", txtDataInicial) || !Exigir(txtDataFinal.Text.IsDateTime(), "Informe a data final.", txtDataFinal))
                return null;
            var igreja = _igreja.GetSelectedItem();
            var inicio = txtDataInicial.Text.ToDateTime();
            // Moves the end to the last second of the final day so that day's entries are
            // included: a final date D becomes D at 23:59:59.
            var fim = txtDataFinal.Text.ToDateTime().AddDays(1).AddSeconds(-1);
            return () =>
            {
                var report = new ReportLista(Logotipo, Organizacao, "Agenda", ("DataHoraInicio", "Início", 280, "{0:dd/MM/yyyy HH:mm}"), ("DataHoraFinal", "Fim", 280, "{0:dd/MM/yyyy HH:mm}"),
                    ("Assunto", "Assunto", 560, null), ("Local", "Local", 340, null), ("Igreja", "Igreja", 360, null));
                report.Filtro("Igreja: " + (igreja == null ? "TODAS" : igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial));
                report.Filtro("Período: " + inicio.ToString("dd/MM/yyyy") + " até " + fim.ToString("dd/MM/yyyy"));
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    var repositorio = new RepositorioApontamentoDto(trabalho.Connection);
                    // With no church chosen, the query is by date and time alone; otherwise the
                    // church is passed along with the range.
                    var dados = igreja == null ? repositorio.ConsultarPorDataEHora(inicio, fim) : repositorio.ConsultarPorIgreja(inicio, fim, igreja);
                    report.DataSource = dados.OrderBy(x => x.DataHoraInicio).ToList();
                }
                return report;
            };
        }
    }
}
