/*
 * Queries, deletes and saves field records, using a new data context for each write. Salvar
 * inserts when CampoId is zero and updates otherwise. For an insert it sets the key to the highest
 * existing id plus one before saving.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorCampo : IControlador<Campo>
    {
        public IQueryable<Campo> Consultar()
        {
            return EllevioContext.Default().Campos;
        }

        public void Excluir(Campo entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Campo entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = entidade.CampoId == 0 ? EntityState.Added : EntityState.Modified;

                if (entidade.CampoId == 0)
                {
                    // For example, if the highest CampoId is 7, the new id is 8. On an empty table
                    // FirstOrDefault returns 0, so the first id is 1.
                    var codigo = ctx.Campos.OrderByDescending(x => x.CampoId)
                                                .Take(1)
                                                .Select(x => x.CampoId)
                                                .FirstOrDefault().ToIntOrZero();

                    entidade.CampoId = codigo + 1;
                }

                ctx.SaveChanges();
            }
        }
    }
}
