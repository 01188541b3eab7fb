/*
 * Maps Setor to table fin_setor, keyed on SetorId, and each Conta requires one.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class SetorConfiguration : EntityTypeConfiguration<Setor>	{
		public SetorConfiguration() {
			this.HasKey(x => x.SetorId);

			this.ToTable("fin_setor");
		}
	}
}
