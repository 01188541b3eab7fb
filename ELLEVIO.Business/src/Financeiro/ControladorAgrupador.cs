/*
 * Provides Agrupador records from EllevioContext for querying and writes single entities back by
 * attaching them to a new context. Consultar's context is never disposed. Excluir and Salvar each
 * open and dispose their own context.
 */
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro
{
    /// <summary>
    /// Lists, saves and deletes groupings through EllevioContext.
    /// </summary>
    public class ControladorAgrupador : IControlador<Agrupador>
    {
        public IQueryable<Agrupador> Consultar()
        {
            return EllevioContext.Default().Agrupadores.AsQueryable();
        }

        public void Excluir(Agrupador entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Agrupador entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // An AgrupadorId of 0 inserts a new row. Any other id attaches the entity as
                // Modified, so every column is written for that key.
                context.Entry(entidade).State = entidade.AgrupadorId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
