/*
 * Supplies ControladorBase<Escolaridade> with a RepositorioEscolaridade.
 */
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public  class ControladorEscolaridade     : ControladorBase<Escolaridade>
    {
        
        #region Construtores

        /// <summary>
        /// Without a unit of work, the repository is given a connection from
        /// DbConnectionFactory.Create().
        /// </summary>
        public ControladorEscolaridade()
        {
            Repositorio = new  RepositorioEscolaridade(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Uses the unit of work's connection so this repository shares it with other controllers
        /// built on it.
        /// </summary>
        public ControladorEscolaridade(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioEscolaridade(trabalho.Connection);
        }

                                 
        #endregion
    }
}
