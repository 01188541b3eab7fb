/*
 * Backs ControladorBase with a RepositorioReuniao so the inherited operations apply to Reuniao
 * records.
 */
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorReuniao : ControladorBase<Reuniao>
    {
        public ControladorReuniao()
        {
            Repositorio = new RepositorioReuniao(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Pass a unit of work when this controller has to share its connection with other
        /// controllers.
        /// </summary>
        public ControladorReuniao(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioReuniao(trabalho.Connection);
        }
    }
}
