using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento do histórico contábil
    /// </summary>
    internal class HistoricoContabilConfiguration : EntityTypeConfiguration<HistoricoContabil>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public HistoricoContabilConfiguration()
        {
            // Chave primária
            HasKey(x => x.HistoricoId);
            // The explicit column name keeps the stored column unchanged if the property is
            // renamed, because only the lambda would need updating.
            Property(x => x.HistoricoId).HasColumnName("HistoricoId");

            // Definição da tabela
            ToTable("ctb_historico");
        }
    }
}
