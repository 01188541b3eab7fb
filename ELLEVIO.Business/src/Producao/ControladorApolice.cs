/*
 * Handles insurance policies (Apolice) of the logged-in branch and the assets they cover through
 * ApolicePatrimonio link rows. Reads go through Consultar, a branch-filtered query that loads
 * items, insurer and broker, and through two raw SQL queries that return ApoliceDto rows giving
 * the current or latest policy for an asset. Salvar sends new policies (ApoliceId 0) to Adicionar,
 * which inserts the whole graph. Existing policies go to Alterar, which rebuilds a detached copy
 * and replaces every link row inside one transaction.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Producao;
using ELLEVIO.Model.Producao.Dto;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace ELLEVIO.Business.Producao
{
    public class ControladorApolice : IControlador<Apolice>
    {
        public IQueryable<Apolice> Consultar()
        {
            return EllevioContext
                .Default()
                .Apolices
                .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                .Include(x => x.Itens.Select(i => i.Patrimonio))
                .Include(x => x.Seguradora)
                .Include(x => x.Corretor);
        }

        /// <summary>
        /// Counts policies whose end date falls from now through now plus 15 days, with both ends
        /// included. A policy ending in 10 days is counted, while one ending in 20 days or already
        /// ended is not. Time of day matters here, since DateTime.Now is used rather than the date
        /// alone.
        /// </summary>
        public int ObterQuantidadeApolicesVencendoEm15Dias() 
        {
            var dataLimite = DateTime.Now.AddDays(15);
            return this.Consultar()
                .Where(x => x.DataVigenciaFinal >= DateTime.Now && x.DataVigenciaFinal <= dataLimite)
                .Count();
        }

        public void Excluir(Apolice entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Reloads the policy and its items in this context instead of attaching the
                // caller's object. First throws when no policy with that id exists in the
                // logged-in branch.
                var apolice = context
                    .Apolices
                    .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                    .Include(x => x.Itens.Select(i => i.Patrimonio))
                    .Include(x => x.Seguradora)
                    .Include(x => x.Corretor)
                    .First(x => x.ApoliceId == entidade.ApoliceId);

                // Link rows are marked deleted before the policy itself, so the save removes the
                // children together with their parent. The loop runs from the end so indexes stay
                // valid if the list shrinks while entries change state.
                for (var i = apolice.Itens.Count - 1; i >= 0; i--)
                {
                    context.Entry(apolice.Itens[i]).State = EntityState.Deleted;
                }

                context.Entry(apolice).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public ApoliceDto ObterApoliceVigente(int patrimonioId)
        {
            var sql = new StringBuilder();

            sql.AppendLine("select i.PatrimonioId, a.ApoliceId, a.NumeroApolice, a.DataVigenciaFinal ");
            sql.AppendLine("   from prod_apolice_patrimonio i join prod_apolice a on a.ApoliceId = i.ApoliceId ");
            // SqlQuery sends the {0} and {1} placeholders as query parameters. Comparing with
            // today's date at midnight keeps a policy that ends today counted as current.
            sql.AppendLine("   where i.PatrimonioId = {0} and a.DataVigenciaFinal >= {1} ");
            // When an asset has several current policies, the one ending latest wins;
            // FirstOrDefault returns null when none is current.
            sql.AppendLine("	  order by a.DataVigenciaFinal desc limit 1");

            using (var context = EllevioContext.Default())
            {
                return context.Database.SqlQuery<ApoliceDto>(sql.ToString(), patrimonioId, DateTime.Now.Date)
                    .FirstOrDefault();
            }
        }

        public IList<ApoliceDto> ObterUltimaApolicePorPatrimonio()
        {
            var sql = new StringBuilder();

            // ROW_NUMBER numbers each asset's policies from the latest end date down, so keeping
            // Ranking 1 yields exactly one row per asset that has any policy, whether or not it
            // has expired. No branch filter is applied in this query.
            sql.Append("with ranking_data as (");
            sql.Append("	  select i.PatrimonioId, ");
            sql.Append("      a.ApoliceId, a.NumeroApolice, a.DataVigenciaFinal,");
            sql.Append("		 ROW_NUMBER() OVER (");
            sql.Append("		    PARTITION BY i.PatrimonioId ORDER BY a.DataVigenciaFinal DESC ");
            sql.Append("      ) as Ranking");
            sql.Append("   from prod_apolice_patrimonio i ");
            sql.Append("	  join prod_apolice a on a.ApoliceId = i.ApoliceId");
            sql.Append(") ");
            sql.Append("select * from ranking_data where ranking = 1");

            using (var context = EllevioContext.Default())
            {
                return context.Database.SqlQuery<ApoliceDto>(sql.ToString())
                    .ToList();
            }
        }


        public void Salvar(Apolice entidade)
        {
            if(entidade.ApoliceId == 0)
            {
                this.Adicionar(entidade);
            }
            else
            {
                this.Alterar(entidade);
            }
        }

        private void Adicionar(Apolice apolice)
        {
            using (var context = EllevioContext.Default())
            {
                // Insurer and broker are optional on insert; when present, only their PessoaId is
                // kept as the foreign key.
                if(apolice.Corretor != null)
                {
                    apolice.CorretorId = apolice.Corretor.PessoaId;
                    apolice.Corretor = null;
                }

                if(apolice.Seguradora != null)
                {
                    apolice.SeguradoraId = apolice.Seguradora.PessoaId;
                    apolice.Seguradora = null;
                }

                // Items flagged for removal never reach the database. The remaining items point
                // back to the policy so EF inserts them with the key generated for the new
                // Apolice, and their Patrimonio navigation is cleared so the asset is not
                // inserted.
                apolice.Itens = apolice.Itens.Where(x => !x.MarcadoParaExclusao).ToList();
                foreach (var item in apolice.Itens)
                {
                    item.PatrimonioId = item.Patrimonio.PatrimonioId;
                    item.Patrimonio = null;
                    item.Apolice = apolice;
                }
                // Setting Added on the root also adds the reachable items; the debug output lists
                // the pending entries before the save.
                context.Entry(apolice).State = EntityState.Added;

                DebugHelper.WriteLine("ControladorApolice.Adicionar()");
                context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));

                context.SaveChanges();
            }
        }

        private void Alterar(Apolice apolice)
        {
            // Builds a fresh Apolice holding only scalar fields and foreign keys, so the caller's
            // graph with its loaded insurer, broker and assets is never attached. Unlike
            // Adicionar, this path requires both Seguradora and Corretor to be set.
            var apoliceAtualizada = new Apolice();
            apoliceAtualizada.ApoliceId = apolice.ApoliceId;
            apoliceAtualizada.FilialId = apolice.FilialId;
            apoliceAtualizada.SeguradoraId = apolice.Seguradora.PessoaId;
            apoliceAtualizada.CorretorId = apolice.Corretor.PessoaId;
            apoliceAtualizada.NumeroApolice = apolice.NumeroApolice;
            apoliceAtualizada.DataVigenciaInicial = apolice.DataVigenciaInicial;
            apoliceAtualizada.DataVigenciaFinal = apolice.DataVigenciaFinal;
            apoliceAtualizada.TelefoneEmergencia = apolice.TelefoneEmergencia;
            apoliceAtualizada.ValorApolice = apolice.ValorApolice;
            apoliceAtualizada.ValorFranquia = apolice.ValorFranquia;

            // Only items not flagged for exclusion are copied, each as a new link row carrying the
            // two keys.
            foreach (var item in apolice.Itens)
            {
                if(!item.MarcadoParaExclusao)
                {
                    var novoItem = new ApolicePatrimonio();
                    novoItem.ApoliceId = apolice.ApoliceId;
                    novoItem.PatrimonioId = item.Patrimonio.PatrimonioId;
                    apoliceAtualizada.Itens.Add(novoItem);
                }
            }

            using (var context = EllevioContext.Default())
            {
                using(var transaction = context.Database.BeginTransaction())
                {
                    // All existing link rows are removed with raw SQL first and the kept items are
                    // inserted again, so the stored set ends up equal to the list built above. For
                    // example, links to assets 1, 2 and 3 with 2 flagged become links to 1 and 3.
                    context.Database.ExecuteSqlCommand("DELETE FROM prod_apolice_patrimonio WHERE ApoliceId={0}", apoliceAtualizada.ApoliceId);

                    // Add attaches the graph as new; the root is then switched to Modified so it
                    // updates the existing row, while each item stays Added.
                    context.Set<Apolice>().Add(apoliceAtualizada);
                    context.Entry(apoliceAtualizada).State = EntityState.Modified;
                    foreach (var item in apoliceAtualizada.Itens)
                    {
                        context.Entry(item).State = EntityState.Added;
                    }

                    DebugHelper.WriteLine("ControladorApolice.Alterar()");
                    context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));

                    context.SaveChanges();
                    // Commit runs only after SaveChanges succeeds. If either step throws,
                    // disposing the uncommitted transaction also rolls back the delete.
                    transaction.Commit();
                }                
            }
        }       
    }
}
