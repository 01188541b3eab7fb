/*
 * Maps Area to prod_area, keyed by AreaId, tying each area to a required PropriedadeRural.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class AreaConfiguration : EntityTypeConfiguration<Area>
    {
        public AreaConfiguration()
        {
            HasKey(x => x.AreaId);
            Property(x => x.AreaId).HasColumnName("AreaId");
            HasRequired(x => x.PropriedadeRural).WithMany().HasForeignKey(x => x.PropriedadeRuralId);
            // The property PropriedadeRuralId is stored in column PropriedadeId, so raw SQL must
            // use that column name.
            Property(x => x.PropriedadeRuralId).HasColumnName("PropriedadeId");
            ToTable("prod_area");
        }
    }
}
