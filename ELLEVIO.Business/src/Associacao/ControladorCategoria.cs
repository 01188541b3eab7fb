/*
 * Reads, deletes and saves Categoria rows through EllevioContext, and checks the fee and
 * percentage before any save. Each write opens and disposes its own context and attaches the
 * caller's detached object, so calls share no state.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model.Exceptions;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorCategoria : IControlador<Categoria>
    {
        /// <summary>
        /// The context is not disposed here, so the returned query stays bound to it and runs
        /// against the database only when the caller enumerates it.
        /// </summary>
        public IQueryable<Categoria> Consultar()
        {
            EllevioContext dbContext = EllevioContext.Default();

            return dbContext.Categorias;
        }

        public void Excluir(Categoria categoria)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // Attaching as Deleted removes the row by key without loading it first; in Entity
                // Framework 6, SaveChanges throws DbUpdateConcurrencyException if no row with that
                // key exists.
                dbContext.Entry(categoria).State = EntityState.Deleted;
                dbContext.SaveChanges();
            }
        }

        public void Salvar(Categoria categoria)
        {
            // Saving is refused when the monthly fee is zero or less, or the percentage is
            // outside 0–100.
            if (categoria.ValorMensalidade <= 0) throw new RegraDeNegocioException("Valor da mensalidade deve ser maior que zero");

            if (categoria.Percentagem < 0 || categoria.Percentagem > 100) throw new RegraDeNegocioException("Percentagem deve estar entre 0 e 100");

            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // Id 0 means a new row, which is inserted; any other id, such as 7, updates row 7
                // with every column of the object.
                EntityState state = categoria.CategoriaId == 0 ? EntityState.Added : EntityState.Modified;

                dbContext.Entry(categoria).State = state;
                dbContext.SaveChanges();
            }
        }
    }
}
