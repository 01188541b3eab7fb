/*
 * Maps ConversaoUnidadeMedida to table est_conversao_unidade_medida, keyed by ID.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Estoque;
namespace ELLEVIO.Dal.Configurations.Estoque
{
    class ConversaoUnidadeMedidaConfiguration : EntityTypeConfiguration<ConversaoUnidadeMedida>
    {
        public ConversaoUnidadeMedidaConfiguration()
        {
            HasKey(x => x.ID);

            Property(x => x.ID).HasColumnName("ID");

            // There are two separate required links to UnidadeMedida. UnidadeEntradaId and
            // UnidadeSaidaId must each point to an existing unit, and nothing here stops them from
            // naming the same one.
            HasRequired(x => x.UnidadeEntrada)
                .WithMany()
                .HasForeignKey(x => x.UnidadeEntradaId);

            HasRequired(x => x.UnidadeSaida)
                .WithMany()
                .HasForeignKey(x => x.UnidadeSaidaId);
            
            ToTable("est_conversao_unidade_medida");
        }
    }
}
