/*
 * Manages accounting classifications for the branch of the logged-in user, read and written
 * through an Entity Framework context. Consultar builds a query that loads each classification
 * with its credit account, debit account and history, limited to the current branch. Salvar works
 * on a new context: a new record gets the next sequential number within the branch. Before
 * attaching the record, Salvar copies each related object's key into its foreign-key field and
 * clears the object. Excluir reloads the record by key and removes it only if it still exists.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using System.Data.Entity;
using System.Linq;
using System.Transactions;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorClassificacaoContabil : IControlador<ClassificacaoContabil>
    {
        /// <summary>
        /// Returns a deferred query, so nothing runs until the caller enumerates it. The context it
        /// was built on is not disposed here and must stay usable while the result is read. The
        /// branch filter is applied on every call.
        /// </summary>
        public IQueryable<ClassificacaoContabil> Consultar()
        {
            return EllevioContext.Default().ClassificacoesContabeis.Include(x => x.ContaParaCreditar).Include(x => x.ContaParaDebitar).Include(x => x.Historico).Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        /// <summary>
        /// Removes the stored row that has the same key as entidade, not entidade itself. If no row
        /// has that key, nothing is deleted and no error is raised.
        /// </summary>
        public void Excluir(ClassificacaoContabil entidade)
        {
            using (var context = EllevioContext.Default())
            {
                var antigo = context.ClassificacoesContabeis.Include(x => x.ContaParaCreditar).Include(x => x.ContaParaDebitar).Include(x => x.Historico).Where(x => x.ClassificacaoContabilId == entidade.ClassificacaoContabilId).FirstOrDefault();

                if (antigo != null)
                {
                    context.Entry(antigo).State = EntityState.Deleted;
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The key decides insert or update: a key of 0 inserts a new record, any other key
        /// overwrites the stored record. ContaParaCreditar, ContaParaDebitar and Historico must be
        /// non-null, or reading their keys throws. They are set to null on the caller's object.
        /// </summary>
        public void Salvar(ClassificacaoContabil entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Only new records are numbered; an update keeps the Numero it already has.
                if (entidade.ClassificacaoContabilId == 0)
                {
                    // Numbering is per branch. The highest existing Numero plus one is used, so if
                    // the branch's highest is 7 the new record gets 8.
                    var ultimo = context.ClassificacoesContabeis.Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).OrderByDescending(x => x.Numero).FirstOrDefault();

                    if (ultimo != null)
                    {
                        entidade.Numero = ultimo.Numero + 1;
                    }
                    else
                    {
                        // When the branch has no classifications yet, numbering starts at 1.
                        entidade.Numero = 1;
                    }
                }

                // The branch is always overwritten with the logged-in one, so a record cannot be
                // saved under another branch.
                entidade.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;

                // Only the foreign-key id is kept, and the navigation object is cleared. Otherwise
                // Entity Framework would also mark the related account or history as Added or
                // Modified along with this entity.
                entidade.ContaParaCreditarId = entidade.ContaParaCreditar.ContaContabilId;
                entidade.ContaParaCreditar = null;

                entidade.ContaParaDebitarId = entidade.ContaParaDebitar.ContaContabilId;
                entidade.ContaParaDebitar = null;

                entidade.HistoricoId = entidade.Historico.HistoricoId;
                entidade.Historico = null;

                // The new Numero was assigned above, while the key is still 0, so this test still
                // sees an insert.
                var estado = entidade.ClassificacaoContabilId == 0 ? EntityState.Added : EntityState.Modified;
                context.Entry(entidade).State = estado;

                context.SaveChanges();
            }
        }
    }
}
