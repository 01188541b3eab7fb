/*
 * Reads meetings as DTOs through RepositorioReuniaoDto, which runs on a new connection or a unit
 * of work's connection.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Model.Convencao.Dto;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorReuniaoDto : ControladorBase<ReuniaoDto>
    {
        public ControladorReuniaoDto()
        {
            Repositorio = new RepositorioReuniaoDto(DbConnectionFactory.Create());
        }

        public ControladorReuniaoDto(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioReuniaoDto(trabalho.Connection);
        }

        /// <summary>
        /// Which meeting counts as current is decided entirely by the repository query, with no
        /// filtering here.
        /// </summary>
        public ReuniaoDto ConsultarReuniaoAtual()
        {
            return ((RepositorioReuniaoDto)Repositorio).ConsultarReuniaoAtual();
        }
    }
}
