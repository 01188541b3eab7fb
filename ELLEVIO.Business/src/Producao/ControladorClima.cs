/*
 * Lists climate records with their area and rural property, sorted by date and then by area name,
 * and deletes or saves one record per call on its own context.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;

namespace ELLEVIO.Business.Producao
{
    public class ControladorClima : IControlador<Clima>
    {
        public IQueryable<Clima> Consultar()
        {
            return EllevioContext.Default().Climas
                .Include(x => x.Area.PropriedadeRural)
                .OrderBy(x => x.Data)
                .ThenBy(x => x.Area.Nome);
        }

        public void Excluir(Clima entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Clima entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Area must be set; its id is copied and the object dropped so that attaching the
                // record does not stage the area as well. A key of 0 inserts; any other key
                // updates every column.
                entidade.AreaId = entidade.Area.AreaId;
                entidade.Area = null;

                context.Entry(entidade).State = entidade.ClimaId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
