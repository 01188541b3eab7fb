using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento da lançamento de índice
    /// </summary>
    internal class LancamentoIndiceConfiguration : EntityTypeConfiguration<LancamentoIndice>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public LancamentoIndiceConfiguration()
        {
            // Chave primária
            HasKey(x => x.LancamentoId);
            // This LancamentoId keys rows of ctb_indice_valor and is unrelated to the
            // journal-entry key. Every value must belong to an índice.
            Property(x => x.LancamentoId).HasColumnName("LancamentoId");
            // Relacionamentos
            HasRequired(x => x.Indice).WithMany().HasForeignKey(x => x.IndiceId);

            //definição da tabela
            ToTable("ctb_indice_valor");
        }
    }
}
