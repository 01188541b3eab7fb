/*
 * Maps GradeProduto to est_grade_produto. Each row ties one Produto to one Cor and one Tamanho,
 * and all three are required, so a variant cannot be saved without a color and a size.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Estoque;
namespace ELLEVIO.Dal.Configurations.Estoque
{
    class GradeProdutoConfiguration : EntityTypeConfiguration<GradeProduto>
    {
        public GradeProdutoConfiguration()
        {
            HasKey(x => x.GradeProdutoId);

            Property(x => x.GradeProdutoId).HasColumnName("GradeProdutoId");

            // None of Produto, Cor or Tamanho gets a back-collection.
            HasRequired(x => x.Produto)
                .WithMany()
                .HasForeignKey(x => x.ProdutoId);

            HasRequired(x => x.Cor)
                .WithMany()
                .HasForeignKey(x => x.CorId);

            HasRequired(x => x.Tamanho)
                .WithMany()
                .HasForeignKey(x => x.TamanhoId);
            
            ToTable("est_grade_produto");
        }
    }
}
