/*
 * Points every test at the MySQL test database: the name comes from the ELLEVIO_DB environment
 * variable or defaults to ellevio_test. The static constructor writes the settings file and
 * rebuilds the shared connection string before any test reads a value. Test parallelization is
 * disabled for the assembly, so the tests run one at a time against that one database and that one
 * settings file.
 */
using System;
using System.IO;
using ELLEVIO.Business;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELLEVIO.Tests
{
    /// <summary>
    /// Points the program at the test database made by scripts/setup-db.sh, the way the program
    /// does: a settings file beside the executable, then ConnectionStringServiceSingleton.
    /// </summary>
    public static class Banco
    {
        public static readonly string Nome = Environment.GetEnvironmentVariable("ELLEVIO_DB") ?? "ellevio_test";

        /// <summary>
        /// Runs once, on the first use of any Banco member, so a test only has to touch Banco (for
        /// example through Iniciar) to be connected.
        /// </summary>
        static Banco() => Conectar(Nome);

        public static void Conectar(string banco)
        {
            // The file is written before BuildConnectionString is called, so the singleton is
            // rebuilt after the file names the chosen database.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ServerConfiguration.NomeArquivo),
                $"ServerName=127.0.0.1\nPort=3306\nDatabase={banco}\nUser=ellevio\nPassword=ellevio\n");
            ConnectionStringServiceSingleton.Instance.BuildConnectionString();
        }

        /// <summary>
        /// Empty on purpose: calling it only forces the static constructor to run.
        /// </summary>
        public static void Iniciar() { }

        /// <summary>
        /// Returns the first column of the first row, or null when there is none. Several
        /// statements joined by ';' run in one call, which is how the cleanup deletes use it.
        /// </summary>
        public static object Valor(string sql, params (string, object)[] parametros)
        {
            using (var conn = (MySqlConnection)DbConnectionFactory.Create())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                // Each (name, value) pair is bound by name, so every '@x' in the SQL needs a
                // matching pair.
                foreach (var (nome, valor) in parametros) cmd.Parameters.AddWithValue(nome, valor);
                return cmd.ExecuteScalar();
            }
        }
    }
}
