/*
 * Reads, deletes and saves Curso rows with no validation. Each write uses its own short-lived
 * context and attaches the caller's object directly.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Associacao;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorCurso : IControlador<Curso>
    {
        public IQueryable<Curso> Consultar()
        {
            EllevioContext dbContext = EllevioContext.Default();

            return dbContext.Cursos;
        }

        public void Excluir(Curso curso)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                dbContext.Entry(curso).State = EntityState.Deleted;
                dbContext.SaveChanges();
            }
        }

        public void Salvar(Curso curso)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // CursoId 0 inserts; any other id updates that row, writing every column from the
                // object passed in.
                EntityState state = curso.CursoId == 0 ? EntityState.Added : EntityState.Modified;

                dbContext.Entry(curso).State = state;
                dbContext.SaveChanges();
            }

        }
    }
}
