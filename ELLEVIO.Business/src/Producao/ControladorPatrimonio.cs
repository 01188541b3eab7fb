/*
 * Query, delete and save for PatrimonioProducao records, limited to the branch that
 * FilialSingleton holds when each call runs. Each write opens its own context, attaches the given
 * entity with a chosen state and saves at once.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Business.Producao
{
    public class ControladorPatrimonio : IControlador<PatrimonioProducao>
    {
        public IQueryable<PatrimonioProducao> Consultar()
        {
            return EllevioContext.Default().Set<PatrimonioProducao>()
                .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        public void Excluir(PatrimonioProducao entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(PatrimonioProducao entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // The machine belongs to the logged branch; only the key is saved.
                entidade.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                // Setting the state below would also attach the reachable Filial, and on an add it
                // would be inserted as a new row; clearing the link prevents that.
                entidade.Filial = null;

                // Key 0 means a new row and an INSERT; any other key updates every column of the
                // existing row.
                context.Entry(entidade).State = entidade.PatrimonioId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
