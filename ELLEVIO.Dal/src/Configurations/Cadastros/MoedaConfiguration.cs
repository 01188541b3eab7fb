using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Dal.Configurations.Cadastros
{
    /// <summary>
    /// Configuração do mapeamento da moeda
    /// </summary>
    internal class MoedaConfiguration : EntityTypeConfiguration<Moeda>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public MoedaConfiguration()
        {
            // Chave primária
            HasKey(x => x.MoedaId);
            // Pins the key column to MoedaId. Imóvel rows require a moeda through this key.
            Property(x => x.MoedaId).HasColumnName("MoedaId");

            // Definição da tabela
            ToTable("cad_moeda");
        }
    }
}
