/*
 * Manages accounting groups, each linked to an asset account and a depreciation account, which
 * Consultar loads eagerly for groups of all branches. Saving copies both account keys onto the
 * group. For a new group it assigns the next CodigoGrupo within the logged-in branch before
 * inserting, while an update keeps its code. Each write uses its own context, which is disposed
 * after the call.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Exceptions;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorGrupoContabil : IControlador<GrupoContabil>
    {

        #region IControlador<GrupoContabil> Members

        public IQueryable<GrupoContabil> Consultar()
        {

            return EllevioContext.Default().GruposContabeis.Include(c => c.ContaPatrimonio).Include(d => d.ContaDepreciacao);

        }

        public void Excluir(GrupoContabil entidade)
        {

            using (EllevioContext context = EllevioContext.Default())
            {
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }

        }

        public void Salvar(GrupoContabil entidade)
        {

            using (EllevioContext context = EllevioContext.Default())
            {

                // Both ContaDepreciacao and ContaPatrimonio must be set; nulling them after the
                // keys are copied keeps the accounts from being attached with the group.
                entidade.ContaDepreciacaoId = entidade.ContaDepreciacao.ContaContabilId;
                entidade.ContaPatrimonioId = entidade.ContaPatrimonio.ContaContabilId;
                entidade.ContaDepreciacao = null;
                entidade.ContaPatrimonio = null;

                if (entidade.GrupoId == 0)
                {

                    // Loads all of the branch's groups sorted by code and takes the last one, so
                    // the new code is the highest plus one: codes 1, 2 and 5 give 6, and a branch
                    // with no groups gives 1.
                    GrupoContabil lastCode = context.GruposContabeis.Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).OrderBy(x => x.CodigoGrupo).ToList().LastOrDefault();

                    if (lastCode != null)
                        entidade.CodigoGrupo = lastCode.CodigoGrupo + 1;
                    else
                        entidade.CodigoGrupo = 1;

                    context.Entry(entidade).State = System.Data.Entity.EntityState.Added;
                }
                else 
                {
                    context.Entry(entidade).State = System.Data.Entity.EntityState.Modified;
                }

                context.SaveChanges();

            }

        }

        #endregion

    }
}
