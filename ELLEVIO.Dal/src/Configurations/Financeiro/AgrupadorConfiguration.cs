/*
 * Maps the Agrupador entity to table fin_plano_conta_agrupador for Entity Framework, keyed on
 * AgrupadorId.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class AgrupadorConfiguration : EntityTypeConfiguration<Agrupador>	{
		public AgrupadorConfiguration() {
			this.HasKey(x => x.AgrupadorId);
			
			this.ToTable("fin_plano_conta_agrupador");
		}
	}
}
