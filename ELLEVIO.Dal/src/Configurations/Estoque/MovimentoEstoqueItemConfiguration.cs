/*
 * Maps MovimentoEstoqueItem to est_movimento_item. Each item requires a Produto.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Dal.Configurations.Estoque
{
    class MovimentoEstoqueItemConfiguration : EntityTypeConfiguration<MovimentoEstoqueItem>
    {
        public MovimentoEstoqueItemConfiguration()
        {
            HasKey(x => x.MovimentoItemId);

            Property(x => x.MovimentoItemId).HasColumnName("MovimentoItemId");

            HasRequired(x => x.Produto)
                .WithMany()
                .HasForeignKey(x => x.ProdutoId);

            // MarcadoParaExclusao has no column, so it is never written to or read from the table.
            Ignore(x => x.MarcadoParaExclusao);
            
            ToTable("est_movimento_item");
        }
    }
}
