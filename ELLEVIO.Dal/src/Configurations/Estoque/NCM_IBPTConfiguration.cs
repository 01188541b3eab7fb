/*
 * Maps NCM_IBPT to est_ncm_ibpt, keyed by CodigoNCM.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Estoque;
namespace ELLEVIO.Dal.Configurations.Estoque
{
    class NCM_IBPTConfiguration : EntityTypeConfiguration<NCM_IBPT>
    {
        public NCM_IBPTConfiguration()
        {
            HasKey(x => x.CodigoNCM);
            // DatabaseGeneratedOption.None means the database does not generate the code. Each new
            // row must carry its own CodigoNCM before it is saved.
            Property(x => x.CodigoNCM).HasColumnName("CodigoNCM").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            ToTable("est_ncm_ibpt");
        }
    }
}
