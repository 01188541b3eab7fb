/*
 * Maps Custo to fin_movimento_custo. Each row requires a Titulo and a Conta, while CentroResultado
 * and Safra are optional, so their foreign keys may be null.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
    class CustoConfiguration : EntityTypeConfiguration<Custo> {
        public CustoConfiguration() {
            // Unlike the other mappings here, the key property is named plain Id.
            this.HasKey(x => x.Id);
            

            this.HasRequired(x => x.Titulo).WithMany().HasForeignKey(x => x.TituloId);
            this.HasRequired(x => x.Conta).WithMany().HasForeignKey(x => x.ContaId);
            this.HasOptional(x => x.CentroResultado).WithMany().HasForeignKey(x => x.CentroResultadoId);
            this.HasOptional(x => x.Safra).WithMany().HasForeignKey(x => x.SafraId);

            this.ToTable("fin_movimento_custo");
        }
    }
}
