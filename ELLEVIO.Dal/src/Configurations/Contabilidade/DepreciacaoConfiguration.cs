using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento da depreciação
    /// </summary>
    internal class DepreciacaoConfiguration : EntityTypeConfiguration<Depreciacao>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public DepreciacaoConfiguration()
        {
            // Chave primária
            HasKey(x => x.DepreciacaoId);
            // The column name is pinned. Each depreciation row is tied to one bem and one índice.
            Property(x => x.DepreciacaoId).HasColumnName("DepreciacaoId");
            // Relacionamentos
            HasRequired(x => x.Patrimonio).WithMany().HasForeignKey(x => x.PatrimonioId);
            // EF treats IndiceId as required, like PatrimonioId, so a depreciation cannot be saved
            // without an índice.
            HasRequired(x => x.Indice).WithMany().HasForeignKey(x => x.IndiceId);

            //definição da tabela
            ToTable("ctb_depreciacao");
        }
    }
}
