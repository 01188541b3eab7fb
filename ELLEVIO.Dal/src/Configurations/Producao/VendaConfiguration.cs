/*
 * Maps Venda to prod_venda, where each sale must reference a Plantio, a Silo and a Destino, and
 * none of these expose a collection of sales back.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Producao;
namespace ELLEVIO.Dal.Configurations.Producao {
	class VendaConfiguration : EntityTypeConfiguration<Venda>	{
		public VendaConfiguration() {
			this.HasKey(x => x.VendaId);
			this.Property(x => x.VendaId).HasColumnName("VendaId");

			this.HasRequired(x => x.Plantio).WithMany().HasForeignKey(x => x.PlantioId);
			this.HasRequired(x => x.Silo).WithMany().HasForeignKey(x => x.SiloId);
			this.HasRequired(x => x.Destino).WithMany().HasForeignKey(x => x.DestinoId);
			
			this.ToTable("prod_venda");
		}
	}
}
