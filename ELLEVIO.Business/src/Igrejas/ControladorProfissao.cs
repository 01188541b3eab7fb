/*
 * Gives ControladorBase<Profissao> its Repositorio, a RepositorioProfissao.
 */
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public  class ControladorProfissao     : ControladorBase<Profissao>
    {
        
        #region Construtores

        /// <summary>
        /// Opens the repository on a connection from DbConnectionFactory.Create().
        /// </summary>
        public ControladorProfissao()
        {
            Repositorio = new  RepositorioProfissao(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Reuses the unit of work's connection instead of creating a separate one.
        /// </summary>
        public ControladorProfissao(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioProfissao(trabalho.Connection);
        }
        #endregion
    }
}
