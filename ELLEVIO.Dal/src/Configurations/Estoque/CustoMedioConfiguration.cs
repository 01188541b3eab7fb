/*
 * Maps CustoMedio to est_custo_medio, with required links to Filial and Produto.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Dal.Configurations.Estoque
{
    class CustoMedioConfiguration : EntityTypeConfiguration<CustoMedio>
    {
        public CustoMedioConfiguration()
        {
            // There is one row per FilialId, ProdutoId and Data. Saving a repeated triple violates
            // the key, and Find takes its values in this order.
            HasKey(x => new { x.FilialId, x.ProdutoId, x.Data });

            HasRequired(x => x.Filial)
                .WithMany()
                .HasForeignKey(x => x.FilialId);

            HasRequired(x => x.Produto)
                .WithMany()
                .HasForeignKey(x => x.ProdutoId);

            ToTable("est_custo_medio");
        }
    }
}
