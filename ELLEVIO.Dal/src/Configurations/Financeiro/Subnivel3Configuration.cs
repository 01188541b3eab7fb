/*
 * Maps Subnivel3 to table fin_subnivel3, keyed by NivelId. No links to other subnivel tables are
 * configured here.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro
{
    class Subnivel3Configuration : EntityTypeConfiguration<Subnivel3>
    {
        public Subnivel3Configuration()
        {
            HasKey(x => x.NivelId);

            ToTable("fin_subnivel3");
        }
    }
}
