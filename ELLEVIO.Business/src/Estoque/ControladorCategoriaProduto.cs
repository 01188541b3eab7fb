/*
 * Basic persistence for product categories: Consultar exposes the category set as a query, while
 * Excluir and Salvar each open their own context, attach the given object with a chosen state and
 * save at once.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Interfaces;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorCategoriaProduto : IControlador<CategoriaProduto>
    {
        public IQueryable<CategoriaProduto> Consultar()
        {
            return EllevioContext.Default().CategoriasDeProdutos;
        }

        public void Excluir(CategoriaProduto entidade)
        {
            using (var db = EllevioContext.Default())
            {
                db.Entry(entidade).State = EntityState.Deleted;
                db.SaveChanges();
            }
        }

        public void Salvar(CategoriaProduto entidade)
        {
            using (var db = EllevioContext.Default())
            {
                // An id of 0 marks a category not yet stored, so it is inserted; any other id
                // updates the existing row.
                EntityState estado = entidade.CategoriaProdutoId == 0 ? EntityState.Added : EntityState.Modified;
                db.Entry(entidade).State = estado;
                db.SaveChanges();
            }
        }
    }
}
