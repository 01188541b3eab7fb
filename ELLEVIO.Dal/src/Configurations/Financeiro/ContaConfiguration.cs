/*
 * Maps Conta to fin_plano_conta. Every row requires a Setor, while FonteReceita, CentroCusto, four
 * Subnivel links and an Agrupador are optional. Each relation uses WithMany() with no inverse, so
 * the referenced entities carry no collection of Conta.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model;

namespace ELLEVIO.Dal.Configurations.Financeiro {
	class ContaConfiguration : EntityTypeConfiguration<Conta>	{
		public ContaConfiguration() {
			this.HasKey(x => x.ContaId);

			// Sinal is not mapped, and SinalString is persisted in the Sinal column in its place.
			this.Ignore(x => x.Sinal);
			this.Property(x => x.SinalString).HasColumnName("Sinal");

			this.HasRequired(x => x.Setor).WithMany().HasForeignKey(x => x.SetorId);
			this.HasOptional(x => x.FonteReceita).WithMany().HasForeignKey(x => x.FonteReceitaId);
			this.HasOptional(x => x.CentroCusto).WithMany().HasForeignKey(x => x.CentroCustoId);
			this.HasOptional(x => x.Subnivel1).WithMany().HasForeignKey(x => x.Subnivel1Id);
			this.HasOptional(x => x.Subnivel2).WithMany().HasForeignKey(x => x.Subnivel2Id);
			this.HasOptional(x => x.Subnivel3).WithMany().HasForeignKey(x => x.Subnivel3Id);
			this.HasOptional(x => x.Subnivel4).WithMany().HasForeignKey(x => x.Subnivel4Id);
			this.HasOptional(x => x.Agrupador).WithMany().HasForeignKey(x => x.AgrupadorId);
			// Subnivel1Id through Subnivel4Id are stored in columns Nivel1Id through Nivel4Id, so
			// renaming these properties does not change the schema.
			this.Property(x => x.Subnivel1Id).HasColumnName("Nivel1Id");
			this.Property(x => x.Subnivel2Id).HasColumnName("Nivel2Id");
			this.Property(x => x.Subnivel3Id).HasColumnName("Nivel3Id");
			this.Property(x => x.Subnivel4Id).HasColumnName("Nivel4Id");

			this.ToTable("fin_plano_conta");
		}
	}
}
