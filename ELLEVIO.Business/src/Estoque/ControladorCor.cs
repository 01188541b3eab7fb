/*
 * Reads, deletes and saves colours, opening a fresh EllevioContext for each delete or save and
 * committing it at once.
 */
using System.Data.Entity;
using System.Linq;

using ELLEVIO.Dal;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorCor : IControlador<Cor>
    {
        public IQueryable<Cor> Consultar()
        {
            return EllevioContext.Default().Cores;
        }

        public void Excluir(Cor entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Cor entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                // A CorId of 0 marks a colour not yet stored, so it is inserted; any other value
                // updates the row with that key.
                EntityState state = entidade.CorId == 0 ? EntityState.Added : EntityState.Modified;
                ctx.Entry(entidade).State = state;

                ctx.SaveChanges();
            }
        }
    }
}
