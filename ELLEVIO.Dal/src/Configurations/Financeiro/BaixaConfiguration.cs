/*
 * Maps Baixa to fin_baixa, requiring a Titulo for every row and linking each Baixa to many
 * Lancamentos through a join table.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class BaixaConfiguration : EntityTypeConfiguration<Baixa> {
		public BaixaConfiguration() {
			this.HasKey(x => x.BaixaId);

			this.HasRequired(x => x.Titulo).WithMany().HasForeignKey(x => x.TituloId);
			this.Property(x => x.TituloId).HasColumnName("TituloId");

			// The join table fin_pagamento holds one row per BaixaId and LancamentoId pair, and
			// both entities expose the collection.
			this.HasMany(b => b.Lancamentos).WithMany(b => b.Baixas).Map(p => {
				p.MapLeftKey("BaixaId");
				p.MapRightKey("LancamentoId");
				p.ToTable("fin_pagamento");
			});

			this.ToTable("fin_baixa");

		}
	}
}
