/*
 * Maps Contrato to rad_contrato, requiring a Filial, a Pessoa and a Vendedor for each contract.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro.Radio;

namespace ELLEVIO.Dal.Configurations.Financeiro {
	class ContratoConfiguration : EntityTypeConfiguration<Contrato>	{
		public ContratoConfiguration() {
			this.HasKey(c => c.ContratoId);

			this.HasRequired(c => c.Filial).WithMany().HasForeignKey(c => c.FilialId);
			this.HasRequired(c => c.Pessoa).WithMany().HasForeignKey(c => c.PessoaId);
			this.HasRequired(c => c.Vendedor).WithMany().HasForeignKey(c => c.VendedorId);

			// The FinanceiroLancamentosGerados property reads and writes the
			// FinanceiroParcelasGeradas column.
			this.Property(x => x.FinanceiroLancamentosGerados).HasColumnName("FinanceiroParcelasGeradas");

			this.ToTable("rad_contrato");

		}
	}
}
