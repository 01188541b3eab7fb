/*
 * Reads and writes Area records; reads are limited to areas whose rural property belongs to the
 * logged-in branch.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Producao
{
    public class ControladorArea : IControlador<Area>
    {
        public IQueryable<Area> Consultar()
        {
            // The branch is reached through the property, so the include loads PropriedadeRural
            // with its Filial and the filter follows that path.
            return EllevioContext
                .Default()
                .Areas
                .Include(x => x.PropriedadeRural.Filial)
                .Where(x => x.PropriedadeRural.Filial.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }
       
        public void Excluir(Area entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Area entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Only the property key is kept and the navigation is cleared, so attaching the
                // area does not add the property as a new row. PropriedadeRural must be set, and
                // an AreaId of 0 means insert.
                entidade.PropriedadeRuralId = entidade.PropriedadeRural.PropriedadeId;
                entidade.PropriedadeRural = null;

                context.Entry(entidade).State = entidade.AreaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
