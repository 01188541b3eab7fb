/*
 * Maps FonteReceita to table fin_fonte_receita, keyed on FonteReceitaId, which Conta references
 * optionally.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class FonteReceitaConfiguration : EntityTypeConfiguration<FonteReceita>	{
		public FonteReceitaConfiguration() {
			this.HasKey(x => x.FonteReceitaId);
			
			this.ToTable("fin_fonte_receita");
		}
	}
}
