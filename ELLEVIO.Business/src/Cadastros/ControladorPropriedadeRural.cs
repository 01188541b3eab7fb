/*
 * Reads, deletes and saves rural properties, and ties reads and saves to the branch in
 * FilialSingleton.Instancia.FilialLogada. Reads bring Filial, Municipio and Areas along. Deletes
 * look the row up first, so a missing id does nothing.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Cadastros
{
    public class ControladorPropriedadeRural : IControlador<PropriedadeRural>
    {
        public IQueryable<PropriedadeRural> Consultar()
        {
            EllevioContext dbContext = EllevioContext.Default();

            return dbContext.PropriedadesRurais
                .Include(f => f.Filial)
                .Include(m => m.Municipio)
                .Include(a => a.Areas)
                .Where(x => x.Filial.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                .OrderBy(p => p.Nome);
        }

        public void Excluir(PropriedadeRural entidade)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                var obj = (from c in dbContext.PropriedadesRurais where c.PropriedadeId == entidade.PropriedadeId select c).FirstOrDefault();

                if (obj != null)
                {
                    dbContext.Entry(obj).State = EntityState.Deleted;
                }

                // When obj is null nothing is marked, so SaveChanges writes nothing.
                dbContext.SaveChanges();
            }
        }

        public void Salvar(PropriedadeRural entidade)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // Whatever branch the caller set is replaced by the logged-in one. Municipio must
                // be non-null; its key replaces the navigation so only this entity is attached.
                entidade.Filial = null;
                entidade.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                entidade.MunicipioId = entidade.Municipio.MunicipioId;
                entidade.Municipio = null;

                // PropriedadeId 0 inserts; any other id updates that row.
                var state = entidade.PropriedadeId == 0 ? EntityState.Added : EntityState.Modified;
                dbContext.Entry(entidade).State = state;

                dbContext.SaveChanges();
            }
        }
    }
}
