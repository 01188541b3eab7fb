/*
 * Maps Imovel to ctb_lcdpr_imovel, with four required lookups (Filial, Pais, Moeda, Municipio) and
 * a Terceiros collection.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade.Configurations
{
    /// <summary>
    /// Configuração do mapeamento do imóvel
    /// </summary>
    internal class ImovelConfiguration : EntityTypeConfiguration<Imovel>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public ImovelConfiguration()
        {
            // Chave primária
            HasKey(x => x.ImovelId);
            Property(x => x.ImovelId).HasColumnName("ImovelId");

            // Relacionamentos
            HasRequired(x => x.Filial).WithMany().HasForeignKey(x => x.FilialId);
            HasRequired(x => x.Pais).WithMany().HasForeignKey(x => x.PaisId);
            HasRequired(x => x.Moeda).WithMany().HasForeignKey(x => x.MoedaId);
            HasRequired(x => x.Municipio).WithMany().HasForeignKey(x => x.MunicipioId);

            // Only the collection side is declared here. No inverse or foreign key is chained, so
            // Entity Framework conventions decide how Terceiros rows link back to the Imovel.
            HasMany(x => x.Terceiros);

            // Definição da tabela
            ToTable("ctb_lcdpr_imovel");
        }
    }
}
