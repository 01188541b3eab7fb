/*
 * Maps GrupoContabil to ctb_grupo, where each group must reference two accounts: one for the asset
 * and one for depreciation.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento do grupo contábil
    /// </summary>
    internal class GrupoContabilConfiguration : EntityTypeConfiguration<GrupoContabil>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public GrupoContabilConfiguration()
        {
            // Chave primária
            HasKey(x => x.GrupoId);
            Property(x => x.GrupoId).HasColumnName("GrupoId");
            HasRequired(x => x.ContaPatrimonio).WithMany().HasForeignKey(x => x.ContaPatrimonioId);
            // The foreign key properties keep their Id names in code but are stored in the
            // CodigoContaPatrimonio and CodigoContaDepreciacao columns, so raw SQL and schema
            // changes must use those column names.
            Property(x => x.ContaPatrimonioId).HasColumnName("CodigoContaPatrimonio");
            HasRequired(x => x.ContaDepreciacao).WithMany().HasForeignKey(x => x.ContaDepreciacaoId);
            Property(x => x.ContaDepreciacaoId).HasColumnName("CodigoContaDepreciacao");
            // Definição da tabela
            ToTable("ctb_grupo");
        }
    }
}
