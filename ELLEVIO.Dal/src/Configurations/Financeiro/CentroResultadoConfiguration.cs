/*
 * Maps CentroResultado to fin_centro_resultado, where each row must reference a GrupoResultado
 * through GrupoResultadoId and the group has no inverse collection.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class CentroResultadoConfiguration : EntityTypeConfiguration<CentroResultado>	{
		public CentroResultadoConfiguration() {
			this.HasKey(x => x.CentroResultadoId);
			this.HasRequired(x => x.GrupoResultado).WithMany().HasForeignKey(x => x.GrupoResultadoId);

			this.ToTable("fin_centro_resultado");
		}
	}
}
