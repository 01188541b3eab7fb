/*
 * Query, delete and save for Safra records; each write opens its own context, attaches the entity
 * with a state chosen from its key and saves at once.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Business.Producao
{
    public class ControladorSafra : IControlador<Safra>
    {
        public IQueryable<Safra> Consultar()
        {
            return EllevioContext.Default().Set<Safra>();
        }

        public void Excluir(Safra entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Safra entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // SafraId 0 means an insert; any nonzero value updates all columns of that row.
                context.Entry(entidade).State = entidade.SafraId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
