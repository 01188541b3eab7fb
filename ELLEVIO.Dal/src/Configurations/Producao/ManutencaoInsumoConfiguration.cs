/*
 * Maps ManutencaoInsumo to prod_manutencao_insumo, keyed by InsumoId, with a required Produto and
 * Deposito.
 */
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class ManutencaoInsumoConfiguration : EntityTypeConfiguration<ManutencaoInsumo>
    {
        public ManutencaoInsumoConfiguration()
        {
            // The key is InsumoId rather than ProdutoId, so the same Produto can appear on several
            // rows.
            HasKey(x => x.InsumoId);
            Property(x => x.InsumoId).HasColumnName("InsumoId");
            HasRequired(x => x.Produto).WithMany().HasForeignKey(x => x.ProdutoId);
            HasRequired(x => x.Deposito).WithMany().HasForeignKey(x => x.DepositoId);
            // MarcadoParaExclusao is unmapped and exists only on the loaded object.
            Ignore(x => x.MarcadoParaExclusao);
            ToTable("prod_manutencao_insumo");
        }
    }
}
