/*
 * Reads, deletes and saves role records, and each write opens and disposes its own data context. A
 * zero CargoId marks a new record. Before that record is inserted it gets the largest stored
 * CargoId plus one, so the key is set in code rather than left unset.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorCargo : IControlador<Cargo>
    {
        public IQueryable<Cargo> Consultar()
        {
            return EllevioContext.Default().Cargos;
        }

        public void Excluir(Cargo entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Cargo entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = entidade.CargoId == 0 ? EntityState.Added : EntityState.Modified;
                
                if (entidade.CargoId == 0)
                {
                    // With stored ids 3, 5 and 9 the query yields 9, and the pre-increment gives
                    // 10. With no rows FirstOrDefault gives 0, so the result is 1.
                    var codigo = ctx.Cargos.OrderByDescending(x => x.CargoId)
                                                .Take(1)
                                                .Select(x => x.CargoId)
                                                .FirstOrDefault().ToIntOrZero();

                    entidade.CargoId = ++codigo;
                }
                
                ctx.SaveChanges();
            }
        }
    }
}
