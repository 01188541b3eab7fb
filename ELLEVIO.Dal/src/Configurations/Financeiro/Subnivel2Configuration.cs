/*
 * Maps Subnivel2 to table fin_subnivel2, keyed by NivelId. No links to other subnivel tables are
 * configured here.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro
{
    class Subnivel2Configuration : EntityTypeConfiguration<Subnivel2>
    {
        public Subnivel2Configuration()
        {
            HasKey(x => x.NivelId);

            ToTable("fin_subnivel2");
        }
    }
}
