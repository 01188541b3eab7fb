/*
 * Maps Remessa to fin_remessa with a composite key made of RemessaId and CarteiraId.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Dal.Configurations.Financeiro {
	class RemessaConfiguration : EntityTypeConfiguration<Remessa>	{
		public RemessaConfiguration() {
			// Each wallet numbers its own remittances.
			this.HasKey(x => new { x.RemessaId, x.CarteiraId });
			// RemessaId is assigned in code, not by the database, so two wallets can each hold a
			// remittance numbered 1.
			this.Property(x => x.RemessaId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			// Situacao is not mapped, and SituacaoString holds its value in the Situacao column.
			this.Ignore(x => x.Situacao);
			this.Property(x => x.SituacaoString).HasColumnName("Situacao");
			
			this.ToTable("fin_remessa");
		}
	}
}
