/*
 * Reads, deletes and saves LivroOcorrencia entries, turning the Ocorrencia and Pessoa references
 * into key columns before saving.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model.Cadastros;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorLivroOcorrencia : IControlador<LivroOcorrencia>
    {
        public IQueryable<LivroOcorrencia> Consultar()
        {
            EllevioContext dbContext = EllevioContext.Default();

            return dbContext.LivroDeOcorrencias;
        }

        public void Excluir(LivroOcorrencia entidade)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                dbContext.Entry(entidade).State = EntityState.Deleted;
                dbContext.SaveChanges();
            }
        }

        public void Salvar(LivroOcorrencia entidade)
        {
            // Ocorrencia and Pessoa must both be set, or this throws NullReferenceException before
            // any context opens. Both navigations are then cleared so only the entry is attached,
            // which leaves the caller's object without them.
            entidade.OcorrenciaId = entidade.Ocorrencia.OcorrenciaId;
            entidade.PessoaId = entidade.Pessoa.PessoaId;
            entidade.Ocorrencia = null;
            entidade.Pessoa = null;

            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // RegistroId 0 inserts; any other id updates that row.
                EntityState state = entidade.RegistroId == 0 ? EntityState.Added : EntityState.Modified;

                dbContext.Entry(entidade).State = state;
                dbContext.SaveChanges();
            }
        }
    }
}
