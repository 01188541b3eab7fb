/*
 * Keeps IBPT tax-rate rows keyed by NCM code. Consultar exposes the set as a query, Excluir
 * deletes the given row, and Salvar inserts or overwrites by code within one short-lived context.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Interfaces;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorNCM_IBPT : IControlador<NCM_IBPT>
    {
        public IQueryable<NCM_IBPT> Consultar()
        {
            return EllevioContext.Default().CodigosNCM_IBPT;
        }

        public void Excluir(NCM_IBPT entidade)
        {
            using (var db = EllevioContext.Default())
            {
                db.Entry(entidade).State = EntityState.Deleted;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Matching is on CodigoNCM, not on a numeric id, so saving a code that already exists
        /// overwrites that row's fields instead of adding a second row. When several rows share the
        /// code, only the first one returned is changed.
        /// </summary>
        public void Salvar(NCM_IBPT entidade)
        {
            using (var db = EllevioContext.Default())
            {
                NCM_IBPT atual = db.CodigosNCM_IBPT.Where(x => x.CodigoNCM == entidade.CodigoNCM).FirstOrDefault();
                if (atual != null)
                {
                    atual.Descricao = entidade.Descricao;
                    atual.ExNCMTIPI = entidade.ExNCMTIPI;
                    atual.Tipo = entidade.Tipo;
                    atual.AliquotaNacional = entidade.AliquotaNacional;
                    atual.AliquotaImportacao = entidade.AliquotaImportacao;
                    atual.AliquotaEstadual = entidade.AliquotaEstadual;
                    atual.AliquotaMunicipal = entidade.AliquotaMunicipal;
                    atual.UF = entidade.UF;
                    atual.VigenciaInicio = entidade.VigenciaInicio;
                    atual.VigenciaFinal = entidade.VigenciaFinal;
                    atual.Chave = entidade.Chave;
                    atual.Versao = entidade.Versao;

                    // atual is already tracked by this context, so the copied fields are saved;
                    // marking it Modified makes every column part of the update.
                    db.Entry(atual).State = EntityState.Modified;
                }
                else
                {
                    db.Entry(entidade).State = EntityState.Added;
                }

                db.SaveChanges();
            }
        }
    }
}
