/*
 * Lists, deletes and saves Terceiro records through the LcdprTerceiros set of EllevioContext.
 * Excluir and Salvar each use a context of their own. Salvar inserts when TerceiroId is 0 and
 * updates otherwise.
 */
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorTerceiro : IControlador<Terceiro>
    {
        public IQueryable<Terceiro> Consultar()
        {
            return EllevioContext.Default().LcdprTerceiros;
        }

        public void Excluir(Terceiro entidade)
        {
            using (var db = EllevioContext.Default())
            {
                db.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                db.SaveChanges();
            }
        }

        public void Salvar(Terceiro entidade)
        {
            using (var db = EllevioContext.Default())
            {
                // Imovel must be set; its id becomes the key value and the reference is cleared so
                // that only this entity is attached.
                entidade.ImovelId = entidade.Imovel.ImovelId;
                entidade.Imovel = null;

                db.Entry(entidade).State = entidade.TerceiroId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
            }
        }
    }
}
