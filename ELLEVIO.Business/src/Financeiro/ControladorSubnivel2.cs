/*
 * Keeps Subnivel2 records via Entity Framework; saving or deleting commits the passed object in a
 * fresh context.
 */
namespace ELLEVIO.Business.Financeiro
{
    using ELLEVIO.Dal;
    using ELLEVIO.Model.Financeiro;
    using System.Linq;

    public class ControladorSubnivel2 : IControlador<Subnivel2>
    {
        public IQueryable<Subnivel2> Consultar()
        {
            return Consultar(EllevioContext.Default());
        }

        /// <summary>
        /// Use this overload when the query must share a context with other sets, as Entity
        /// Framework will not mix queries across contexts.
        /// </summary>
        public IQueryable<Subnivel2> Consultar(EllevioContext context)
        {
            return context.Subnivel2;
        }

        public void Excluir(Subnivel2 nivel)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(nivel).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Subnivel2 nivel)
        {
            using (var context = EllevioContext.Default())
            {
                // A NivelId of 0 marks a new row.
                context.Entry(nivel).State = nivel.NivelId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
