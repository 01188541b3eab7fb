/*
 * Manages accounting history texts scoped to the logged-in branch: Consultar filters by that
 * branch, and Salvar numbers new records sequentially within it. Each write uses its own context,
 * which is saved and disposed within the call.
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
    public class ControladorHistoricoContabil : IControlador<HistoricoContabil>
    {

        #region IControlador<HistoricoContabil> Members

        public IQueryable<HistoricoContabil> Consultar()
        {

            return EllevioContext.Default().HistoricosContabeis.Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);

        }

        public void Excluir(HistoricoContabil entidade)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(HistoricoContabil entidade)
        {

            using (EllevioContext context = EllevioContext.Default())
            {

                // Only a new record gets a Numero, set to the branch's highest plus one (7 becomes
                // 8) or to 1 when the branch has none; edits keep their number. The descending
                // sort and the first-row pick run in the database.
                if (entidade.HistoricoId == 0)
                {

                    HistoricoContabil lastNumero = context.HistoricosContabeis.Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).OrderByDescending(x => x.Numero).FirstOrDefault();
                    if (lastNumero != null)
                        entidade.Numero = lastNumero.Numero + 1;
                    else
                        entidade.Numero = 1;

                }

                // A HistoricoId of 0 inserts; any other value marks every column as modified for
                // an update by key.
                EntityState state = entidade.HistoricoId == 0 ? EntityState.Added : EntityState.Modified;
                context.Entry(entidade).State = state;
                context.SaveChanges();

            }

        }

        #endregion

    }
}
