/*
 * Queries, deletes and saves convention occurrence records, with each write in its own data
 * context. Salvar marks the entity Added when OcorrenciaId is zero and Modified otherwise. It does
 * not assign an id before saving.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorOcorrencia : IControlador<OcorrenciaConvencao>
    {
        public IQueryable<OcorrenciaConvencao> Consultar()
        {
            return EllevioContext.Default().OcorrenciasConvencao;
        }

        public void Excluir(OcorrenciaConvencao entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(OcorrenciaConvencao entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                // The entity passed in is attached as it is, so an update writes all of its
                // current values.
                ctx.Entry(entidade).State = entidade.OcorrenciaId == 0 ? EntityState.Added : EntityState.Modified;
                
                ctx.SaveChanges();
            }
        }
    }
}
