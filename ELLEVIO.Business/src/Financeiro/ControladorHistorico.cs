/*
 * Reads, deletes and saves history entries; reads are sorted by name and each write opens a fresh
 * context.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorHistorico : IControlador<Historico>
    {
        public IQueryable<Historico> Consultar()
        {
            return this.Consultar(EllevioContext.Default());
        }
        public IQueryable<Historico> Consultar(EllevioContext context)
        {
            var query = context.Historicos;

            // The sort sits in the context overload, so callers that supply their own context also
            // get the entries by name.
            return query.OrderBy(x => x.Nome);
        }
        public void Excluir(Historico historico)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(historico).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }
        public void Salvar(Historico historico)
        {
            using (var context = EllevioContext.Default())
            {
                // A HistoricoId of zero is inserted as new; any other key updates the stored
                // entry.
                context.Entry(historico).State = historico.HistoricoId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
