/*
 * Basic persistence for sizes: Consultar exposes the size set, and Excluir and Salvar each use
 * their own context and save immediately.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Interfaces;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorTamanho : IControlador<Tamanho>
    {
        public IQueryable<Tamanho> Consultar()
        {
            return EllevioContext.Default().Tamanhos;
        }

        public void Excluir(Tamanho entidade)
        {
            using (var db = EllevioContext.Default())
            {
                db.Entry(entidade).State = EntityState.Deleted;
                db.SaveChanges();
            }
        }

        public void Salvar(Tamanho entidade)
        {
            using (var db = EllevioContext.Default())
            {
                // Id 0 inserts a new size; any other id updates the row with that id.
                EntityState estado = entidade.TamanhoId == 0 ? EntityState.Added : EntityState.Modified;
                db.Entry(entidade).State = estado;
                db.SaveChanges();
            }
        }
    }
}
