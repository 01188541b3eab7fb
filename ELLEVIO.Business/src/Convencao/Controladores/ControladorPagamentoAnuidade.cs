/*
 * Connects ControladorBase to PagamentoAnuidade through a RepositorioPagamentoAnuidade and adds
 * one query for unprocessed payments, which it hands straight to that repository.
 */
using System.Collections.Generic;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao.Controladores
{
    public class ControladorPagamentoAnuidade : ControladorBase<PagamentoAnuidade>
    {
        public ControladorPagamentoAnuidade()
        {
            Repositorio = new RepositorioPagamentoAnuidade(DbConnectionFactory.Create());
        }

        public ControladorPagamentoAnuidade(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioPagamentoAnuidade(trabalho.Connection);
        }

        /// <summary>
        /// Consulta pagamentos não processados.
        /// </summary>
        /// <returns>Lista de pagamentos não processados.</returns>
        public IList<PagamentoAnuidade> ConsultarPagamentosNaoProcessados()
        {
            // The as cast depends on both constructors having stored a
            // RepositorioPagamentoAnuidade in Repositorio; any other type there would make the
            // cast null and this call would throw NullReferenceException.
            return (Repositorio as RepositorioPagamentoAnuidade).ConsultarPagamentosNaoProcessados();
        }
    }
}
