/*
 * Maps Subnivel1 to table fin_subnivel1, keyed by NivelId. No links to other subnivel tables are
 * configured here.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro
{
    class Subnivel1Configuration : EntityTypeConfiguration<Subnivel1>
    {
        public Subnivel1Configuration()
        {
            HasKey(x => x.NivelId);

            ToTable("fin_subnivel1");
        }
    }
}
