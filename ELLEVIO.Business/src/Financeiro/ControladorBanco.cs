/*
 * Lists banks by Nome and deletes or saves single Banco entities, each write in its own
 * short-lived EllevioContext. Unlike the other controllers, Salvar first reads the stored row so
 * that only the name is updated.
 */
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorBanco : IControlador<Banco>
    {
        public IQueryable<Banco> Consultar()
        {
            return EllevioContext.Default().Bancos.OrderBy(x => x.Nome);
        }

        public void Excluir(Banco banco)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(banco).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Banco banco)
        {
            using (var context = EllevioContext.Default())
            {
                // A matching BancoId loads the tracked row. Only Nome is copied onto it, so any
                // other property changed on the argument is not saved. No match, including id 0,
                // inserts the argument as a new bank.
                var oldBanco = context.Bancos.Where(x => x.BancoId == banco.BancoId).FirstOrDefault();
                if (oldBanco != null)
                {
                    oldBanco.Nome = banco.Nome;
                    context.Entry(oldBanco).State = System.Data.Entity.EntityState.Modified;
                }
                else
                {
                    context.Entry(banco).State = System.Data.Entity.EntityState.Added;
                }
                context.SaveChanges();
            }
        }
    }
}
