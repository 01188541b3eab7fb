/*
 * Reads, deletes and saves Script rows. Deletes load the row by ScriptId first, and saves insert
 * or update depending on whether ScriptId is 0.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using System.Linq;

namespace ELLEVIO.Business.Cadastros
{
    public class ControladorScript : IControlador<Script>
    {
        public IQueryable<Script> Consultar()
        {
            EllevioContext dbContext = EllevioContext.Default();

            return dbContext.Scripts;
        }

        public void Excluir(Script entidade)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // Because the row is loaded first, deleting an id that is not stored leaves obj
                // null, and SaveChanges has nothing to write.
                var obj = dbContext.Scripts.Where(x => x.ScriptId == entidade.ScriptId).FirstOrDefault();

                if (obj != null)
                {
                    dbContext.Entry(obj).State = System.Data.Entity.EntityState.Deleted;
                }

                dbContext.SaveChanges();
            }
        }

        public void Salvar(Script entidade)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // ScriptId 0 inserts; any other id updates every column of that row.
                System.Data.Entity.EntityState state = entidade.ScriptId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;

                dbContext.Entry(entidade).State = state;
                dbContext.SaveChanges();
            }
        }
    }
}
