using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>
    /// Dialog that asks what a report needs, builds it off the UI thread in ProcessarAsync and
    /// shows it in the viewer, hiding itself meanwhile.
    /// </summary>
    public abstract class FormRelatorioContabil : FormDialogo, ITelaRelatorio
    {
        protected FormRelatorioContabil(IReportViewer viewer, IPreferencias preferencias, string titulo, int largura, int altura)
            : base(titulo, "&Visualizar", largura, altura)
        {
            Viewer = viewer;
            Preferencias = preferencias;
        }

        protected IReportViewer Viewer { get; }

        protected IPreferencias Preferencias { get; }

        /// <summary>The report built by ProcessarAsync and its title in the viewer.</summary>
        protected XtraReport Relatorio { get; set; }

        protected string TituloRelatorio { get; set; }

        /// <summary>False when ProcessarAsync already laid the pages out.</summary>
        protected bool CriarDocumento { get; set; } = true;

        public abstract Task ProcessarAsync();

        protected override async Task<bool> ConfirmarAsync()
        {
            await ProcessarAsync();
            FinalizarOperacao();
            Hide();
            Viewer.Show(Relatorio, TituloRelatorio, CriarDocumento);
            return true;
        }
    }
}
