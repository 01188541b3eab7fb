/*
 * Lists, deletes and saves document types, each write using its own short-lived context.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorTipoDocumento : IControlador<ELLEVIO.Model.Associacao.TipoDocumento>
    {
        public System.Linq.IQueryable<TipoDocumento> Consultar()
        {
            // Opens a new context via Default() and returns the whole table as an unexecuted
            // query.
            return Dal.EllevioContext.Default().TiposDeDocumentos;
        }

        public void Excluir(TipoDocumento documento)
        {
            // The detached entity is attached as Deleted, so its DocumentoId key must be set.
            using (var context = Dal.EllevioContext.Default())
            {
                context.Entry(documento).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(TipoDocumento documento)
        {
            using (var context = Dal.EllevioContext.Default())
            {
                // DocumentoId serves as the key: 0 inserts, and any other id updates that row.
                context.Entry(documento).State = documento.DocumentoId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
