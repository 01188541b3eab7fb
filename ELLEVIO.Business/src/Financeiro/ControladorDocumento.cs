/*
 * Reads, deletes and saves documents; reads are sorted by name and each write uses its own
 * context.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorDocumento : IControlador<Documento>
    {
        public IQueryable<Documento> Consultar()
        {
            // Passing a context to the other overload lets callers combine this query with other
            // queries on the same context.
            return this.Consultar(EllevioContext.Default());
        }
        public IQueryable<Documento> Consultar(EllevioContext context)
        {
            var query = context.Documentos;

            return query.OrderBy(x => x.Nome);
        }
        public void Excluir(Documento documento)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(documento).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }
        public void Salvar(Documento documento)
        {
            using (var context = EllevioContext.Default())
            {
                // A DocumentoId of zero inserts a new document; any other value updates the row
                // with that key.
                context.Entry(documento).State = documento.DocumentoId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
