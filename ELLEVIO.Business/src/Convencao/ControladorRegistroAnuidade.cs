/*
 * Gives ControladorBase a RepositorioRegistroAnuidade, so inherited operations work on
 * RegistroAnuidade records through whichever connection the constructor picks.
 */
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorRegistroAnuidade : ControladorBase<RegistroAnuidade>
    {
        public ControladorRegistroAnuidade()
        {
            // Without a unit of work, the repository gets its own connection from
            // DbConnectionFactory.
            Repositorio = new RepositorioRegistroAnuidade(DbConnectionFactory.Create());
        }

        public ControladorRegistroAnuidade(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioRegistroAnuidade(trabalho.Connection);
        }
    }
}
