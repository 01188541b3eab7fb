/*
 * Maps Cultura to table prod_cultura with key column CulturaId; other columns follow EF naming
 * conventions.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class CulturaConfiguration : EntityTypeConfiguration<Cultura>
    {
        public CulturaConfiguration()
        {
            HasKey(x => x.CulturaId);
            Property(x => x.CulturaId).HasColumnName("CulturaId");
            ToTable("prod_cultura");
        }
    }
}
