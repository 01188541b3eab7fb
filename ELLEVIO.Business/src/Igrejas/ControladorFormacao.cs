/*
 * Sets up ControladorBase<Formacao> with a RepositorioFormacao as its Repositorio.
 */
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public  class ControladorFormacao     : ControladorBase<Formacao>
    {
        
        #region Construtores

        /// <summary>
        /// Creates a dedicated connection via DbConnectionFactory for standalone use.
        /// </summary>
        public ControladorFormacao()
        {
            Repositorio = new  RepositorioFormacao(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Reuses trabalho.Connection, letting these calls share one connection with other work.
        /// </summary>
        public ControladorFormacao(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioFormacao(trabalho.Connection);
        }

                                 
        #endregion
    }
}
