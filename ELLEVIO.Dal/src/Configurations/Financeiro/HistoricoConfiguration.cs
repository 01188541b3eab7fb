/*
 * Maps Historico to fin_historico, and both wallets and bank entries require a reference to it.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class HistoricoConfiguration : EntityTypeConfiguration<Historico>	{
		public HistoricoConfiguration() {
			this.HasKey(x => x.HistoricoId);
			
			this.ToTable("fin_historico");
		}
	}
}
