using System;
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
            Load += Form_Load;
            // While the bar is visible, loading or processing is still running.
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
        }

        protected XtraReport Relatorio { get; set; }

        public virtual Task CarregarDependenciasAsync() => Task.CompletedTask;

        protected virtual void PopularDependencias() { }

        protected abstract bool Validar();

        /// <summary>Reads the filters (on the UI thread), then builds Relatorio off it.</summary>
        public abstract Task ProcessarAsync();

        private async void Form_Load(object sender, EventArgs e)
        {
            IniciarOperacao();
            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();
                FinalizarOperacao();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        protected override async Task ConfirmarAsync()
        {
            if (!Validar())
            {
                return;
            }

            IniciarOperacao();
            try
            {
                await ProcessarAsync();
                FinalizarOperacao();
                Hide();
                _viewer.Show(Relatorio, Text, true);
                Close();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
