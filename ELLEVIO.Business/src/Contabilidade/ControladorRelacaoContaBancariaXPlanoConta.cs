/*
 * Maintains links between bank accounts and ledger accounts for the branch in FilialSingleton.
 * Consultar eager-loads both linked entities and filters by that branch. Excluir reloads the link
 * by RelacaoId in a new context and deletes it. Salvar stamps the branch, replaces loaded
 * navigation objects with their keys, and inserts or updates depending on whether RelacaoId is
 * zero.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Shared;
using System.Linq;
using System.Data.Entity;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorRelacaoContaBancariaXPlanoConta : IControlador<RelacaoContaBancariaXPlanoConta>
    {
        public IQueryable<RelacaoContaBancariaXPlanoConta> Consultar()
        {
            return EllevioContext.Default().RelacaoContasBancariasXPlanoContas
                    .Include(x => x.ContaBancaria)
                    .Include(x => x.ContaContabil)
                    .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        public void Excluir(RelacaoContaBancariaXPlanoConta entidade)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                var relacao = dbc.RelacaoContasBancariasXPlanoContas
                        .Include(x => x.ContaBancaria)
                        .Include(x => x.ContaContabil)
                        .Where(x => x.RelacaoId == entidade.RelacaoId)
                        .FirstOrDefault();
                // A link that is already gone is ignored: nothing is deleted and no error is
                // raised.
                if (relacao != null)
                {
                    dbc.Entry(relacao).State = System.Data.Entity.EntityState.Deleted;
                    dbc.SaveChanges();
                }
            }

        }

        public void Salvar(RelacaoContaBancariaXPlanoConta entidade)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                // Any incoming branch is replaced by the logged-in one before saving.
                entidade.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                if (entidade.ContaBancaria != null)
                {
                    // Only navigations that are set get converted; when a side is null, its
                    // existing key field is kept as is.
                    entidade.ContaBancariaId = entidade.ContaBancaria.ContaId;
                    entidade.ContaBancaria = null;
                }
                if (entidade.ContaContabil != null)
                {
                    entidade.ContaContabilId = entidade.ContaContabil.ContaContabilId;
                    entidade.ContaContabil = null;
                }
                var state = entidade.RelacaoId == 0 ? EntityState.Added : EntityState.Modified;
                dbc.Entry(entidade).State = state;
                dbc.SaveChanges();
            }
        }
    }
}
