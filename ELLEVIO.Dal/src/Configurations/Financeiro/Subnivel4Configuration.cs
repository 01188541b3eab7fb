/*
 * Maps Subnivel4 to table fin_subnivel4, keyed by NivelId. No links to other subnivel tables are
 * configured here.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro
{
    class Subnivel4Configuration : EntityTypeConfiguration<Subnivel4>
    {
        public Subnivel4Configuration()
        {
            HasKey(x => x.NivelId);

            ToTable("fin_subnivel4");
        }
    }
}
