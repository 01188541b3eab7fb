/*
 * Maps FechamentoCaixa to fin_fechamento_caixa, keyed on Data, so only one row can exist per Data
 * value.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class FechamentoCaixaConfiguration : EntityTypeConfiguration<FechamentoCaixa> {
		public FechamentoCaixaConfiguration() {
			this.HasKey(x => x.Data);

			this.ToTable("fin_fechamento_caixa");
		}
	}
}
