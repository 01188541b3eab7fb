/*
 * Gives the cost-centre set of EllevioContext, either on a new context or on one the caller
 * supplies. Deletes and saves single entities in their own context.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorCentroCusto : IControlador<CentroCusto>
    {
        public IQueryable<CentroCusto> Consultar()
        {
            return EllevioContext.Default().CentrosDeCustos;
        }
        /// <summary>
        /// Lets the caller query on the context it will also save with.
        /// </summary>
        public IQueryable<CentroCusto> Consultar(EllevioContext context)
        {
            return context.CentrosDeCustos;
        }

        public void Excluir(CentroCusto centro)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(centro).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(CentroCusto centro)
        {
            using (var context = EllevioContext.Default())
            {
                // CentroCustoId 0 inserts; any other id marks every column modified.
                context.Entry(centro).State = centro.CentroCustoId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
