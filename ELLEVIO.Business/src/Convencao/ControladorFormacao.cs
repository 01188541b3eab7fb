/*
 * Lists, deletes and saves training records, with a separate data context for each write. When
 * FormacaoId is zero the entity is marked Added and given a key one above the current maximum.
 * Otherwise it is marked Modified and saved with its own key.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorFormacao : IControlador<Formacao>
    {
        public IQueryable<Formacao> Consultar()
        {
            return EllevioContext.Default().Formacoes;
        }

        public void Excluir(Formacao entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Formacao entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = entidade.FormacaoId == 0 ? EntityState.Added : EntityState.Modified;
                
                if (entidade.FormacaoId == 0)
                {
                    // For example, a maximum FormacaoId of 12 produces 13 for the new row. If the
                    // table has no rows, FirstOrDefault returns 0 and the new row gets 1.
                    var codigo = ctx.Formacoes.OrderByDescending(x => x.FormacaoId)
                                                .Take(1)
                                                .Select(x => x.FormacaoId)
                                                .FirstOrDefault().ToIntOrZero();

                    entidade.FormacaoId = ++codigo;
                }
                
                ctx.SaveChanges();
            }
        }
    }
}
