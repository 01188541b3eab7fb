/*
 * Applies SQL scripts stored as string resources whose version number is above the database's
 * current version, in ascending order, and reports each stage through an IAtualizacaoProgresso.
 * ExecutarAsync parses the current version and gets the pending scripts from ListarRecursos. It
 * then runs them one by one on a single shared connection in a background task, through
 * AplicarAtualizacao. A failed script is written to a text log and rethrown, which stops the
 * remaining scripts and faults the returned task. UltimaVersao reads the same resources statically
 * to give the highest version available.
 */
using ELLEVIO.Atualizador.Interfaces;
using ELLEVIO.Dal;
using ELLEVIO.Shared.Exceptions.Log;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.Atualizador.Implementacao
{
    public sealed class ServicoDeAtualizacao
    {
        /// <summary>
        /// Milliseconds awaited after stage notifications; each run waits at least three times,
        /// four when scripts exist.
        /// </summary>
        private const int DELAY_TIME = 750;
        private readonly IAtualizacaoProgresso _progresso;
        private readonly string _versaoAtualBanco;
        public ServicoDeAtualizacao(IAtualizacaoProgresso progresso, string versaoAtualBanco)
        {
            _progresso = progresso;
            _versaoAtualBanco = versaoAtualBanco;
        }

        /// <summary>
        /// Returns how many pending scripts were found, or 0 when none; even then
        /// AplicandoAtualizacoes is notified before Pronto, so observers always see all four
        /// stages.
        /// </summary>
        public async Task<int> ExecutarAsync()
        {
            _progresso.Notificar(EstagioAtualizacao.Preparando, string.Empty);
            await Task.Delay(DELAY_TIME);

            _progresso.Notificar(EstagioAtualizacao.VerificandoVersaoAtual, string.Empty);
            // decimal.Parse uses the current culture's separator; a non-numeric version throws
            // FormatException before any script runs.
            IList<Recurso> recursos = ListarRecursos(decimal.Parse(_versaoAtualBanco));
            await Task.Delay(DELAY_TIME);

            if (recursos.Count == 0)
            {
                _progresso.Notificar(EstagioAtualizacao.AplicandoAtualizacoes, string.Empty);
                _progresso.Notificar(EstagioAtualizacao.Pronto, string.Empty);
                await Task.Delay(DELAY_TIME);
                return 0;
            }

            _progresso.Notificar(EstagioAtualizacao.AplicandoAtualizacoes, string.Empty);
            // Scripts run on a thread-pool thread, so Notificar calls from AplicarAtualizacao
            // arrive off the caller's thread.
            await Task.Run(() =>
            {
                using (var conn = DbConnectionFactory.Create())
                {
                    foreach (var recurso in recursos)
                    {
                        AplicarAtualizacao(conn, recurso);
                    }
                }
            });
            
            await Task.Delay(DELAY_TIME);

            _progresso.Notificar(EstagioAtualizacao.Pronto, string.Empty);
            await Task.Delay(DELAY_TIME);

            return recursos.Count;
        }

        private void AplicarAtualizacao(System.Data.IDbConnection conn, Recurso recurso)
        {
            // A null connection skips the script silently, yet ExecutarAsync still counts it in
            // its result.
            if (conn == null) return;
            _progresso.Notificar(EstagioAtualizacao.AplicandoAtualizacoes, string.Format(" Aplicando atualização: {0} ", recurso.Versao));
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    // The whole resource text goes to the database as one command.
                    cmd.CommandText = recurso.Conteudo;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                RegistrarNoLog(ex);
                // A bare throw keeps the original stack trace, and leaving the loop means later
                // scripts are not applied.
                throw;
            }
        }

        /// <summary>
        /// Only string resources count; the version is the key minus its first character, so key
        /// "A12" yields 12, pending only if above the current version; a non-integer remainder
        /// throws.
        /// </summary>
        private IList<Recurso> ListarRecursos(decimal versaoAtualBanco)
        {
            return Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true)
                         .Cast<DictionaryEntry>()
                         .Where(x => x.Value.GetType() == typeof(string))
                         .Select(x => new Recurso
                         {
                             Nome = x.Key.ToString(),
                             Conteudo = x.Value.ToString(),
                             Versao = int.Parse(x.Key.ToString().Substring(1))
                         })
                         .ToList()
                         .Where(x => x.Versao > versaoAtualBanco)
                         .OrderBy(x => x.Versao)
                         .ToList();
        }

        public static int UltimaVersao()
        {
            // Same projection without the version filter; with no string resources FirstOrDefault
            // gives null and the method returns 0.
            Recurso recurso = Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true)
                                              .Cast<DictionaryEntry>()
                                              .Where(x => x.Value.GetType() == typeof(string))
                                              .Select(x => new Recurso
                                              {
                                                  Nome = x.Key.ToString(),
                                                  Conteudo = x.Value.ToString(),
                                                  Versao = int.Parse(x.Key.ToString().Substring(1))
                                              })
                                              .OrderByDescending(x => x.Versao)
                                              .FirstOrDefault();
            if (recurso == null)
                return 0;
            return recurso.Versao;
        }

        private void RegistrarNoLog(Exception exception)
        {
            // Each failure builds a fresh LogService with one text-file logger in the startup
            // folder, stamped with the version string passed to the constructor.
            LogService log = new LogService
            {
                ApplicationDBVersion = _versaoAtualBanco
            };
            log.AddLogger(new TextFileLogger { Filename = Path.Combine(Application.StartupPath, "ELLEVIO.log") });
            log.LogException(exception);
        }
    }

    /// <summary>
    /// One embedded script: Nome is the resource key, Versao the number parsed from it, Conteudo
    /// the command text.
    /// </summary>
    public sealed class Recurso
    {
        public string Nome { get; set; }
        public int Versao { get; set; }
        public string Conteudo { get; set; }
    }
}
