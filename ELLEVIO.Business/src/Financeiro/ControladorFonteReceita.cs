/*
 * Reads, deletes and saves revenue sources, and each write opens its own context.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorFonteReceita : IControlador<FonteReceita>
    {
        public IQueryable<FonteReceita> Consultar()
        {
            return this.Consultar(EllevioContext.Default());
        }
        public IQueryable<FonteReceita> Consultar(EllevioContext context)
        {
            // Unlike the other lookups here, revenue sources are returned unsorted, in whatever
            // order the database gives.
            return context.FontesDeReceita;
        }

        public void Excluir(FonteReceita fonte)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(fonte).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(FonteReceita fonte)
        {
            using (var context = EllevioContext.Default())
            {
                // A FonteReceitaId of zero marks a new source to insert; otherwise the existing
                // row is updated.
                context.Entry(fonte).State = fonte.FonteReceitaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
