/*
 * Lets ControladorBase work with the RemessaDto model by assigning a RepositorioRemessaDto, from
 * the Dto repository namespace, as its Repositorio.
 */
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Dal;
using ELLEVIO.Model.Convencao.Dto;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorRemessaDto : ControladorBase<RemessaDto>
    {
        public ControladorRemessaDto()
        {
            Repositorio = new RepositorioRemessaDto(DbConnectionFactory.Create());
        }

        public ControladorRemessaDto(IUnidadeDeTrabalho trabalho)
        {
            // Uses the connection held by the unit of work rather than a new one.
            Repositorio = new RepositorioRemessaDto(trabalho.Connection);
        }
    }
}
