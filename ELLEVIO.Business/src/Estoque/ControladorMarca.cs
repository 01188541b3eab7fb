/*
 * Reads, deletes and saves brands. Consultar returns the brand set of a context without disposing
 * it, so the query can still run after it is returned. Excluir and Salvar each open their own
 * context, attach the given brand with an explicit state and save at once.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Estoque;
using System.Linq;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorMarca
        : IControlador<Marca>
    {
        public IQueryable<Marca> Consultar()
        {
            return EllevioContext.Default().Marcas;
        }

        public void Excluir(Marca entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context
                    .Entry(entidade)
                    .State = System.Data.Entity.EntityState.Deleted;

                context.SaveChanges();
            }
        }

        public void Salvar(Marca entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // MarcaId 0 means an insert; any other id marks the whole row modified, so every
                // column is written.
                var state = entidade.MarcaId == 0
                    ? System.Data.Entity.EntityState.Added
                    : System.Data.Entity.EntityState.Modified;

                context.Entry(entidade).State = state;

                context.SaveChanges();
            }
        }
    }
}
