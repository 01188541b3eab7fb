/*
 * Maps the Filial entity to the cad_filial table for Entity Framework, renaming several properties
 * to differently named columns and keeping non-stored members out of the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Dal.Configurations.Cadastros
{
    /// <summary>
    /// Configuração da filial
    /// </summary>
    internal class FilialConfiguration : EntityTypeConfiguration<ELLEVIO.Model.Cadastros.Filial>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public FilialConfiguration()
        {
            // Chave primária
            HasKey(x => x.FilialId);

            // Forçar typeName
            Ignore(x => x.Tipo);
            // LogotipoImagem is left unmapped, so its value is never read from or written to the
            // table.
            Ignore(x => x.LogotipoImagem);
            // Tipo is stored through its string form: TipoString holds the value in the Tipo
            // column, which is why Tipo itself is ignored above.
            Property(x => x.TipoString).HasColumnName("Tipo");
            Property(x => x.Titular).HasColumnName("TitularNome");
            Property(x => x.Contador).HasColumnName("ContadorNome");
            Property(x => x.PlanoGraus).HasColumnName("PlanoContaGraus");
            Property(x => x.PlanoGrau1).HasColumnName("PlanoContaGrau1");
            Property(x => x.PlanoGrau2).HasColumnName("PlanoContaGrau2");
            Property(x => x.PlanoGrau3).HasColumnName("PlanoContaGrau3");
            Property(x => x.PlanoGrau4).HasColumnName("PlanoContaGrau4");
            Property(x => x.PlanoGrau5).HasColumnName("PlanoContaGrau5");

            // Relacionamentos
            HasRequired(m => m.Municipio).WithMany().HasForeignKey(m => m.MunicipioId);

            // Definição da tabela
            ToTable("cad_filial");
        }
    }
}
