/*
 * Read-only controller for appointment DTOs. Each query forwards to `RepositorioApontamentoDto`,
 * built on either a factory connection or the unit of work's connection. The `ListarTodos`
 * overloads narrow the query step by step: start time, then a time range, then a range limited to
 * one member or one church.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Model.Convencao.Dto;
using System;
using System.Collections.Generic;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorApontamentoDto : ControladorBase<ApontamentoDto>
    {
        public ControladorApontamentoDto()
        {
            Repositorio = new RepositorioApontamentoDto(DbConnectionFactory.Create());
        }

        public ControladorApontamentoDto(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioApontamentoDto(trabalho.Connection);
        }

        /// <summary>
        /// Overrides the base query so it runs through the DTO repository's own `Consultar`.
        /// </summary>
        public override IList<ApontamentoDto> Consultar()
        {
            return (Repositorio as RepositorioApontamentoDto).Consultar();
        }

        /// <summary>
        /// Passes only the start time, leaving the upper end of the range to the repository.
        /// </summary>
        public IList<ApontamentoDto> ListarTodos(DateTime dataHoraInicial)
        {
            return (Repositorio as RepositorioApontamentoDto).Consultar(dataHoraInicial);
        }

        public IList<ApontamentoDto> ListarTodos(DateTime dataHoraInicial, DateTime dataHoraFinal)
        {
            return (Repositorio as RepositorioApontamentoDto).Consultar(dataHoraInicial, dataHoraFinal);
        }

        /// <summary>
        /// The same range, limited to one member.
        /// </summary>
        public IList<ApontamentoDto> ListarTodos(DateTime dataHoraInicial, DateTime dataHoraFinal, MembroDto membro)
        {
            return (Repositorio as RepositorioApontamentoDto).Consultar(dataHoraInicial, dataHoraFinal, membro);
        }

        /// <summary>
        /// The same range, limited to one church.
        /// </summary>
        public IList<ApontamentoDto> ListarTodos(DateTime dataHoraInicial, DateTime dataHoraFinal, ClsConvencaoIgrejaDto igreja)
        {
            return (Repositorio as RepositorioApontamentoDto).Consultar(dataHoraInicial, dataHoraFinal, igreja);
        }
    }
}
