/*
 * Maps ChequeModelo to table fin_cheque_modelo for Entity Framework, keyed on its ModeloId
 * property.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class ChequeModeloConfiguration : EntityTypeConfiguration<ChequeModelo>	{
		public ChequeModeloConfiguration() {
			this.HasKey(x => x.ModeloId);

			this.ToTable("fin_cheque_modelo");
		}
	}
}
