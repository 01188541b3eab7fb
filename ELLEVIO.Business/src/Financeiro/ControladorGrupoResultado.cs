/*
 * Reads, deletes and saves result groups, the groups that result centres are filed under; reads
 * are sorted by name.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorGrupoResultado : IControlador<GrupoResultado>
    {
        public IQueryable<GrupoResultado> Consultar()
        {
            return this.Consultar(EllevioContext.Default());
        }
        public IQueryable<GrupoResultado> Consultar(EllevioContext context)
        {
            var query = context.GruposDeResultado;

            // The sort by name sits in the context overload, so every caller of either overload
            // gets the groups by name.
            return query.OrderBy(x => x.Nome);
        }
        public void Excluir(GrupoResultado grupo)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(grupo).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }
        public void Salvar(GrupoResultado grupo)
        {
            using (var context = EllevioContext.Default())
            {
                // A GrupoResultadoId of zero inserts a new group; any other value updates that
                // row.
                context.Entry(grupo).State = grupo.GrupoResultadoId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
