using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento do bem patrimonial
    /// </summary>
    internal class PatrimonioConfiguration : EntityTypeConfiguration<Patrimonio>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public PatrimonioConfiguration()
        {
            // Chave primária
            HasKey(x => x.PatrimonioId);
            // The key column is pinned to PatrimonioId.
            Property(x => x.PatrimonioId).HasColumnName("PatrimonioId");
            // Relacionamentos
            HasRequired(x => x.Grupo).WithMany().HasForeignKey(x => x.GrupoId);
            // Grupo, pessoa and índice are all required. Saving a bem needs GrupoId, PessoaId and
            // IndiceId set.
            HasRequired(x => x.Pessoa).WithMany().HasForeignKey(x => x.PessoaId);
            HasRequired(x => x.Indice).WithMany().HasForeignKey(x => x.IndiceId);
            //definição da tabela
            ToTable("ctb_patrimonio");
        }
    }
}
