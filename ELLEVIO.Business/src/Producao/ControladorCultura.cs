/*
 * Lists crops with no related data loaded, and deletes or saves one crop per call on its own
 * context.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Business.Producao
{
    public class ControladorCultura : IControlador<Cultura>
    {
        public IQueryable<Cultura> Consultar()
        {
            return EllevioContext.Default().Culturas;
        }

        public void Excluir(Cultura entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Cultura entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Crops have no references to detach, so the entity is attached directly: a key of
                // 0 inserts, and any other key updates every column.
                context.Entry(entidade).State = entidade.CulturaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
