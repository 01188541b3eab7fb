/*
 * Maps Marca to table est_marca, keyed by MarcaId in a column of the same name.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Estoque;
namespace ELLEVIO.Dal.Configurations.Estoque
{
    class MarcaConfiguration : EntityTypeConfiguration<Marca>
    {
        public MarcaConfiguration()   
        {
            HasKey(x => x.MarcaId);

            Property(x => x.MarcaId).HasColumnName("MarcaId");
            
            ToTable("est_marca");
        }
    }
}
