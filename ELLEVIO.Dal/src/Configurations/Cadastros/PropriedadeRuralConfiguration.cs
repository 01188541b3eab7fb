/*
 * Maps PropriedadeRural to cad_propriedade_rural, tying each property to a required Filial and
 * Municipio and giving it a collection of areas.
 */
namespace ELLEVIO.Dal.Configurations.Cadastros
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using ELLEVIO.Model.Cadastros;



    /// <summary>
    /// Configuração do mapeamento da propriedade rural
    /// </summary>
    internal class PropriedadeRuralConfiguration : EntityTypeConfiguration<PropriedadeRural>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public PropriedadeRuralConfiguration()
        {
            // Chave primária
            HasKey(x => x.PropriedadeId);
            Property(x => x.PropriedadeId).HasColumnName("PropriedadeId");

            HasRequired(x => x.Filial).WithMany().HasForeignKey(x => x.FilialId);

            HasRequired(x => x.Municipio).WithMany().HasForeignKey(x => x.MunicipioId);

            // Every area must point back to a property; no foreign key property is named here, so
            // Entity Framework picks the key column by convention.
            HasMany(x => x.Areas).WithRequired(x => x.PropriedadeRural);

            // Definição da tabela
            ToTable("cad_propriedade_rural");
        }
    }
}
