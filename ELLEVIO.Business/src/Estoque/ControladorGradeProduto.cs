/*
 * Reads, deletes and saves product grid entries, each combining a product, a color and a size.
 * Consultar returns a query that eagerly loads those three related entities. Excluir and Salvar
 * each open their own context, attach the given entity with an explicit state and save at once.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Estoque;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorGradeProduto
        : IControlador<GradeProduto>
    {
        public IQueryable<GradeProduto> Consultar()
        {
            // The three Include calls make Produto, Cor and Tamanho load with each row, so callers
            // can read them later.
            return EllevioContext.Default()
                .GradeDeProdutos.Include(x => x.Produto)
                .Include(x => x.Cor)
                .Include(x => x.Tamanho);
        }

        public void Excluir(GradeProduto entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Attaching in the Deleted state lets a detached entity be removed by its key
                // without loading it first.
                context
                    .Entry(entidade)
                    .State = System.Data.Entity.EntityState.Deleted;

                context.SaveChanges();
            }
        }

        public void Salvar(GradeProduto entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Produto, Cor and Tamanho must be non-null here, because their keys are copied
                // before the references are cleared.
                entidade.ProdutoId = entidade.Produto.ProdutoId;
                entidade.CorId = entidade.Cor.CorId;
                entidade.TamanhoId = entidade.Tamanho.TamanhoId;

                if (string.IsNullOrEmpty(entidade.CodigoGrade))
                {
                    // The code is generated while the related entities are still set.
                    entidade.GerarCodigoDeGrade();
                }

                var objetoAuxiliar = entidade.ToString();

                // Clearing these references stops Entity Framework from also attaching the related
                // entities.
                entidade.Produto = null;
                entidade.Cor = null;
                entidade.Tamanho = null;

                // Id 0 means a new row to insert; any other id updates the existing row.
                var state = entidade.GradeProdutoId == 0
                    ? System.Data.Entity.EntityState.Added
                    : System.Data.Entity.EntityState.Modified;

                context.Entry(entidade).State = state;

                context.SaveChanges();
            }
        }
    }
}
