using System;
using System.Collections.Generic;
using System.IO;

namespace ELLEVIO.Shared
{
    /// <summary>
    /// Database server settings, read from the plain file <see cref="NomeArquivo"/> beside the
    /// executable, one "key=value" per line (ServerName, Port, Database, User, Password).
    /// </summary>
    public class ServerConfiguration
    {
        public const string NomeArquivo = "servidor.conf";

        public string ServerName { get; set; }
        public string Port { get; set; }
        public string Database { get; set; }
        public string User { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Null when the file does not exist.
        /// </summary>
        public static ServerConfiguration Load()
        {
            var arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NomeArquivo);
            if (!File.Exists(arquivo)) return null;

            var valores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var linha in File.ReadAllLines(arquivo))
            {
                int i = linha.IndexOf('=');
                if (i > 0 && !linha.TrimStart().StartsWith("#")) valores[linha.Substring(0, i).Trim()] = linha.Substring(i + 1).Trim();
            }
            string Valor(string chave) => valores.TryGetValue(chave, out var valor) ? valor : string.Empty;

            return new ServerConfiguration
            {
                ServerName = Valor("ServerName"),
                Port = Valor("Port"),
                Database = Valor("Database"),
                User = Valor("User"),
                Password = Valor("Password")
            };
        }
    }
}
