/*
 * Stores and removes asset write-off records through the Entity Framework context. Consultar
 * returns the context's set as a deferred query, while Excluir and Salvar each open their own
 * context, set the entity's state directly and commit at once.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorBaixaPatrimonio : IControlador<BaixaDePatrimonio>
    {
        public IQueryable<BaixaDePatrimonio> Consultar()
        {
            return EllevioContext.Default().BaixasPatrimoniais;
        }

        public void Excluir(BaixaDePatrimonio entidade)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                dbc.Entry(entidade).State = EntityState.Deleted;
                dbc.SaveChanges();
            }
        }

        public void Salvar(BaixaDePatrimonio entidade)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                // Patrimonio must be set here, or this line throws; its key goes into the foreign
                // key and the navigation is cleared so only the write-off row is attached.
                entidade.PatrimonioId = entidade.Patrimonio.PatrimonioId;
                entidade.Patrimonio = null;

                if (entidade.BaixaId == 0)
                {
                    dbc.Entry(entidade).State = EntityState.Added;
                }
                else
                {
                    dbc.Entry(entidade).State = EntityState.Modified;
                }

                dbc.SaveChanges();
            }
        }
    }
}
