/*
 * Offers one shared instance that writes messages to ELLEVIO.log in the application's startup
 * folder. The underlying LogService is created on the first Log call, and it takes
 * VersaoBancoDeDados only if that was set by then. Setting it afterward does not reach the logger.
 */
using ELLEVIO.Shared.Exceptions.Log;
using System;

namespace ELLEVIO.Business.Servicos
{
    public sealed class ServicoLogDeMensagem
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the instance only once, even when several
        /// threads ask for it at the same time.
        /// </summary>
        private static Lazy<ServicoLogDeMensagem> _instancia = new Lazy<ServicoLogDeMensagem>(() => new ServicoLogDeMensagem());

        private ServicoLogDeMensagem() { }

        public static ServicoLogDeMensagem Instancia => _instancia.Value;
        public string VersaoBancoDeDados { get; set; }
        private LogService LogService { get; set; }

        public void Log(string mensagem)
        {
            if (LogService == null)
            {
                LogService = new LogService();

                if (!string.IsNullOrEmpty(VersaoBancoDeDados))
                {
                    LogService.ApplicationDBVersion = VersaoBancoDeDados;
                }

                LogService.AddLogger(new TextFileLogger()
                {
                    Filename = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "ELLEVIO.log"),
                });
            }

            LogService.Log(mensagem);
        }
    }
}
