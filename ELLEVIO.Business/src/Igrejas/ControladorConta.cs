/*
 * Gives the ControladorBase for Conta its RepositorioConta, built either on a connection from
 * DbConnectionFactory or on a unit of work's connection.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Model.Igrejas;

namespace ELLEVIO.Business.Igrejas
{
    /// <summary>
    /// Chart of accounts of the church treasury.
    /// </summary>
    public class ControladorConta : ControladorBase<Conta>
    {
        public ControladorConta()
        {
            Repositorio = new RepositorioConta(DbConnectionFactory.Create());
        }

        public ControladorConta(IUnidadeDeTrabalho trabalho)
        {
            // Shares the unit of work's connection instead of opening one.
            Repositorio = new RepositorioConta(trabalho.Connection);
        }
    }
}
