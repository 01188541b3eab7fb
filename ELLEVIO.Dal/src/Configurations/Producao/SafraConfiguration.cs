/*
 * Maps Safra to prod_safra with key column SafraId, leaving other properties to EF naming
 * conventions.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class SafraConfiguration : EntityTypeConfiguration<Safra>
    {
        public SafraConfiguration()
        {
            HasKey(x => x.SafraId);
            Property(x => x.SafraId).HasColumnName("SafraId");
            ToTable("prod_safra");
        }
    }
}
