/*
 * Gives ControladorBase<Carta> a RepositorioCarta as its Repositorio, choosing the connection by
 * constructor.
 */
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public  class ControladorCarta     : ControladorBase<Carta>
    {
        
        #region Construtores

        public ControladorCarta()
        {
            Repositorio = new  RepositorioCarta(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Passing a unit of work makes the repository run on trabalho.Connection, not its own
        /// connection.
        /// </summary>
        public ControladorCarta(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioCarta(trabalho.Connection);
        }
        #endregion
    }
}
