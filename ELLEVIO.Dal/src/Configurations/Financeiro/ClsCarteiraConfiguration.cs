/*
 * Maps ClsCarteira to fin_carteira, requiring a cedente municipality, a bank account and a
 * Historico for every wallet.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
using System.ComponentModel.DataAnnotations.Schema;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class ClsCarteiraConfiguration : EntityTypeConfiguration<ClsCarteira> {
		public ClsCarteiraConfiguration() {
			this.HasKey(x => x.CarteiraId);

			this.HasRequired(x => x.CedenteMunicipio).WithMany().HasForeignKey(x => x.MunicipioId);
			this.HasRequired(x => x.ContaBancaria).WithMany().HasForeignKey(x => x.ContaBancariaId);
			this.HasRequired(x => x.Historico).WithMany().HasForeignKey(x => x.HistoricoId);
			
			// CedenteTipo is not mapped, and its string form TipoString is stored in the
			// CedenteTipo column.
			this.Ignore(x => x.CedenteTipo);
			this.Property(x => x.TipoString).HasColumnName("CedenteTipo");

			this.ToTable("fin_carteira");
		}
	}

}
