/*
 * Maps Plantio to prod_plantio with four required links (Area, Cultura, Safra and Produto), each
 * through its own non-nullable foreign key.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class PlantioConfiguration : EntityTypeConfiguration<Plantio>
    {
        public PlantioConfiguration()
        {
            HasKey(x => x.PlantioId);
            Property(x => x.PlantioId).HasColumnName("PlantioId");
            // None of these WithMany() calls names an inverse collection, so the related entities
            // have no navigation back to Plantio.
            HasRequired(x => x.Area).WithMany().HasForeignKey(x => x.AreaId);
            HasRequired(x => x.Cultura).WithMany().HasForeignKey(x => x.CulturaId);
            HasRequired(x => x.Safra).WithMany().HasForeignKey(x => x.SafraId);
            HasRequired(x => x.Produto).WithMany().HasForeignKey(x => x.ProdutoId);
            ToTable("prod_plantio");
        }
    }
}
