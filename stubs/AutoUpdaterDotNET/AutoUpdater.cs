// Stand-in for AutoUpdaterDotNET (not served): reads the XML update feed
// (<item><version/><url/><changelog/><mandatory/></item>) from the configured address (a file path,
// a file:// URL or an http(s) URL on this machine), compares its version with the running
// assembly's and raises CheckForUpdateEvent; DownloadUpdate fetches the update and starts it.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);

    public class UpdateInfoEventArgs : EventArgs
    {
        public Exception Error { get; set; }
        public bool IsUpdateAvailable { get; set; }
        /// <summary>Versão publicada no feed.</summary>
        public string CurrentVersion { get; set; }
        public Version InstalledVersion { get; set; }
        public string DownloadURL { get; set; }
        public string ChangelogURL { get; set; }
        public bool Mandatory { get; set; }
    }

    public static class AutoUpdater
    {
        public static string AppCastURL;
        public static string DownloadPath;
        public static bool Synchronous;
        public static Image Icon;

        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        /// <summary>
        /// With no handler on CheckForUpdateEvent the check still runs but nothing is shown, unlike
        /// AutoUpdater.NET, which opens its own update dialog in that case.
        /// </summary>
        public static void Start()
        {
            if (Synchronous)
            {
                CheckForUpdateEvent?.Invoke(Verificar());
                return;
            }
            var contexto = SynchronizationContext.Current;
            Task.Run(() =>
            {
                var args = Verificar();
                if (contexto != null) contexto.Post(_ => CheckForUpdateEvent?.Invoke(args), null);
                else CheckForUpdateEvent?.Invoke(args);
            });
        }

        /// <summary>Baixa o arquivo do feed para DownloadPath e o executa; true quando iniciado (a aplicação deve então fechar).</summary>
        public static bool DownloadUpdate(UpdateInfoEventArgs args)
        {
            if (string.IsNullOrWhiteSpace(args?.DownloadURL)) return false;
            var origem = Endereco(args.DownloadURL);
            var pasta = string.IsNullOrWhiteSpace(DownloadPath) ? Path.GetTempPath() : DownloadPath;
            var destino = Path.Combine(pasta, Path.GetFileName(origem.LocalPath));
            // The file is fetched in one blocking call with no progress window, unlike
            // AutoUpdater.NET, which shows a download dialog before starting the update.
            using (var cliente = new WebClient()) cliente.DownloadFile(origem, destino);
            Process.Start(new ProcessStartInfo(destino) { UseShellExecute = true });
            return true;
        }

        private static UpdateInfoEventArgs Verificar()
        {
            var args = new UpdateInfoEventArgs
            {
                InstalledVersion = Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(Application.ProductVersion)
            };
            try
            {
                var feed = Endereco(AppCastURL);
                var xml = new XmlDocument();
                using (var cliente = new WebClient()) xml.LoadXml(cliente.DownloadString(feed));
                string Ler(string no) => xml.SelectSingleNode("//item/" + no)?.InnerText.Trim();
                args.CurrentVersion = Ler("version") ?? throw new XmlException("O feed de atualização não informa a versão");
                var url = Ler("url");
                if (!string.IsNullOrEmpty(url)) args.DownloadURL = new Uri(feed, url).ToString();
                var changelog = Ler("changelog");
                if (!string.IsNullOrEmpty(changelog)) args.ChangelogURL = new Uri(feed, changelog).ToString();
                args.Mandatory = bool.TryParse(Ler("mandatory"), out var obrigatoria) && obrigatoria;
                args.IsUpdateAvailable = new Version(args.CurrentVersion) > args.InstalledVersion;
            }
            catch (Exception ex)
            {
                args.Error = ex;
            }
            return args;
        }

        /// <summary>Endereço absoluto (caminho de arquivo ou URL); só se aceitam endereços desta máquina.</summary>
        private static Uri Endereco(string endereco)
        {
            if (string.IsNullOrWhiteSpace(endereco)) throw new WebException("Endereço de atualização não configurado");
            var uri = Uri.TryCreate(endereco, UriKind.Absolute, out var u) ? u : new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, endereco));
            var local = uri.IsFile && !uri.IsUnc || uri.IsLoopback || string.Equals(uri.Host, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)
                        || string.Equals(uri.Host, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            // Feeds and downloads on other hosts are refused here, while AutoUpdater.NET fetches
            // from any URL.
            if (!local) throw new WebException("O endereço de atualização não está nesta máquina: " + uri.Host);
            return uri;
        }
    }
}
