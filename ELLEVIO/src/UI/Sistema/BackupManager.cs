/*
 * Backs up the configured MySQL or MariaDB database by running an external dump tool and writing
 * its output to a .sql file in the Backup folder beside the executable. BackupAsync runs Copiar on
 * a pool thread. Copiar counts the schema's tables, then streams the dump line by line while
 * raising BackupReportProgress. It returns a BackupCompletedEventArgs that BackupAsync raises as
 * BackupCompleted, and failures travel in its Exception instead of being thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;

namespace ELLEVIO.UI.Sistema
{
    /// <summary>
    /// Cópia de segurança do banco configurado num arquivo .sql, feita pela ferramenta de dump do
    /// servidor (mariadb-dump ou mysqldump). O progresso é a fração das tabelas já copiadas.
    /// </summary>
    public class BackupManager
    {
        private readonly MySqlConnectionStringBuilder _conexao;

        public BackupManager(string connectionString)
        {
            _conexao = new MySqlConnectionStringBuilder(connectionString);
        }

        public event EventHandler<BackupProgressEventArgs> BackupReportProgress;

        public event EventHandler<BackupCompletedEventArgs> BackupCompleted;

        /// <summary> Pasta "Backup" ao lado do executável </summary>
        public static string Pasta => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");

        /// <summary> A conclusão é avisada no contexto de quem iniciou a cópia (a tela) </summary>
        public Task BackupAsync()
        {
            // Captured on the caller's thread before Task.Run, so that completion can be posted
            // back to it; progress events are not marshalled and fire on the worker thread.
            var contexto = System.Threading.SynchronizationContext.Current;
            return Task.Run(() => Copiar()).ContinueWith(t =>
            {
                if (contexto != null) contexto.Post(_ => BackupCompleted?.Invoke(this, t.Result), null);
                else BackupCompleted?.Invoke(this, t.Result);
            });
        }

        private BackupCompletedEventArgs Copiar()
        {
            // Built before the try, so that a failure result still reports the intended path; the
            // name is the database plus the local time to the second.
            var arquivo = Path.Combine(Pasta, $"{_conexao.Database}_{DateTime.Now:yyyyMMdd_HHmmss}.sql");
            try
            {
                Directory.CreateDirectory(Pasta);
                long tabelas;
                using (var conexao = new MySqlConnection(_conexao.ConnectionString))
                using (var comando = new MySqlCommand("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = @banco", conexao))
                {
                    comando.Parameters.AddWithValue("@banco", _conexao.Database);
                    conexao.Open();
                    // At least 1, so an empty schema never divides by zero; with 8 tables, the
                    // third structure header reports 3*100/8 = 37.
                    tabelas = Math.Max(1, Convert.ToInt64(comando.ExecuteScalar()));
                }

                using (var processo = IniciarDump())
                using (var saida = new StreamWriter(arquivo))
                {
                    // Standard error is drained concurrently, so the tool cannot stall on a full
                    // error pipe while standard output is being read.
                    var erro = processo.StandardError.ReadToEndAsync();
                    long copiadas = 0;
                    string linha;
                    while ((linha = processo.StandardOutput.ReadLine()) != null)
                    {
                        saida.WriteLine(linha);
                        if (linha.StartsWith("-- Table structure for table"))
                            BackupReportProgress?.Invoke(this, new BackupProgressEventArgs((int)(++copiadas * 100 / tabelas)));
                    }
                    processo.WaitForExit();
                    // A nonzero exit fails the backup with the tool's error text, and the lines
                    // already written stay in the file.
                    if (processo.ExitCode != 0)
                        throw new InvalidOperationException("A cópia de segurança falhou: " + erro.Result);
                }
                BackupReportProgress?.Invoke(this, new BackupProgressEventArgs(100));
                return new BackupCompletedEventArgs(arquivo, null);
            }
            catch (Exception ex)
            {
                // Any failure, including a missing tool or a failed count query, is returned
                // rather than thrown.
                return new BackupCompletedEventArgs(arquivo, ex);
            }
        }

        private Process IniciarDump()
        {
            var argumentos = $"--host={_conexao.Server} --port={_conexao.Port} --user={_conexao.UserID} --single-transaction --routines \"{_conexao.Database}\"";
            foreach (var ferramenta in new[] { "mariadb-dump", "mysqldump" })
            {
                var info = new ProcessStartInfo(ferramenta, argumentos)
                {
                    UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
                };
                // The password reaches the tool through this environment variable, not through the
                // argument string.
                info.EnvironmentVariables["MYSQL_PWD"] = _conexao.Password;
                // A Win32Exception means the executable could not be started, so the next name is
                // tried.
                try { return Process.Start(info); }
                catch (System.ComponentModel.Win32Exception) { }
            }
            throw new FileNotFoundException("Ferramenta de cópia do banco (mariadb-dump/mysqldump) não encontrada.");
        }
    }

    public class BackupProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Clamped because more structure headers than counted tables give larger values; for
        /// example, 3 headers against a count of 1 give 300.
        /// </summary>
        public BackupProgressEventArgs(int percentageCompleted) { PercentageCompleted = Math.Min(100, percentageCompleted); }

        public int PercentageCompleted { get; }
    }

    public class BackupCompletedEventArgs : EventArgs
    {
        public BackupCompletedEventArgs(string fileName, Exception exception) { FileName = fileName; Exception = exception; }

        public string FileName { get; }

        public Exception Exception { get; }

        public bool HasError => Exception != null;
    }
}
