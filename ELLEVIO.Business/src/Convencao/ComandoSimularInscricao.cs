/*
 * Simulates a registration without saving it by delegating to a repository built with the due
 * date. Members are simulated with both registration and annuity values; visitors only with the
 * registration value.
 */
using System;
using ELLEVIO.Dal.Convencao.Inscricoes;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;

namespace ELLEVIO.Business.Convencao
{
    public class ComandoSimularInscricao
    {
        private RepositorioSimulacaoInscricao _repositorio;

        public ComandoSimularInscricao(DateTime dataVencimento)
        {
            _repositorio = new RepositorioSimulacaoInscricao(dataVencimento);
        }

        public RetornoStatusInscricao SimularInscricao(MembroDto membro, Reuniao reuniao, decimal valorInscricao, decimal valorAnuidade, bool aposentado)
        {
            return _repositorio.SimularInscricao(membro, reuniao, valorInscricao, valorAnuidade, aposentado);
        }

        /// <summary>
        /// Visitors take no annuity value, so only the registration amount reaches the simulation.
        /// </summary>
        public RetornoStatusInscricao SimularInscricao(Visitante visitante, Reuniao reuniao, decimal valorInscricao, bool aposentado)
        {
            return _repositorio.SimularInscricao(visitante, reuniao, valorInscricao, aposentado);
        }
    }
}
