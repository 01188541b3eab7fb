/*
 * Maps GrupoResultado to fin_grupo_resultado, and each CentroResultado must point at one of these
 * rows.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class GrupoResultadoConfiguration : EntityTypeConfiguration<GrupoResultado>	{
		public GrupoResultadoConfiguration() {
			this.HasKey(x => x.GrupoResultadoId);

			this.ToTable("fin_grupo_resultado");
		}
	}
}
