/*
 * Lists, deletes and saves Patrimonio records through EllevioContext. Consultar returns the
 * BensPatrimoniais set from a context it does not dispose, so the query stays tied to that
 * context. Excluir and Salvar each open their own context, attach the given entity with an
 * explicit state and save at once.
 */
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorPatrimonio : IControlador<Patrimonio>
    {
        public IQueryable<Patrimonio> Consultar()
        {
            return EllevioContext.Default().BensPatrimoniais;
        }

        public void Excluir(Patrimonio entidade)
        {
            using (var db = EllevioContext.Default())
            {
                db.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                db.SaveChanges();
            }
        }

        public void Salvar(Patrimonio entidade)
        {
            using (var db = EllevioContext.Default())
            {
                // Pessoa, Grupo and Indice must be set here; their ids go into the key fields and
                // the references are cleared so that attaching the entity does not attach the
                // related objects too.
                entidade.PessoaId = entidade.Pessoa.PessoaId;
                entidade.Pessoa = null;

                entidade.GrupoId = entidade.Grupo.GrupoId;
                entidade.Grupo = null;

                entidade.IndiceId = entidade.Indice.IndiceId;
                entidade.Indice = null;

                // An id of 0 marks a record not yet stored, so it is inserted; any other id
                // updates the existing row.
                if (entidade.PatrimonioId == 0)
                {
                    db.Entry(entidade).State = System.Data.Entity.EntityState.Added;
                }
                else
                {
                    db.Entry(entidade).State = System.Data.Entity.EntityState.Modified;
                }

                db.SaveChanges();
            }
        }
    }
}
