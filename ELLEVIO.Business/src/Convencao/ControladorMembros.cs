/*
 * Covers the members of the convention. ControladorMembro handles state changes: removal and
 * readmission recorded with an occurrence, date and notes, approval, and the list of annual dues
 * paid. ControladorMembroDto provides filtered lists: active and approved members, members
 * awaiting approval, inactive members, members by CPF, by field, church, city, post or situation,
 * members in arrears, birthdays and field presidents. Each class gets its repository in the
 * constructor, from a new connection or from a unit of work. Each method casts Repositorio to the
 * concrete repository to reach the extra queries.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorMembro : ControladorBase<Membro>
    {
        public ControladorMembro()
        {
            Repositorio = new RepositorioMembro(DbConnectionFactory.Create());
        }

        public ControladorMembro(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioMembro(trabalho.Connection);
        }

        /// <summary>
        /// Both arguments are checked before the repository is called, so a null member or
        /// occurrence never reaches the database. The exception type is NullReferenceException,
        /// with the argument name as the message.
        /// </summary>
        public void Excluir(Membro membro, OcorrenciaConvencao ocorrencia, DateTime data, string observacoes)
        {
            if (membro == null)
            {
                throw new NullReferenceException("membro");
            }

            if (ocorrencia == null)
            {
                throw new NullReferenceException("ocorrencia");
            }

            ((RepositorioMembro)Repositorio).Excluir(membro, ocorrencia, data, observacoes);
        }

        /// <summary>
        /// Mirrors Excluir with the same null checks, but calls the repository's readmission
        /// operation instead.
        /// </summary>
        public void Readmitir(Membro membro, OcorrenciaConvencao ocorrencia, DateTime data, string observacoes)
        {
            if (membro == null)
            {
                throw new NullReferenceException("membro");
            }

            if (ocorrencia == null)
            {
                throw new NullReferenceException("ocorrencia");
            }

            ((RepositorioMembro)Repositorio).Readmitir(membro, ocorrencia, data, observacoes);
        }

        /// <summary>
        /// Takes only the member id plus the approval date and user. No entity is loaded here.
        /// </summary>
        public void Aprovar(int membroId, DateTime data, string usuario)
        {
            ((RepositorioMembro)Repositorio).Aprovar(membroId, data, usuario);
        }

        public IList<QuitacaoAnuidadeDto> ListarAnuidadesPagas(int membroId)
        {
            return ((RepositorioMembro)Repositorio).ConsultarAnuidadesPagas(membroId);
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

        public IList<MembroDto> ListarTodosOsAtivosEAprovados()
        {
            return ((RepositorioMembroDto)Repositorio).ConsultarAtivosEAprovados();
        }

        public IList<MembroDto> ListarTodosParaAprovacao()
        {
            return ((RepositorioMembroDto)Repositorio).ConsultarParaAprovacao();
        }

        public IList<MembroDto> ListarTodosOsInativos()
        {
            return ((RepositorioMembroDto)Repositorio).ConsultarInativos();
        }

        public IList<MembroDto> ListarPorCpf(string cpf)
        {
            return ((RepositorioMembroDto)Repositorio).ConsultarPorCpf(cpf);
        }

        public IList<MembroDto> Listar(int campoId, int igrejaId, int cidadeId, int cargoId, TipoSituacao situacao)
        {
            return ((RepositorioMembroDto)Repositorio).Consultar(campoId, igrejaId, cidadeId, cargoId, situacao);
        }

        /// <summary>
        /// anoLimiteBonificacao defaults to 0 when left out, and that value goes to the repository
        /// unchanged.
        /// </summary>
        public IList<MembroDto> ListarInadimplentes(int campoId, int igrejaId, int cidadeId, int cargoId, int anoLimiteBonificacao = 0)
        {
            return ((RepositorioMembroDto)Repositorio).ConsultarInadimplentes(campoId, igrejaId, cidadeId, cargoId, anoLimiteBonificacao);
        }

        /// <summary>
        /// The repository returns the birthdays for the church and post. The date range is then
        /// applied in memory, so the whole unfiltered set is loaded first.
        /// </summary>
        public IList<MembroDto> ListarAniversariantes(int igrejaId, int cargoId, PeriodoAniversario periodo)
        {
            // This check must come before the query, or a null periodo would only fail later
            // inside the filter lambda.
            if (periodo == null)
            {
                throw new ArgumentNullException("periodo");
            }
            var resultado = ((RepositorioMembroDto)Repositorio).ConsultarAniversariantes(igrejaId, cargoId);

            if(resultado != null)
            {
                // Both ends are inclusive: for a period from 1 March to 31 March, a
                // DataBaseAniversario of exactly 31 March is kept.
                return resultado.Where(x => x.DataBaseAniversario >= periodo.DataInicial && x.DataBaseAniversario <= periodo.DataFinal).ToList();
            }
            // Reached only when the repository returned null, which is passed back to the caller
            // as null rather than an empty list.
            return resultado;
        }

        public IList<MembroDto> ListarPresidentesDeCampos()
        {
            return ((RepositorioMembroDto)Repositorio).ConsultarPresidentesDeCampo();
        }
    }
}
