/*
 * Lists presidents as member DTOs through RepositorioPresidente, either all of them or those
 * linked to one meeting. Only the factory-connection constructor exists, so this controller cannot
 * share a unit of work.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Model.Convencao.Dto;
using System.Collections.Generic;

namespace ELLEVIO.Business.Convencao.Controladores
{
    public class ControladorPresidente : ControladorBase<MembroDto>
    {
        public ControladorPresidente()
        {
            Repositorio = new RepositorioPresidente(DbConnectionFactory.Create());
        }

        public IList<MembroDto> ConsultarPresidentes()
        {
            // Passes 0 as the meeting id, which this controller uses for the list that is not tied
            // to a meeting.
            return ((RepositorioPresidente)Repositorio).ConsultarPresidentes(0);
        }

        public IList<MembroDto> ConsultarPresidentesPresentes(ReuniaoDto reuniao)
        {
            // reuniao must not be null, because its ReuniaoId is read without a check.
            return ((RepositorioPresidente)Repositorio).ConsultarPresidentes(reuniao.ReuniaoId);
        }
    }
}
