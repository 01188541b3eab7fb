/*
 * Reads and saves enrolments through Entity Framework, and the query methods share one set of
 * eager loads. Salvar flattens related entities into foreign keys and checks the semester. For new
 * enrolments it also rejects a second active enrolment of the same person, exercise and semester.
 * Deletion is not supported.
 */
using System;
using System.Data;
using System.Linq;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model;
using System.Data.Entity;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorMatricula : IControlador<ELLEVIO.Model.Associacao.Matricula>
    {        
        /// <summary>
        /// Each call opens a new context through Default() and returns the query unexecuted. It
        /// eager-loads person, exercise, institution, course, category and guardian, with the
        /// municipalities of person and guardian.
        /// </summary>
        public IQueryable<Matricula> Consultar()
        {
            return Dal.EllevioContext.Default().Matriculas
                .Include(m => m.Pessoa.Municipio)
                .Include(m=>m.Exercicio)
                .Include(m=>m.Instituicao)
                .Include(m=>m.Curso)
                .Include(m=>m.Categoria)
                .Include(m => m.Responsavel.Municipio);
        }

        /// <summary>
        /// Same query on the caller's context, so results are tracked there and can be saved in the
        /// caller's transaction, as ComandoGerarBoletos does.
        /// </summary>
        public System.Linq.IQueryable<Matricula> Consultar(Dal.EllevioContext context)
        {
            return context.Matriculas
                .Include(m => m.Pessoa.Municipio)
                .Include(m => m.Exercicio)
                .Include(m => m.Instituicao)
                .Include(m => m.Curso)
                .Include(m => m.Categoria)
                .Include(m => m.Responsavel.Municipio);
        }

        /// <summary>
        /// Builds exactly the same query as the parameterless Consultar.
        /// </summary>
        public System.Linq.IQueryable<Matricula> ConsultarSemRastreamento()
        {
            return Dal.EllevioContext.Default().Matriculas
                .Include(m => m.Pessoa.Municipio)
                .Include(m => m.Exercicio)
                .Include(m => m.Instituicao)
                .Include(m => m.Curso)
                .Include(m => m.Categoria)
                .Include(m => m.Responsavel.Municipio);
        }

        /// <summary>
        /// Enrolments cannot be deleted here; ComandoCancelarMatricula cancels them by setting
        /// DataCancelamento instead.
        /// </summary>
        public void Excluir(Matricula entidade)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Each loaded navigation property is replaced by its id and set to null, so attaching the
        /// enrolment in a fresh context touches only its own row and not the related entities. The
        /// caller's object loses those references.
        /// </summary>
        public void Salvar(Matricula matricula)
        {
            if (matricula.Exercicio != null)
            {
                matricula.ExercicioId = matricula.Exercicio.ExercicioId;
                matricula.Exercicio = null;
            }

            if (matricula.Pessoa != null)
            {
                matricula.PessoaId = matricula.Pessoa.PessoaId;
                matricula.Pessoa = null;
            }

            if (matricula.Instituicao != null)
            {
                matricula.InstituicaoId = matricula.Instituicao.InstituicaoId;
                matricula.Instituicao = null;
            }

            if (matricula.Curso != null)
            {
                matricula.CursoId = matricula.Curso.CursoId;
                matricula.Curso = null;
            }

            if (matricula.Categoria != null)
            {
                matricula.CategoriaId = matricula.Categoria.CategoriaId;
                matricula.Categoria = null;
            }

            if (matricula.Responsavel != null)
            {
                matricula.ResponsavelId = matricula.Responsavel.PessoaId;
                matricula.Responsavel = null;
            }

            // This runs after the flattening, so a rejected semester still leaves the references
            // cleared.
            if (matricula.Semestre < 1 || matricula.Semestre > 2)
            {
                throw new Model.Exceptions.RegraDeNegocioException("Informe o semestre referente à matrícula");
            }

            using (var context = Dal.EllevioContext.Default())
            {
                // Only new enrolments are checked, so an update never fails as a duplicate;
                // cancelled enrolments do not block a new one.
                if (matricula.MatriculaId == 0)
                {
                    var matriculaExistente = context.Matriculas
                    .Where(m => m.ExercicioId == matricula.ExercicioId && m.Semestre == matricula.Semestre && m.PessoaId == matricula.PessoaId && m.DataCancelamento == null)
                    .FirstOrDefault();

                    if (matriculaExistente != null)
                    {
                        throw new Model.Exceptions.RegraDeNegocioException(
                            string.Format(
                                "Já existe matrícula ativa para esta pessoa no exercício de {0} ({1}º semestre)",
                                matricula.ExercicioId,
                                matricula.Semestre
                            ));
                    }
                }                

                // Any id other than 0 updates the existing row with every property of the given
                // object.
                context.Entry(matricula).State = matricula.MatriculaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();                
            }
        }
    }
}
