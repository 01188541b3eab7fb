/*
 * Maps Recibo to table fin_recibo for Entity Framework, keyed on ReciboId.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class ReciboConfiguration : EntityTypeConfiguration<Recibo> {
		public ReciboConfiguration() {
			this.HasKey(x => x.ReciboId);

			this.ToTable("fin_recibo");
		}
	}
}
