/*
 * Maps ConsumoEpiInsumo onto prod_consumo_epi_insumo, keyed by InsumoId. ConsumoEpiId reads column
 * ConsumoId, the same name ConsumoEpiConfiguration gives the parent's key. Produto and Deposito
 * are required references.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Dal.Contexto.Ellevio.Configurations.Producao
{
    class ConsumoEpiInsumoConfiguration : EntityTypeConfiguration<ConsumoEpiInsumo>
    {
        public ConsumoEpiInsumoConfiguration()
        {
            HasKey(x => x.InsumoId);

            Property(x => x.ConsumoEpiId).HasColumnName("ConsumoId");

            HasRequired(x => x.Produto).WithMany().HasForeignKey(x => x.ProdutoId);
            HasRequired(x => x.Deposito).WithMany().HasForeignKey(x => x.DepositoId);

            Ignore(x => x.MarcadoParaExclusao);
            
            ToTable("prod_consumo_epi_insumo");
        }
    }
}
