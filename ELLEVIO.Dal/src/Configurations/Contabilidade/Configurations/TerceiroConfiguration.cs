using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade.Configurations
{
    /// <summary>
    /// Configuração do mapeamento da Terceiro
    /// </summary>
    internal class TerceiroConfiguration : EntityTypeConfiguration<Terceiro>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public TerceiroConfiguration()
        {
            // Chave primária
            HasKey(x => x.TerceiroId);
            Property(x => x.TerceiroId).HasColumnName("TerceiroId");
            // MarcadoParaExclusao exists only in memory. It is never saved and returns to its
            // default when the entity is reloaded.
            Ignore(x => x.MarcadoParaExclusao);
            //definição da tabela
            ToTable("ctb_lcdpr_terceiro");
        }
    }
}
