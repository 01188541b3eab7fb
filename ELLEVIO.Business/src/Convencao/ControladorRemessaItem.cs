/*
 * Gives access to the items of a shipment, one per member. It lists all of a shipment's items, or
 * only the printed or only the unprinted ones. It can fetch one member's item, mark its credential
 * as printed, or cancel an issued credential. The repository comes from a new connection or a unit
 * of work's connection. Every method casts Repositorio to RepositorioRemessaItem and passes the
 * call on.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model.Convencao;
using System.Collections.Generic;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorRemessaItem : ControladorBase<RemessaItem>
    {
        public ControladorRemessaItem()
        {
            Repositorio = new RepositorioRemessaItem(DbConnectionFactory.Create());
        }

        public ControladorRemessaItem(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioRemessaItem(trabalho.Connection);
        }

        public IList<RemessaItem> ListarTodosPorRemessa(int remessaId)
        {
            return ((RepositorioRemessaItem)Repositorio).ConsultarPorRemessa(remessaId);
        }

        public IList<RemessaItem> ListarTodosNaoImpressosPorRemessa(int remessaId)
        {
            return ((RepositorioRemessaItem)Repositorio).ConsultarNaoImpressosPorRemessa(remessaId);
        }

        public IList<RemessaItem> ListarTodosImpressosPorRemessa(int remessaId)
        {
            return ((RepositorioRemessaItem)Repositorio).ConsultarImpressosPorRemessa(remessaId);
        }

        /// <summary>
        /// The item is found by the shipment and member ids together, not by the item's own key.
        /// </summary>
        public RemessaItem BuscarPorMembro(int remessaId, int membroId)
        {
            return ((RepositorioRemessaItem)Repositorio).BuscarPorMembro(remessaId, membroId);
        }

        /// <summary>
        /// Cancelling and marking as printed both take the same pair of shipment and member ids as
        /// BuscarPorMembro.
        /// </summary>
        public void CancelarCredencialEmitida(int remessaId, int membroId)
        {
            ((RepositorioRemessaItem)Repositorio).CancelarCredencialEmitida(remessaId, membroId);
        }

        public void MarcarCredencialComoImpressa(int remessaId, int membroId)
        {
            ((RepositorioRemessaItem)Repositorio).MarcarCredencialComoImpressa(remessaId, membroId);
        }
    }
}
