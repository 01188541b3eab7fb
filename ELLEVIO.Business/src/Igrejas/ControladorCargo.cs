/*
 * Gives ControladorBase<Cargo> its Repositorio, a RepositorioCargo; any other behaviour comes from
 * the base class.
 */
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public class ControladorCargo    : ControladorBase<Cargo>
    {
        
        #region Construtores

        public ControladorCargo()
        {
            Repositorio = new RepositorioCargo(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Reuses the unit of work's connection, so this repository shares it with the other work.
        /// </summary>
        public ControladorCargo(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioCargo(trabalho.Connection);
        }

                                 
        #endregion
    }
}
