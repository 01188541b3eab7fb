/*
 * Sets up two member controllers: ControladorMembro for the Membro entity and ControladorMembroDto
 * for MembroDto. Each gives ControladorBase a matching repository.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;

namespace ELLEVIO.Business.Igrejas
{
    /// <summary>
    /// Member controllers, with the same two constructors as the church ones.
    /// </summary>
    public class ControladorMembro : ControladorBase<Membro>
    {
        public ControladorMembro()
        {
            // The parameterless form builds its repository on its own connection from
            // DbConnectionFactory.
            Repositorio = new RepositorioMembro(DbConnectionFactory.Create());
        }

        public ControladorMembro(IUnidadeDeTrabalho trabalho)
        {
            // Using the unit of work's connection keeps this repository on the same connection as
            // others built from it.
            Repositorio = new RepositorioMembro(trabalho.Connection);
        }
    }

    public class ControladorMembroDto : ControladorBase<MembroDto>
    {
        public ControladorMembroDto()
        {
            Repositorio = new RepositorioMembroDto(DbConnectionFactory.Create());
        }

        public ControladorMembroDto(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioMembroDto(trabalho.Connection);
        }
    }
}
