/*
 * Gives controller access to churches through repositories that run on a database connection. Each
 * controller either opens its own connection from the factory or shares the connection of a unit
 * of work passed in. Its extra methods cast the base Repositorio to the concrete repository and
 * pass the call on.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using System.Collections.Generic;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorIgreja : ControladorBase<ClsConvencaoIgreja>
    {
        public ControladorIgreja()
        {
            // A connection created here belongs to this controller alone and is not part of any
            // shared unit of work.
            Repositorio = new RepositorioIgreja(DbConnectionFactory.Create());
        }

        public ControladorIgreja(IUnidadeDeTrabalho trabalho)
        {
            // Reuses the unit of work's connection, so the calls take part in the same work as the
            // other controllers built on it.
            Repositorio = new RepositorioIgreja(trabalho.Connection);
        }

        public ClsConvencaoIgreja BuscarIgrejaSedeDoCampo(int campoId)
        {
            // Only works while Repositorio is a RepositorioIgreja, which both constructors ensure.
            return ((RepositorioIgreja)Repositorio).BuscarIgrejaSedeDoCampo(campoId);
        }
    }

    public class ControladorIgrejaDto : ControladorBase<ClsConvencaoIgrejaDto>
    {
        public ControladorIgrejaDto()
        {
            Repositorio = new RepositorioIgrejaDto(DbConnectionFactory.Create());
        }

        public ControladorIgrejaDto(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioIgrejaDto(trabalho.Connection);
        }

        public IList<ClsConvencaoIgrejaDto> ListarTodosComPermissao()
        {
            return ((RepositorioIgrejaDto)Repositorio).ConsultarComPermissao();
        }
    }
}
