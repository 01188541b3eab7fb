/*
 * Reads monthly fees through RepositorioMensalidade. Its one query returns the payments not yet
 * processed, with the repository on a new or shared connection.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model.Convencao;
using System.Collections.Generic;

namespace ELLEVIO.Business.Convencao.Controladores
{
    public class ControladorMensalidade : ControladorBase<Mensalidade>
    {
        public ControladorMensalidade()
        {
            Repositorio = new RepositorioMensalidade(DbConnectionFactory.Create());
        }

        public ControladorMensalidade(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioMensalidade(trabalho.Connection);
        }

        /// <summary>
        /// No parameters: whatever the repository reports as unprocessed is returned unchanged.
        /// </summary>
        public IList<Mensalidade> ConsultarPagamentosNaoProcessados()
        {
            return ((RepositorioMensalidade)Repositorio).ConsultarPagamentosNaoProcessados();
        }
    }
}
