/*
 * Query, delete and save for Plantio records. Consultar returns a deferred query that includes
 * Safra, Cultura, Area and Produto. These are the same four links that Salvar turns into key
 * fields before each write.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Business.Producao
{
    public class ControladorPlantio : IControlador<Plantio>
    {
        public IQueryable<Plantio> Consultar()
        {
            return EllevioContext.Default().Set<Plantio>().Include(x => x.Safra).Include(x => x.Cultura).Include(x => x.Area).Include(x => x.Produto);
        }

        public void Excluir(Plantio entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Only the key is needed: the entity is attached as Deleted and SaveChanges issues
                // the DELETE. EF6 throws DbUpdateConcurrencyException when no row matched.
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Plantio entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Only the foreign keys are saved; the referenced rows are left untouched.
                if (entidade.Area != null)
                {
                    entidade.AreaId = entidade.Area.AreaId;
                    // Setting the state below would also attach the reachable Area, and on an add
                    // it would be inserted again; clearing it prevents that. A null link keeps
                    // whatever AreaId already holds.
                    entidade.Area = null;
                }

                if (entidade.Cultura != null)
                {
                    entidade.CulturaId = entidade.Cultura.CulturaId;
                    entidade.Cultura = null;
                }

                if (entidade.Safra != null)
                {
                    entidade.SafraId = entidade.Safra.SafraId;
                    entidade.Safra = null;
                }

                if (entidade.Produto != null)
                {
                    entidade.ProdutoId = entidade.Produto.ProdutoId;
                    entidade.Produto = null;
                }

                context.Entry(entidade).State = entidade.PlantioId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
