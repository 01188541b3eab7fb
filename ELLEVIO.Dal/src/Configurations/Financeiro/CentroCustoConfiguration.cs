/*
 * Maps CentroCusto to table fin_centro_custo for Entity Framework, with CentroCustoId as the
 * primary key.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class CentroCustoConfiguration : EntityTypeConfiguration<CentroCusto> {
		public CentroCustoConfiguration() {
			this.HasKey(x => x.CentroCustoId);
			
			this.ToTable("fin_centro_custo");
		}
	}
}
