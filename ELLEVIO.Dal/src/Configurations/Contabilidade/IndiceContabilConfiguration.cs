using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento do índice contábil
    /// </summary>
    internal class IndiceContabilConfiguration : EntityTypeConfiguration<IndiceContabil>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public IndiceContabilConfiguration()
        {
            // Chave primária
            HasKey(x => x.IndiceId);
            // Pins the key column to IndiceId, so renaming the property does not rename the
            // column.
            Property(x => x.IndiceId).HasColumnName("IndiceId");

            // Definição da tabela
            ToTable("ctb_indice");
        }
    }
}
