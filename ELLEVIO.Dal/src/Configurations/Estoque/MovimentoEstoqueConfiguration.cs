/*
 * Maps MovimentoEstoque to est_movimento. A movement needs a Pessoa, may name an origin deposit
 * and a destination deposit, and owns its product lines.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Estoque;
namespace ELLEVIO.Dal.Configurations.Estoque
{
    class MovimentoEstoqueConfiguration : EntityTypeConfiguration<MovimentoEstoque>                
    {
        public MovimentoEstoqueConfiguration()
        {
            HasKey(x => x.MovimentoId);

            Property(x => x.MovimentoId).HasColumnName("MovimentoId");

            HasRequired(x => x.Pessoa)
                .WithMany()
                .HasForeignKey(x => x.PessoaId);

            HasOptional(x => x.DepositoOrigem)
                .WithMany()
                .HasForeignKey(x => x.DepositoOrigemId);

            HasOptional(x => x.DepositoDestino)
                .WithMany()
                .HasForeignKey(x => x.DepositoDestinoId);

            // Each item in Produtos must belong to exactly one movement. Its foreign key column
            // comes from convention, not from this file.
            HasMany(x => x.Produtos)
                .WithRequired(x => x.MovimentoEstoque);

            // Itens is unmapped, so only Produtos is persisted.
            Ignore(x => x.Itens);
            
            ToTable("est_movimento");
        }
    }
}
