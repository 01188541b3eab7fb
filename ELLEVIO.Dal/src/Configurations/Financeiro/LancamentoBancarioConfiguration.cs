/*
 * Maps LancamentoBancario to fin_lancamento_bancario, requiring a ContaBancaria and a Historico
 * for each entry.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class LancamentoBancarioConfiguration : EntityTypeConfiguration<LancamentoBancario>	{
		public LancamentoBancarioConfiguration() {
			this.HasKey(x => x.LancamentoId);
			this.Property(x => x.LancamentoId).HasColumnName("LancamentoId");

			this.HasRequired(x => x.ContaBancaria).WithMany().HasForeignKey(x => x.ContaBancariaId);
			this.HasRequired(x => x.Historico).WithMany().HasForeignKey(x => x.HistoricoId);

			// As in Conta, Sinal is not mapped, and its string form SinalString is stored in the
			// Sinal column.
			this.Ignore(x => x.Sinal);
			this.Property(x => x.SinalString).HasColumnName("Sinal");

			this.ToTable("fin_lancamento_bancario");
		}
	}
}
