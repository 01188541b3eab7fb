/*
 * Maps Curso for Entity Framework with CursoId as primary key and the asc_curso table, without
 * relationships or column overrides.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class CursoConfiguration : EntityTypeConfiguration<Curso>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public CursoConfiguration()
        {
            this.HasKey(x => x.CursoId);
            this.ToTable("asc_curso");
        }
    }
}
