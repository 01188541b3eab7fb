/*
 * Queries, deletes and saves function records, and each write is wrapped in its own disposed data
 * context. Salvar uses a zero FuncaoId to choose between insert and update. For an insert it
 * assigns the next key by adding one to the highest existing FuncaoId.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorFuncao : IControlador<Funcao>
    {
        public IQueryable<Funcao> Consultar()
        {
            return EllevioContext.Default().Funcoes;
        }

        public void Excluir(Funcao entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = EntityState.Deleted;
                ctx.SaveChanges();
            }
        }

        public void Salvar(Funcao entidade)
        {
            using (var ctx = EllevioContext.Default())
            {
                ctx.Entry(entidade).State = entidade.FuncaoId == 0 ? EntityState.Added : EntityState.Modified;
                
                if (entidade.FuncaoId == 0)
                {
                    // For example, if the largest FuncaoId is 2, the new record gets 3. An empty
                    // table gives 0 here, so numbering starts at 1.
                    var codigo = ctx.Funcoes.OrderByDescending(x => x.FuncaoId)
                                                .Take(1)
                                                .Select(x => x.FuncaoId)
                                                .FirstOrDefault().ToIntOrZero();

                    entidade.FuncaoId = ++codigo;
                }
                
                ctx.SaveChanges();
            }
        }
    }
}
