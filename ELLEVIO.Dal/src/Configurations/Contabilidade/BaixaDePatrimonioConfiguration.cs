using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento da baixa de bem patrimonial
    /// </summary>
    internal class BaixaDePatrimonioConfiguration : EntityTypeConfiguration<BaixaDePatrimonio>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public BaixaDePatrimonioConfiguration()
        {
            // Chave primária
            HasKey(x => x.BaixaId);
            // Pins the column to BaixaId so that renaming the property keeps the existing column.
            // Every write-off must point to a bem through PatrimonioId.
            Property(x => x.BaixaId).HasColumnName("BaixaId");
            // Relacionamentos
            HasRequired(x => x.Patrimonio).WithMany().HasForeignKey(x => x.PatrimonioId);

            //definição da tabela
            ToTable("ctb_baixa");
        }
    }
}
