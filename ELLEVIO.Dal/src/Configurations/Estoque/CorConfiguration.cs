/*
 * Maps Cor to table est_cor, with key CorId in a column of the same name. No relationships are
 * configured here.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Dal.Configurations.Estoque
{
    class CorConfiguration : EntityTypeConfiguration<Cor>
    {
        public CorConfiguration()
        {
            HasKey(x => x.CorId);

            Property(x => x.CorId).HasColumnName("CorId");
            
            ToTable("est_cor");
        }
    }
}
