/*
 * Maps Configuracao to sis_configuracao, where the Modificado property lives only in memory and is
 * never written to the table.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Compartilhado;

namespace ELLEVIO.Dal.Configurations.Geral {
	class ConfiguracaoConfiguration : EntityTypeConfiguration<Configuracao>	{
		public ConfiguracaoConfiguration() {
			this.HasKey(x => x.ConfiguracaoId);
			
			this.Ignore(x => x.Modificado);

			this.ToTable("sis_configuracao");
		}
	}
}
