/*
 * Wires ControladorBase<Certificado> to a RepositorioCertificado, the only state this class sets.
 */
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Igrejas
{
    public  class ControladorCertificado     : ControladorBase<Certificado>
    {
        
        #region Construtores

        /// <summary>
        /// Standalone use: the repository gets its own connection from
        /// DbConnectionFactory.Create().
        /// </summary>
        public ControladorCertificado()
        {
            Repositorio = new  RepositorioCertificado(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Shares the unit of work's connection with the other repositories built on it.
        /// </summary>
        public ControladorCertificado(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioCertificado(trabalho.Connection);
        }
        #endregion
    }
}
