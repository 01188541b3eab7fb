/*
 * Basic persistence for units of measure, following the same pattern: a query over the set, plus
 * delete or save through a short-lived context that saves at once.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Interfaces;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorUnidadeMedida : IControlador<UnidadeMedida>
    {
        public IQueryable<UnidadeMedida> Consultar()
        {
            return EllevioContext.Default().UnidadesDeMedida;
        }

        public void Excluir(UnidadeMedida unidade)
        {
            using (var db = EllevioContext.Default())
            {
                db.Entry(unidade).State = EntityState.Deleted;
                db.SaveChanges();
            }
        }

        public void Salvar(UnidadeMedida unidade)
        {
            using (var db = EllevioContext.Default())
            {
                // A UnidadeMedidaId of 0 means the unit has not been stored yet, so it is
                // inserted; otherwise the existing row is updated.
                EntityState estado = unidade.UnidadeMedidaId == 0 ? EntityState.Added : EntityState.Modified;
                db.Entry(unidade).State = estado;
                db.SaveChanges();
            }
        }


    }
}
