/*
 * Maps Exercicio to the asc_exercicio table, keyed by ExercicioId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class ExercicioConfiguration : EntityTypeConfiguration<Exercicio>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public ExercicioConfiguration()
        {
            this.HasKey(x => x.ExercicioId);
            // Database generation is turned off, so the caller must set ExercicioId before saving;
            // otherwise Entity Framework would treat a single numeric key as an identity column.
            this.Property(x => x.ExercicioId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.ToTable("asc_exercicio");
        }
    }
}
