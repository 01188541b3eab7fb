/*
 * Keeps sectors through Entity Framework; saving and deleting attach the given object to a fresh
 * context and commit immediately.
 */
namespace ELLEVIO.Business.Financeiro
{
    using ELLEVIO.Dal;
    using ELLEVIO.Model.Financeiro;
    using System.Linq;

    public class ControladorSetor : IControlador<Setor>
    {
        public IQueryable<Setor> Consultar()
        {
            return Consultar(EllevioContext.Default());
        }

        /// <summary>
        /// Lets a caller that already holds a context build the query in it, since Entity Framework
        /// cannot combine queries from two different contexts.
        /// </summary>
        public IQueryable<Setor> Consultar(EllevioContext context)
        {
            return context.Setores;
        }

        public void Excluir(Setor setor)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(setor).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Setor setor)
        {
            using (var context = EllevioContext.Default())
            {
                // SetorId 0 inserts, anything else updates.
                context.Entry(setor).State = setor.SetorId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
