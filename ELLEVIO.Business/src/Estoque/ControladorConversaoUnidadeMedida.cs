/*
 * Reads, deletes and saves unit-of-measure conversions, each linking an input unit to an output
 * unit, opening a new EllevioContext for each delete or save. Consultar eager-loads both units,
 * while Salvar reduces them to their keys before writing. The conversion's own ID decides whether
 * it is inserted or updated.
 */
using System.Data.Entity;
using System.Linq;

using ELLEVIO.Dal;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorConversaoUnidadeMedida : IControlador<ConversaoUnidadeMedida>
    {
        public IQueryable<ConversaoUnidadeMedida> Consultar()
        {
            return EllevioContext.Default().ConversoesDeUnidadeMedida.Include(x => x.UnidadeEntrada).Include(x => x.UnidadeSaida);
        }

        public void Excluir(ConversaoUnidadeMedida entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(ConversaoUnidadeMedida entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                // Both navigation properties must be set, or these lines throw; only their
                // UnidadeMedidaId values are kept.
                entidade.UnidadeEntradaId = entidade.UnidadeEntrada.UnidadeMedidaId;
                entidade.UnidadeSaidaId   = entidade.UnidadeSaida.UnidadeMedidaId;
                // Clearing the units keeps EF from also attaching them; when the state is Added,
                // they would otherwise be inserted as new rows.
                entidade.UnidadeEntrada   = null;
                entidade.UnidadeSaida     = null;

                EntityState state = entidade.ID == 0 ? EntityState.Added : EntityState.Modified;
                ctx.Entry(entidade).State = state;

                ctx.SaveChanges();
            }
        }
    }
}
