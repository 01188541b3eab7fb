/*
 * Handles persistence for municipalities. The read side returns untracked rows sorted by Nome, and
 * each write uses a short-lived context of its own.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Cadastros
{
    public class ControladorMunicipio : IControlador<Municipio>
    {
        public IQueryable<Municipio> Consultar()
        {
            // AsNoTracking leaves the results detached. Edits to them are saved only by passing
            // them to Salvar, which attaches them as Modified.
            return EllevioContext.Default().Municipios.OrderBy(x => x.Nome).AsNoTracking();
        }

        public void Excluir(Municipio entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // If the id is not found, nothing is marked, and the following SaveChanges writes
                // nothing.
                var municipioParaDeletar = context.Municipios.Where(x => x.MunicipioId == entidade.MunicipioId).FirstOrDefault();

                if (municipioParaDeletar != null)
                {
                    context.Entry(municipioParaDeletar).State = EntityState.Deleted;
                }

                context.SaveChanges();
            }
        }

        public void Salvar(Municipio entidade)
        {
            // An id of 0 is inserted. Any other id updates every column from the passed entity.
            using (var context = EllevioContext.Default())
            {
                // Configura o estado do item para inserir.
                context.Entry(entidade).State = entidade.MunicipioId == 0 ? EntityState.Added : EntityState.Modified;

                // Grava no banco de dados.
                context.SaveChanges();
            }
        }
    }
}
