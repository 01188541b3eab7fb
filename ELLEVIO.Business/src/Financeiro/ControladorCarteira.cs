/*
 * Manages carteiras for the logged-in branch. Consultar eager-loads the cedente municipality and
 * the account's branch and filters on FilialSingleton. Salvar attaches the whole object graph to a
 * new context and then resets every related entity to Unchanged, so that only the carteira row is
 * inserted or updated.
 */
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorCarteira : IControlador<ClsCarteira>
    {
        public IQueryable<ClsCarteira> Consultar()
        {
            return EllevioContext.Default().Carteiras.Include(c => c.CedenteMunicipio).Include(c => c.ContaBancaria.Filial.Municipio).Where(c => c.ContaBancaria.Filial.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        public void Excluir(ClsCarteira carteira)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(carteira).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(ClsCarteira carteira)
        {        
            using (var context = EllevioContext.Default())
            {
                // Setting the root to Added or Modified also attaches its references. The lines
                // below return them to Unchanged so existing banks, branches and history rows are
                // not inserted or rewritten.
                context.Entry(carteira).State = carteira.CarteiraId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                // These five references are not null-checked, so each one must be set before
                // calling Salvar.
                context.Entry(carteira.CedenteMunicipio).State = EntityState.Unchanged;
                context.Entry(carteira.ContaBancaria).State = EntityState.Unchanged;
                context.Entry(carteira.ContaBancaria.Banco).State = EntityState.Unchanged;
                context.Entry(carteira.ContaBancaria.Filial).State = EntityState.Unchanged;
                context.Entry(carteira.Historico).State = EntityState.Unchanged;
                // Only the branch municipality is optional here.
                if (carteira.ContaBancaria.Filial.Municipio != null)
                {
                    context.Entry(carteira.ContaBancaria.Filial.Municipio).State = EntityState.Unchanged;    
                }
                
                context.SaveChanges();
            }
        }
    }
}
