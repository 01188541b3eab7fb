/*
 * Lists depreciation records and saves or deletes them one at a time, each write in its own
 * context that is disposed after SaveChanges. Consultar returns the records of every branch, with
 * no filter and no eager loading.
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
    public class ControladorDepreciacao : IControlador<Depreciacao>
    {
        #region IControlador<Depreciacao> Members

        public IQueryable<Depreciacao> Consultar()
        {
            return EllevioContext.Default().Depreciacoes;
        }

        public void Excluir(Depreciacao entidade)
        {
            using (EllevioContext context = EllevioContext.Default())
            {
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Patrimonio and Indice must be set; their ids are copied and the objects dropped so that
        /// only the depreciation row is attached. A DepreciacaoId of 0 inserts, and any other value
        /// updates by key.
        /// </summary>
        public void Salvar(Depreciacao entidade)
        {

            using (EllevioContext context = EllevioContext.Default())
            {

                entidade.PatrimonioId = entidade.Patrimonio.PatrimonioId;
                entidade.Patrimonio = null;

                entidade.IndiceId = entidade.Indice.IndiceId;
                entidade.Indice = null;

                if (entidade.DepreciacaoId == 0)
                {
                    context.Entry(entidade).State = EntityState.Added;
                }
                else
                {
                    context.Entry(entidade).State = EntityState.Modified;
                }

                context.SaveChanges();

            }

        }

        #endregion
    }
}
