using System.Windows.Forms;
using ELLEVIO.Atualizador.Forms;
using ELLEVIO.Business;

namespace ELLEVIO.Atualizador
{
    /// <summary>
    /// Rotinas do módulo de atualização do banco de dados, acionadas pela janela principal
    /// </summary>
    public class MenusModuloAtualizador : IAcionadorDeMenus
    {
        public IPreferencias Preferencias { get; private set; }

        public Form FormParent { get; private set; }

        public IReportViewer ReportViewer { get; private set; }

        public IRibbonStateManager StateManager { get; private set; }

        public MenusModuloAtualizador(IPreferencias preferencias, Form parent, IReportViewer reportViewer, IRibbonStateManager stateManager)
        {
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
            StateManager = stateManager;
        }

        public void AcionarAtualizador()
        {
            using (var form = new FormAtualizadorBanco(Preferencias))
            {
                form.ShowDialog(FormParent);
            }

            // After the updater restarts the application (a new instance is already running) the
            // main window is closed, but the quit request was taken by the dialog's own message
            // loop and the main loop would wait on with no window; this instance ends here.
            if (FormParent.IsDisposed)
                System.Environment.Exit(0);
        }
    }
}
