/*
 * Loads and writes configuration entries, saving only those flagged as Modificado. Consultar
 * returns the entries after LimparEstado has run on each one. Salvar writes a single entry, and
 * Persistir writes every modified entry of a list in one SaveChanges.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;

using ELLEVIO.Dal;
using ELLEVIO.Model.Compartilhado;
using ELLEVIO.Shared;

namespace ELLEVIO.Business.Geral
{
    public class ControladorConfiguracao : IControlador<Configuracao>
    {
        public IQueryable<Configuracao> Consultar()
        {
            // All rows are loaded into a list so LimparEstado can run on each; the IQueryable
            // returned afterwards filters in memory, not in the database.
            List<Configuracao> configuracoes = EllevioContext.Default().Configuracoes.ToList();
            foreach (Configuracao c in configuracoes)
                c.LimparEstado();
            return configuracoes.AsQueryable();
        }

        public void Excluir(Configuracao configuracao)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(configuracao).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Configuracao c)
        {
            // An unmodified entry returns before any context is opened.
            if (! c.Modificado)
                return;

            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(c).State = c.ConfiguracaoId == 0 ? EntityState.Added : EntityState.Modified;
                ctx.SaveChanges();
            }
        }

        public void Persistir(IList<Configuracao> configuracoes)
        {
            // When nothing is modified, the method returns early, so no context is opened and
            // nothing is logged.
            if (configuracoes.Count(c => c.Modificado) == 0)
                return;

            using (var ctx = EllevioContext.Default())
            {
                Stopwatch sw = Stopwatch.StartNew();

                int count = 0;

                foreach (Configuracao config in configuracoes)
                {
                    if (config.Modificado)
                    {
                        count++;
                        DebugHelper.WriteLine("Persistindo configuração: " + config.Chave);
                        ctx.Entry(config).State = config.ConfiguracaoId == 0 ? EntityState.Added : EntityState.Modified;
                    }
                }

                // All modified entries are written in one SaveChanges; with three of ten entries
                // modified, count is 3 and the log line reports 3 registros.
                ctx.SaveChanges();

                sw.Stop();

                DebugHelper.WriteLine(string.Format("Persistir(IList<Configuracao>) : {0} registros em {1} ms", count, sw.ElapsedMilliseconds));
            }
        }
    }
}
