/*
 * Reads, deletes and saves result centres through the Entity Framework context, and each write
 * opens its own short-lived context. Reads load each centre's result group with it.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorCentroResultado : IControlador<CentroResultado>
    {
        public IQueryable<CentroResultado> Consultar()
        {
            // The parameterless query adds the sort by name on top of the context overload, so
            // callers that pass their own context get the query unsorted.
            var query = this.Consultar(EllevioContext.Default());

            return query.OrderBy(x => x.Nome);
        }

        public IQueryable<CentroResultado> Consultar(EllevioContext context)
        {
            return context.CentrosDeResultado.Include(c => c.GrupoResultado);
        }

        public void Excluir(CentroResultado centro)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(centro).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(CentroResultado centro)
        {
            using (var context = EllevioContext.Default())
            {
                // The group's key is copied into the foreign key and the navigation is cleared, so
                // the centre is saved through its key alone; GrupoResultado must be set or this
                // throws.
                centro.GrupoResultadoId = centro.GrupoResultado.GrupoResultadoId;
                centro.GrupoResultado = null;

                // A key of zero marks a new centre to insert; any other key updates the existing
                // row.
                context.Entry(centro).State = centro.CentroResultadoId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
