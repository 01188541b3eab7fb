/*
 * Lists, deletes and saves occurrence records, each write using its own short-lived context.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorOcorrencia : IControlador<ELLEVIO.Model.Associacao.OcorrenciaAssociacao>
    {
        /// <summary>
        /// Opens a new context via Default() and returns the whole table as an unexecuted query.
        /// </summary>
        public IQueryable<OcorrenciaAssociacao> Consultar()
        {
            return Dal.EllevioContext.Default().OcorrenciasAssociacao;
        }

        /// <summary>
        /// The detached entity is attached as Deleted by its key, so OcorrenciaId must be set for
        /// the row to be removed.
        /// </summary>
        public void Excluir(OcorrenciaAssociacao ocorrencia)
        {
            using (var context = Dal.EllevioContext.Default())
            {
                context.Entry(ocorrencia).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(OcorrenciaAssociacao ocorrencia)
        {
            using (var context = Dal.EllevioContext.Default())
            {
                // OcorrenciaId 0 means insert; any other id updates that row.
                context.Entry(ocorrencia).State = ocorrencia.OcorrenciaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
