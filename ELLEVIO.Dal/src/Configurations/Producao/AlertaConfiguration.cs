/*
 * Registers the Entity Framework mapping of Alerta onto table prod_alerta, keyed by AlertaId.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class AlertaConfiguration : EntityTypeConfiguration<Alerta>
    {
        public AlertaConfiguration()
        {
            HasKey(x => x.AlertaId);
            Property(x => x.AlertaId).HasColumnName("AlertaId");
            // Every alert needs a PatrimonioId, and WithMany() with no argument leaves no
            // collection of alerts on the Patrimonio side.
            HasRequired(x => x.Patrimonio).WithMany().HasForeignKey(x => x.PatrimonioId);
            ToTable("prod_alerta");
        }
    }
}
