/*
 * Wraps AutoUpdater.NET. The constructor sets the library's static feed URL and download folder
 * and makes checks synchronous. CheckForUpdates then starts one check and handles its result in
 * this class: in check-only mode it just records whether an update exists and its version, and
 * otherwise it asks the user, downloads the update and exits, or shows an error message.
 */
using AutoUpdaterDotNET;
using ELLEVIO.Shared.Services;
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ELLEVIO.UI.Servicos
{
    public sealed class AppUpdater
    {
        private bool _onlyCheckForUpdates;

        public bool IsUpdateAvaliable { get; private set; }

        public string CurrentVersion { get; private set; }

        /// <summary>
        /// These are static library settings, so creating another AppUpdater replaces them for
        /// every instance.
        /// </summary>
        public AppUpdater(string url)
        {
            AutoUpdater.AppCastURL = url;
            AutoUpdater.DownloadPath = Application.StartupPath;
            AutoUpdater.Synchronous = true;
        }

        /// <summary>
        /// Handling the event takes over from the library's own dialogs; the messages below are
        /// shown instead. The event is static, so this instance listens only during its own
        /// (synchronous) check and an earlier updater does not answer again.
        /// </summary>
        public void CheckForUpdates(bool onlyCheckForUpdates = false)
        {
            // Read by the event handler to choose between recording the result silently and
            // showing dialogs.
            _onlyCheckForUpdates = onlyCheckForUpdates;
            AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
            try
            {
                AutoUpdater.Start();
            }
            finally
            {
                AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
            }
        }

        /// <summary>
        /// The flag is cleared first, so a failed check leaves it false. In check-only mode, an
        /// error also leaves CurrentVersion unchanged and shows no message.
        /// </summary>
        private void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            IsUpdateAvaliable = false;

            if (_onlyCheckForUpdates)
            {
                if (args.Error == null)
                {
                    IsUpdateAvaliable = args.IsUpdateAvailable;
                    CurrentVersion = args.CurrentVersion;
                }
                return;
            }

            if (args.Error == null)
            {
                if (args.IsUpdateAvailable)
                {
                    PerformUpdate(args);
                }
                else
                {
                    ShowNoUpdate();
                }
            }
            else 
            {
                // Connection failures get a user-facing message, and any other error goes to
                // TratadorDeErro.
                if (args.Error is WebException)
                {
                    HandleWebException();
                }
                else
                {
                    HandleException(args.Error);
                }
            }
        }

        /// <summary>
        /// Asks the user before downloading, and closes the application only when DownloadUpdate
        /// returns true. Download exceptions are passed to TratadorDeErro.
        /// </summary>
        private void PerformUpdate(UpdateInfoEventArgs args)
        {
            var sb = new StringBuilder();
            sb.Append("Há uma nova versão disponível: (" + args.CurrentVersion + ").");
            sb.Append("\nVocê está usando a versão " + Application.ProductVersion + ".\n\nDeseja atualizar a aplicação agora?");

            if (CustomMessageBox.Instance.ShowQuestionMessage(sb.ToString(), "Atualização disponível") == DialogResult.Yes)
            {
                try
                {
                    if (AutoUpdater.DownloadUpdate(args))
                    {
                        Application.Exit();
                    }
                }
                catch (Exception exception)
                {
                    TratadorDeErro.Instancia.Tratar(exception);
                }
            }
        }

        private void ShowNoUpdate()
        {
            CustomMessageBox.Instance.ShowInformationMessage("Você está usando a versão mais recente!", "Não há atualização disponível!");
        }

        private void HandleWebException()
        {
            CustomMessageBox.Instance.ShowErrorMessage("Ocorreu um erro ao conectar com o servidor de atualização.\nVerifique sua conexão de Internet e tente novamente.");
        }

        private void HandleException(Exception exception)
        {   
            TratadorDeErro.Instancia.Tratar(exception);
        }
    }
}
