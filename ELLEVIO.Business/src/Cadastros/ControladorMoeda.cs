/*
 * Reads, inserts, updates and deletes currencies through EllevioContext. Each write opens its own
 * context and disposes it after SaveChanges.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Cadastros
{
    public class ControladorMoeda : IControlador<Moeda>
    {

        public IQueryable<Moeda> Consultar()
        {
            // The context is not disposed here, so the deferred, tracked query stays bound to it
            // until a caller enumerates it.
            return EllevioContext.Default().Moedas.OrderBy(x => x.Descricao);
        }

        public void Excluir(Moeda entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // When no row has this MoedaId, SaveChanges runs with nothing pending, so deleting
                // a missing currency does nothing.
                var moedaParaDeletar = context.Moedas.Where(x => x.MoedaId == entidade.MoedaId).FirstOrDefault();

                if (moedaParaDeletar != null)
                {
                    context.Entry(moedaParaDeletar).State = EntityState.Deleted;
                }

                context.SaveChanges();
            }
        }

        public void Salvar(Moeda entidade)
        {
            // A MoedaId of 0 inserts a new row. Any other id marks the whole entity Modified,
            // which overwrites every mapped column with the passed values.
            using (var context = EllevioContext.Default())
            {
                // Configura o estado do item para inserir.
                context.Entry(entidade).State = entidade.MoedaId == 0 ? EntityState.Added : EntityState.Modified;

                // Grava no banco de dados.
                context.SaveChanges();
            }
        }
    }
}
