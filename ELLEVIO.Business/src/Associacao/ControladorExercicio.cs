/*
 * Reads, deletes and saves Exercicio rows. On save it chooses insert or update by looking the key
 * up in the database rather than by testing the key for zero.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Associacao;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorExercicio : IControlador<Exercicio>
    {
        public IQueryable<Exercicio> Consultar()
        {
            EllevioContext dbContext = EllevioContext.Default();

            return dbContext.Exercicios;
        }

        public void Excluir(Exercicio exercicio)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                dbContext.Entry(exercicio).State = EntityState.Deleted;
                dbContext.SaveChanges();
            }
        }

        public void Salvar(Exercicio exercicio)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // AsNoTracking keeps the looked-up copy out of the context; a tracked copy with
                // the same key would make attaching exercicio below fail.
                var obj = dbContext.Exercicios.AsNoTracking().Where(x => x.ExercicioId == exercicio.ExercicioId).FirstOrDefault();

                if (obj == null)
                {
                    // No row has this id, and that includes id 0, so the object is inserted with
                    // whatever key it carries.
                    dbContext.Entry(exercicio).State = EntityState.Added;
                }
                else
                {
                    var objAlterado = (Exercicio)exercicio.Clone();
                    dbContext.Entry(exercicio).State = EntityState.Modified;
                }

                dbContext.SaveChanges();
            }
        }
    }
}
