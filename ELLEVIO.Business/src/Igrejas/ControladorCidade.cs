/*
 * Controls Municipio records, though the repository used is RepositorioCidade; each constructor
 * sets the inherited Repositorio.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public  class ControladorCidade     : ControladorBase<Municipio>
    {
        
        #region Construtores

        public ControladorCidade()
        {
            Repositorio = new  RepositorioCidade(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Shares trabalho.Connection, so these calls run on the unit of work's connection.
        /// </summary>
        public ControladorCidade(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioCidade(trabalho.Connection);
        }

                                 
        #endregion
    }
}
