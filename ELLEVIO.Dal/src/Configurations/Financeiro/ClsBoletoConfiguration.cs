/*
 * Maps ClsBoleto to fin_boleto with a code-assigned BoletoId, a required Carteira and an optional
 * Remessa.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
using System.ComponentModel.DataAnnotations.Schema;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class ClsBoletoConfiguration : EntityTypeConfiguration<ClsBoleto>	{
		public ClsBoletoConfiguration() {
			this.HasKey(x => x.BoletoId);
			this.Property(x => x.BoletoId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.HasRequired(c => c.Carteira).WithMany().HasForeignKey(c => c.CarteiraId);
			// Remessa has a composite key, so the foreign key reuses the boleto's own CarteiraId;
			// a boleto can only reference a remittance of its own wallet.
			this.HasOptional(c => c.Remessa).WithMany().HasForeignKey(c => new { c.RemessaId, c.CarteiraId });

			// SacadoTipo is not persisted, and SacadoTipoString is stored in the SacadoTipo column
			// instead.
			this.Ignore(x => x.SacadoTipo);
			this.Property(x => x.SacadoTipoString).HasColumnName("SacadoTipo");
			
			this.ToTable("fin_boleto");
		}
	}
}
