/*
 * Connects ControladorBase<Funcao> to a RepositorioFuncao, the only thing this class sets.
 */
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public  class ControladorFuncao    : ControladorBase<Funcao>
    {
        
        #region Construtores

        public ControladorFuncao()
        {
            Repositorio = new RepositorioFuncao(DbConnectionFactory.Create());
        }

        /// <summary>
        /// The repository runs on the unit of work's connection, so it shares it with other work.
        /// </summary>
        public ControladorFuncao(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioFuncao(trabalho.Connection);
        }
        #endregion
    }
}
