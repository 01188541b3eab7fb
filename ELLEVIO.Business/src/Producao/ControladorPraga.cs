/*
 * Query, delete and save for Praga records, with a fresh context for each write; Consultar returns
 * the whole set as a deferred query with no Include.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Business.Producao
{
    public class ControladorPraga : IControlador<Praga>
    {
        public IQueryable<Praga> Consultar()
        {
            return EllevioContext.Default().Set<Praga>();
        }

        public void Excluir(Praga entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Praga entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // PragaId 0 inserts; any other value marks every column as modified, so the row is
                // updated.
                context.Entry(entidade).State = entidade.PragaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
