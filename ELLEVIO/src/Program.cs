/*
 * Starts the desktop app: it sets Brazilian Portuguese culture for this thread and for future
 * threads, loads the server configuration, shows the login dialog, and opens the main window only
 * when a user is set afterwards.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using ELLEVIO.UI.Sistema;

namespace ELLEVIO
{
    internal static class Program
    {
        /// <summary>
        /// Início da aplicação: configuração do servidor, login e janela principal
        /// </summary>
        [STAThread]
        private static void Main()
        {
            var cultura = new CultureInfo("pt-BR");
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = cultura;
            // The default thread cultures make worker threads, such as Task.Run bodies, format
            // dates and numbers the same way as the UI thread.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = cultura;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LocalizerHelper.LoadLocalizers();

            if (ServerConfiguration.Load() == null)
            {
                MensageriaSingleton.Instancia.MostrarMensagemArquivoDeConfiguracaoNaoEncontrado();
                return;
            }

            using (var login = new FormLoginNovo())
            {
                login.ShowDialog();
            }

            // If no current user is set once the login dialog closes, Main returns and the process
            // ends.
            if (SegurancaSingleton.Instancia.CurrentUser != null)
                Application.Run(new FormSistema());
        }
    }
}
