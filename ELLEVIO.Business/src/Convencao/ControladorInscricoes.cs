/*
 * Handles member registrations for meetings. ControladorInscricao covers entity operations: member
 * information, settling annual dues, and confirming material handed to a single registration, a
 * whole church or a whole field. ControladorInscricaoDto supplies read-only lists by meeting,
 * field, church, member, or pending versus delivered status. Both classes take their repository in
 * the constructor, either with a new connection from the factory or with a unit of work's
 * connection. Each method casts Repositorio to the concrete repository and passes its arguments on
 * unchanged.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using System.Collections.Generic;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorInscricao : ControladorBase<Inscricao>
    {
        public ControladorInscricao()
        {
            Repositorio = new RepositorioInscricao(DbConnectionFactory.Create());
        }

        public ControladorInscricao(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioInscricao(trabalho.Connection);
        }

        public MembroInfo BuscarInformacaoDoMembro(Membro membro)
        {
            return ((RepositorioInscricao)Repositorio).BuscarInformacaoDoMembro(membro);
        }

        /// <summary>
        /// Passes the member id and the list of dues to settle straight to the repository. Nothing
        /// is checked here, so an empty or null list reaches the repository as it is.
        /// </summary>
        public void BaixarAnuidades(int convencionalId, IList<int> anuidades)
        {
            ((RepositorioInscricao)Repositorio).BaixarAnuidades(convencionalId, anuidades);
        }

        /// <summary>
        /// sequencia is filled by the repository call and passed back to the caller as is. The
        /// quitado flag is not interpreted in this controller.
        /// </summary>
        public void ConfirmarEntregaDeMaterial(int reuniaoId, int inscricaoId, bool quitado, out int sequencia)
        {
            ((RepositorioInscricao)Repositorio).ConfirmarEntregaDeMaterial(reuniaoId, inscricaoId, quitado, out sequencia);
        }

        /// <summary>
        /// Applies the delivery confirmation to a church as a whole, identified by igrejaId, for
        /// the given meeting.
        /// </summary>
        public void ConfirmarEntregaDeMaterialDaIgreja(int reuniaoId, int igrejaId)
        {
            ((RepositorioInscricao)Repositorio).ConfirmarEntregaDeMaterialDaIgreja(reuniaoId, igrejaId);
        }

        /// <summary>
        /// Same as the church-level confirmation, but for a field identified by campoId.
        /// </summary>
        public void ConfirmarEntregaDeMaterialDoCampo(int reuniaoId, int campoId)
        {
            ((RepositorioInscricao)Repositorio).ConfirmarEntregaDeMaterialDoCampo(reuniaoId, campoId);
        }
    }

    public class ControladorInscricaoDto : ControladorBase<InscricaoDto>
    {
        public ControladorInscricaoDto()
        {
            Repositorio = new RepositorioInscricaoDto(DbConnectionFactory.Create());
        }

        public ControladorInscricaoDto(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioInscricaoDto(trabalho.Connection);
        }

        /// <summary>
        /// ListarTodos and ListarTodosPorCampo call two overloads of Consultar, chosen only by
        /// whether campoId is passed.
        /// </summary>
        public IList<InscricaoDto> ListarTodos(int reuniaoId)
        {
            return ((RepositorioInscricaoDto)Repositorio).Consultar(reuniaoId);
        }

        public IList<InscricaoDto> ListarTodosPorCampo(int reuniaoId, int campoId)
        {
            return ((RepositorioInscricaoDto)Repositorio).Consultar(reuniaoId, campoId);
        }

        public IList<InscricaoDto> ListarTodosPorIgreja(int reuniaoId, int igrejaId)
        {
            return ((RepositorioInscricaoDto)Repositorio).ConsultarPorIgreja(reuniaoId, igrejaId);
        }

        public IList<InscricaoDto> ListarTodosPorMembro(int membroId)
        {
            return ((RepositorioInscricaoDto)Repositorio).ConsultarPorMembro(membroId);
        }

        /// <summary>
        /// Pending and delivered registrations come from separate repository queries, selected here
        /// only by which method is called.
        /// </summary>
        public IList<InscricaoDto> ListarPendentes(int reuniaoId)
        {
            return ((RepositorioInscricaoDto)Repositorio).ConsultarPendentes(reuniaoId);
        }

        public IList<InscricaoDto> ListarEntregues(int reuniaoId)
        {
            return ((RepositorioInscricaoDto)Repositorio).ConsultarEntregues(reuniaoId);
        }
    }
}
