/*
 * Lists, removes and stores schooling-level records, and each change runs in its own short-lived
 * data context. Salvar treats a zero EscolaridadeId as new. For a new record it takes the highest
 * EscolaridadeId already saved, adds one and writes that key before SaveChanges sends the insert.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorEscolaridade : IControlador<Escolaridade>
    {
        public IQueryable<Escolaridade> Consultar()
        {
            return EllevioContext.Default().Escolaridades;
        }

        public void Excluir(Escolaridade entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Escolaridade entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = entidade.EscolaridadeId == 0 ? EntityState.Added : EntityState.Modified;
                
                if (entidade.EscolaridadeId == 0)
                {
                    // Only the single largest id is read, since the query orders descending and
                    // takes one. For example, 4 becomes 5. An empty table yields 0, which leads to
                    // 1.
                    var codigo = ctx.Escolaridades.OrderByDescending(x => x.EscolaridadeId)
                                                .Take(1)
                                                .Select(x => x.EscolaridadeId)
                                                .FirstOrDefault().ToIntOrZero();

                    entidade.EscolaridadeId = ++codigo;
                }
                
                ctx.SaveChanges();
            }
        }
    }
}
