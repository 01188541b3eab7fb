/*
 * Maps Produto to est_produto. Every product requires a Categoria, a Marca and a UnidadeMedida,
 * each referenced by its own id column.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Estoque;
namespace ELLEVIO.Dal.Configurations.Estoque
{
    class ProdutoConfiguration : EntityTypeConfiguration<Produto>
    {
        public ProdutoConfiguration()
        {
            HasKey(x => x.ProdutoId);

            Property(x => x.ProdutoId).HasColumnName("ProdutoId");

            HasRequired(x => x.Categoria)
                .WithMany()
                .HasForeignKey(x => x.CategoriaId);

            HasRequired(x => x.Marca)
                .WithMany()
                .HasForeignKey(x => x.MarcaId);

            HasRequired(x => x.UnidadeMedida)
                .WithMany()
                .HasForeignKey(x => x.UnidadeMedidaId);

            // FotoImagem is not stored, and EANGTIN is stored in column EAN_GTIN, whose name
            // differs from the property.
            Ignore(x => x.FotoImagem);
            Property(x => x.EANGTIN).HasColumnName("EAN_GTIN");

            ToTable("est_produto");
        }
    }
}
