/*
 * Maps Instituicao to asc_instituicao, keyed by InstituicaoId, with a required link to its
 * Municipio.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class InstituicaoConfiguration : EntityTypeConfiguration<Instituicao>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public InstituicaoConfiguration()
        {
            this.HasKey(x => x.InstituicaoId);
            // WithMany() has no argument, so Municipio gets no collection back to its
            // institutions; MunicipioId is the foreign key and must hold a value.
            this.HasRequired(x => x.Municipio).WithMany().HasForeignKey(x => x.MunicipioId);
            this.ToTable("asc_instituicao");
        }
    }
}
