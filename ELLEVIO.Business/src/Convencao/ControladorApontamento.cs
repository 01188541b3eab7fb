using System;
using System.Collections.Generic;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    /// <summary>
    /// Classe para gerenciar o controlador de apontamentos.
    /// </summary>
    public class ControladorApontamento : ControladorBase<Apontamento>
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public ControladorApontamento()
        {
            Repositorio = new RepositorioApontamento(DbConnectionFactory.Create());
        }

        /// <summary>
        /// Contrutor que recebe uma unidade de trabalho.
        /// </summary>
        /// <param name="trabalho"></param>
        public ControladorApontamento(IUnidadeDeTrabalho trabalho)
        {
            // Shares the unit of work's connection with other controllers built from it. A null
            // trabalho throws here.
            Repositorio = new RepositorioApontamento(trabalho.Connection);
        }

        /// <summary>
        /// Lista todos os apontamentos.
        /// </summary>
        /// <returns></returns>
        public IList<Apontamento> ListarTodos(DateTime dataInicial)
        {
            // Both constructors assign a RepositorioApontamento. If Repositorio held another type,
            // the as cast would yield null and this call would throw.
            return (Repositorio as RepositorioApontamento).Consultar(dataInicial);
        }
    }
}
