/*
 * Assigns ControladorBase<Ocorrencia> a RepositorioOcorrencia, one connection source per
 * constructor.
 */
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public  class ControladorOcorrencia     : ControladorBase<Ocorrencia>
    {
        
        #region Construtores

        /// <summary>
        /// Independent use: the connection comes from DbConnectionFactory.Create().
        /// </summary>
        public ControladorOcorrencia()
        {
            Repositorio = new  RepositorioOcorrencia(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Builds on the unit of work's connection so these calls share it with other repositories.
        /// </summary>
        public ControladorOcorrencia(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioOcorrencia(trabalho.Connection);
        }

                                 
        #endregion
    }
}
