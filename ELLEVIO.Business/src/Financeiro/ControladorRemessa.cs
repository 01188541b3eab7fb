/*
 * Stores remittances through Entity Framework: Consultar hands back an unexecuted query, while
 * Salvar and Excluir attach the passed object to a new context and commit in one call.
 */
namespace ELLEVIO.Business.Financeiro
{
    using ELLEVIO.Dal;
    using ELLEVIO.Model.Financeiro;
    using System.Linq;

    public class ControladorRemessa : IControlador<Remessa>
    {
        public IQueryable<Remessa> Consultar()
        {
            return EllevioContext.Default().Remessas;
        }

        public void Excluir(Remessa remessa)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(remessa).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Remessa remessa)
        {
            using (var context = EllevioContext.Default())
            {
                // RemessaId 0 means a new row to insert; any other value updates that row.
                context.Entry(remessa).State = remessa.RemessaId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
