/*
 * Controller for letter DTOs. It adds a query returning only the letters available through the
 * permission-aware repository method.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Model.Convencao.Dto;
using System.Collections.Generic;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorCartaDto : ControladorBase<CartaDto>
    {
        public ControladorCartaDto()
        {
            Repositorio = new RepositorioCartaDto(DbConnectionFactory.Create());
        }

        public ControladorCartaDto(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioCartaDto(trabalho.Connection);
        }

        public IList<CartaDto> ListarTodosComPermissao()
        {
            return (Repositorio as RepositorioCartaDto).ConsultarComPermissao();
        }
    }
}
