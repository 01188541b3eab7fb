/*
 * Replaces a title's cost breakdown in a single save. A null title or a zero TituloId is rejected
 * with a business-rule exception. Otherwise the title is copied without references under the
 * current user's id and marked Modified. Its stored costs are marked Deleted and the copy's costs
 * are marked Added, then SaveChanges applies the update, the deletions and the inserts together.
 */
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoReclassificarCustoDoTitulo
    {
        public void Executar(Titulo titulo)
        {
            if(titulo == null || titulo.TituloId == 0)
            {
                throw new RegraDeNegocioException("Título não informado");
            }
            var tituloAlterado = titulo.CopiarSemReferencias(SegurancaSingleton.Instancia.CurrentUser.Id);

            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(tituloAlterado).State = EntityState.Modified;
                // The stored costs are loaded by the original TituloId and removed, so afterwards
                // the title holds only the costs carried by the copy.
                foreach (var custo in ctx.Custos.Where(t=>t.TituloId == titulo.TituloId))
                {
                    ctx.Entry(custo).State = EntityState.Deleted;
                }

                foreach (var custoAlterado in tituloAlterado.Custos)
                {
                    ctx.Entry(custoAlterado).State = EntityState.Added;
                }
                
                ctx.PrintUpdatableEntries();
                ctx.SaveChanges();
            }
        }
    }
}
