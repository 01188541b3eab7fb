/*
 * Maps ContaBancaria to fin_conta_bancaria, where each account requires a Banco and a Filial.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
using System.ComponentModel.DataAnnotations.Schema;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class ContaBancariaConfiguration : EntityTypeConfiguration<ContaBancaria> {
		public ContaBancariaConfiguration() {
			this.HasKey(x => x.ContaId);
			// The ContaId property is stored as column ContaBancariaId, the same name as the
			// foreign-key properties on ClsCarteira and LancamentoBancario.
			this.Property(x => x.ContaId).HasColumnName("ContaBancariaId");
			
			this.HasRequired(x => x.Banco).WithMany().HasForeignKey(x => x.BancoId);
			this.HasRequired(x => x.Filial).WithMany().HasForeignKey(x => x.FilialId);

			this.ToTable("fin_conta_bancaria");
		}
	}
}
