/*
 * Maps Praga to prod_praga with key column PragaId; every other property maps by EF naming
 * conventions.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class PragaConfiguration : EntityTypeConfiguration<Praga>
    {
        public PragaConfiguration()
        {
            HasKey(x => x.PragaId);
            Property(x => x.PragaId).HasColumnName("PragaId");
            ToTable("prod_praga");
        }
    }
}
