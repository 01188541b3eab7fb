/*
 * Builds church controllers, one for church entities and one for church DTOs, by handing a
 * repository to ControladorBase in the constructor. The parameterless constructor gives the
 * repository a new connection from DbConnectionFactory. The other shares the unit of work's
 * connection, so its operations run together with the rest of that work.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;

namespace ELLEVIO.Business.Igrejas
{
    /// <summary>
    /// Church controllers. The default constructor opens its own connection; the other uses the
    /// unit of work's connection.
    /// </summary>
    public class ControladorIgreja : ControladorBase<ClsIgreja>
    {
        public ControladorIgreja()
        {
            Repositorio = new RepositorioIgreja(DbConnectionFactory.Create());
        }

        public ControladorIgreja(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioIgreja(trabalho.Connection);
        }
    }

    public class ControladorIgrejaDto : ControladorBase<ClsIgrejaDto>
    {
        public ControladorIgrejaDto()
        {
            Repositorio = new RepositorioIgrejaDto(DbConnectionFactory.Create());
        }

        public ControladorIgrejaDto(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioIgrejaDto(trabalho.Connection);
        }
    }
}
