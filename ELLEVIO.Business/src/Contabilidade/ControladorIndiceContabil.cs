/*
 * Reads, inserts, updates and deletes accounting index records (IndiceContabil) with no branch
 * filter, and each write uses its own short-lived context.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using System.Linq;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorIndiceContabil : IControlador<IndiceContabil>
    {
        public IQueryable<IndiceContabil> Consultar()
        {
            return EllevioContext.Default().IndicesContabeis;
        }

        public void Excluir(IndiceContabil entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(IndiceContabil entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                // An IndiceId of 0 means insert. Otherwise the detached entity is attached as
                // Modified, so every column is written from its current values.
                ctx.Entry(entidade).State = entidade.IndiceId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
            }
        }
    }
}
