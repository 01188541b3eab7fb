/*
 * Maps Banco to table fin_banco, keyed on BancoId.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Dal.Configurations.Financeiro {
	class BancoConfiguration : EntityTypeConfiguration<Banco>	{
		public BancoConfiguration() {
			this.HasKey(x => x.BancoId);
			// The database does not generate the key, so BancoId must be assigned in code before
			// inserting.
			this.Property(x => x.BancoId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.ToTable("fin_banco");
		}
	}
}
