/*
 * Reads, deletes and saves bank accounts. Reads are limited to the branch the user is logged into
 * and sorted by account number. Before tracking the account, each write opens its own context and
 * reduces the bank and branch links to foreign keys.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorContaBancaria : IControlador<ContaBancaria>
    {
        public IQueryable<ContaBancaria> Consultar()
        {
            return this.Consultar(EllevioContext.Default());
        }
        public IQueryable<ContaBancaria> Consultar(EllevioContext context)
        {
            var query = context.ContasBancarias.Include(f => f.Filial)
                .Include(c => c.Banco)
                .Include(c => c.Filial)
                .Where(c=>c.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);

            return query.OrderBy(c => c.Numero);
        }

        public void Excluir(ContaBancaria conta)
        {
            using (var context = EllevioContext.Default())
            {
                // Deleting also needs Banco and Filial to be set, because their keys are copied
                // before the navigations are cleared; a null one throws.
                conta.BancoId = conta.Banco.BancoId;
                conta.Banco = null;
                conta.FilialId = conta.Filial.FilialId;
                conta.Filial = null;

                context.Entry(conta).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(ContaBancaria conta)
        {
            using (var context = EllevioContext.Default())
            {
                conta.BancoId = conta.Banco.BancoId;
                conta.Banco = null;
                conta.FilialId = conta.Filial.FilialId;
                conta.Filial = null;

                // A ContaId of zero means a new account to insert; any other value updates the
                // stored row.
                context.Entry(conta).State = conta.ContaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
