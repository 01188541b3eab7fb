/*
 * Sets ControladorBase's Repositorio to a RepositorioRemessa so inherited operations reach Remessa
 * records.
 */
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorRemessa : ControladorBase<Remessa>
    {
        public ControladorRemessa()
        {
            Repositorio = new RepositorioRemessa(DbConnectionFactory.Create());
        }

        public ControladorRemessa(IUnidadeDeTrabalho trabalho)
        {
            // Shares the caller's unit-of-work connection with the repository.
            Repositorio = new RepositorioRemessa(trabalho.Connection);
        }
    }
}
