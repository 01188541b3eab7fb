/*
 * Lists, deletes and saves vehicles, each write using its own short-lived context.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorVeiculo : IControlador<ELLEVIO.Model.Associacao.Veiculo>
    {
        public System.Linq.IQueryable<ELLEVIO.Model.Associacao.Veiculo> Consultar()
        {
            // Opens a new context via Default() and returns the whole table as an unexecuted
            // query.
            return Dal.EllevioContext.Default().Veiculos;
        }

        public void Excluir(ELLEVIO.Model.Associacao.Veiculo veiculo)
        {
            // The detached entity is attached as Deleted, so VeiculoId must identify an existing
            // row.
            using (var context = Dal.EllevioContext.Default())
            {
                context.Entry(veiculo).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(ELLEVIO.Model.Associacao.Veiculo veiculo)
        {
            using (var context = Dal.EllevioContext.Default())
            {
                // VeiculoId 0 inserts; any other id updates that row.
                context.Entry(veiculo).State = veiculo.VeiculoId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
