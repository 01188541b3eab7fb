/*
 * Handles persistence for countries. Salvar first looks up the stored row, so an update touches
 * only Nome and Sigla, and anything not found is inserted.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Cadastros
{
    public class ControladorPais : IControlador<Pais>
    {
        public IQueryable<Pais> Consultar()
        {
            return EllevioContext.Default().Paises.OrderBy(x => x.Nome);
        }

        public void Excluir(Pais entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // A missing PaisId leaves nothing pending, so the delete does nothing.
                var paisParaDeletar = context.Paises.Where(x => x.PaisId == entidade.PaisId).FirstOrDefault();

                if (paisParaDeletar != null)
                {
                    context.Entry(paisParaDeletar).State = EntityState.Deleted;
                }

                context.SaveChanges();
            }
        }

        public void Salvar(Pais entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Loads the tracked row by PaisId. When it exists, only Nome and Sigla are copied
                // from entidade, and the entity's other properties are ignored.
                var paisParaSalvar = context.Paises.Where(p => p.PaisId == entidade.PaisId).FirstOrDefault();

                if(paisParaSalvar != null)
                {
                    paisParaSalvar.Nome = entidade.Nome;
                    paisParaSalvar.Sigla = entidade.Sigla;

                    context.Entry(paisParaSalvar).State = EntityState.Modified;
                    context.SaveChanges();

                    // Returning here keeps the found case from also reaching the insert below.
                    return;
                }

                // Reached when no row matched, including PaisId 0 and any nonzero id absent from
                // the table, so entidade is attached as new.
                context.Entry(entidade).State = EntityState.Added;
                context.SaveChanges();
            }
        }
    }
}
