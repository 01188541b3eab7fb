/*
 * Maps Clima to prod_clima, keyed by ClimaId, binding each record to a required Area through
 * AreaId.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class ClimaConfiguration : EntityTypeConfiguration<Clima>
    {
        public ClimaConfiguration()
        {
            HasKey(x => x.ClimaId);
            Property(x => x.ClimaId).HasColumnName("ClimaId");
            // WithMany() takes no argument, so Area exposes no collection of Clima records.
            HasRequired(x => x.Area).WithMany().HasForeignKey(x => x.AreaId);
            ToTable("prod_clima");
        }
    }
}
