/*
 * Maps the OcorrenciaAssociacao entity to the asc_ocorrencia table, keyed by OcorrenciaId; the
 * configuration's class name differs from the entity it maps.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class OcorrenciaConfiguration : EntityTypeConfiguration<OcorrenciaAssociacao>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public OcorrenciaConfiguration()
        {
            this.HasKey(x => x.OcorrenciaId);
            this.ToTable("asc_ocorrencia");
        }
    }
}
