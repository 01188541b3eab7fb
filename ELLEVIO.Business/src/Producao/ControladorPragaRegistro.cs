/*
 * Query, delete and save for PragaRegistro records, which refer to a Praga and a Plantio.
 * Consultar includes both links, and Salvar copies their keys into PragaId and PlantioId and
 * clears them before attaching.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Business.Producao
{
    public class ControladorPragaRegistro : IControlador<PragaRegistro>
    {
        public IQueryable<PragaRegistro> Consultar()
        {
            return EllevioContext.Default().Set<PragaRegistro>().Include(x => x.Praga).Include(x => x.Plantio);
        }

        public void Excluir(PragaRegistro entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(PragaRegistro entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Only the foreign keys are saved; the referenced rows are left untouched.
                if (entidade.Praga != null)
                {
                    entidade.PragaId = entidade.Praga.PragaId;
                    // Without this, the Praga would be attached along with the record and inserted
                    // again when the record is new. A null link leaves PragaId as the caller set
                    // it.
                    entidade.Praga = null;
                }

                if (entidade.Plantio != null)
                {
                    entidade.PlantioId = entidade.Plantio.PlantioId;
                    entidade.Plantio = null;
                }

                context.Entry(entidade).State = entidade.RegistroId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
