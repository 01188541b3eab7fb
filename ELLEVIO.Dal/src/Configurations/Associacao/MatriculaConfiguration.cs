/*
 * Maps Matricula to asc_matricula, keyed by MatriculaId. Each row is linked to the Exercicio,
 * Pessoa, Instituicao, Curso and Categoria it needs, and optionally to a Responsavel. All six
 * links are one-way, with no collection on the other side.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class MatriculaConfiguration : EntityTypeConfiguration<Matricula>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public MatriculaConfiguration()
        {
            this.HasKey(x => x.MatriculaId);
            this.HasRequired(x => x.Exercicio).WithMany().HasForeignKey(x => x.ExercicioId);
            this.HasRequired(x => x.Pessoa).WithMany().HasForeignKey(x => x.PessoaId);
            this.HasRequired(x => x.Instituicao).WithMany().HasForeignKey(x => x.InstituicaoId);
            this.HasRequired(x => x.Curso).WithMany().HasForeignKey(x => x.CursoId);
            this.HasRequired(x => x.Categoria).WithMany().HasForeignKey(x => x.CategoriaId);
            // This is the only optional link: ResponsavelId may be null, while the five foreign
            // keys above must hold a value.
            this.HasOptional(x => x.Responsavel).WithMany().HasForeignKey(x => x.ResponsavelId);
            this.ToTable("asc_matricula");
        }
    }
}
