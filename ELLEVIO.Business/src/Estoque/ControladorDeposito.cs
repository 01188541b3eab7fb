/*
 * Reads, deletes and saves deposits together with their branch. Salvar writes the deposit through
 * EF and then, on the same database connection, has RepositorioDeposito update the permissions for
 * that deposit.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;

using ELLEVIO.Dal;
using ELLEVIO.Dal.Estoque;

using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorDeposito : IControlador<Deposito>
    {
        public IQueryable<Deposito> Consultar()
        {
            return EllevioContext.Default().Depositos.Include(d => d.Filial);
        }

        public void Excluir(Deposito deposito)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(deposito).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Deposito deposito)
        {
            using (var ctx = EllevioContext.Default())
            {
                // With no Filial attached, the FilialId already on the deposit is kept; the
                // navigation is cleared in every case so EF attaches only the deposit.
                if (deposito.Filial != null)
                    deposito.FilialId = deposito.Filial.FilialId;
                deposito.Filial = null;

                EntityState state = deposito.DepositoId == 0 ? EntityState.Added : EntityState.Modified;
                ctx.Entry(deposito).State = state;

                ctx.SaveChanges();

                // This runs after SaveChanges, so the deposit row has already been written when
                // its permissions are updated.
                var repo = new RepositorioDeposito(ctx.Database.Connection);
                repo.AtualizarPermissoesPorDeposito(deposito);
            }
        }
    }
}
