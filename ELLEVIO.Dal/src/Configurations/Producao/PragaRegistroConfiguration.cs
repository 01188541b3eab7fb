/*
 * Maps PragaRegistro to prod_praga_registro, keyed by RegistroId, linking each record to a
 * required Praga and Plantio.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class PragaRegistroConfiguration : EntityTypeConfiguration<PragaRegistro>
    {
        public PragaRegistroConfiguration()
        {
            HasKey(x => x.RegistroId);
            Property(x => x.RegistroId).HasColumnName("RegistroId");
            // Both links are required, so PragaId and PlantioId cannot be left unset when saving.
            HasRequired(x => x.Praga).WithMany().HasForeignKey(x => x.PragaId);
            HasRequired(x => x.Plantio).WithMany().HasForeignKey(x => x.PlantioId);
            ToTable("prod_praga_registro");
        }
    }
}
