using System.Threading.Tasks;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Filter dialog of a stock report: loads what the filters need, builds the report off the UI
    /// thread and hands it to the report viewer.
    /// </summary>
    public abstract class FormRelatorioEstoque : FormBaseEstoque, ITelaRelatorio
    {
        protected readonly IPreferencias _preferencias;
        private readonly IReportViewer _viewer;

        protected FormRelatorioEstoque(string titulo, IPreferencias preferencias, IReportViewer viewer) : base(titulo, "&Visualizar")
        {
            _preferencias = preferencias;
            _viewer = viewer;
        }

        protected XtraReport Relatorio { get; set; }

        /// <summary>Reads the filters (on the UI thread), then builds Relatorio off it.</summary>
        public abstract Task ProcessarAsync();

        protected override async Task<bool> ConfirmarAsync()
        {
            await ProcessarAsync();
            FinalizarOperacao();
            Hide();
            _viewer.Show(Relatorio, Text, true);
            return true;
        }
    }
}
