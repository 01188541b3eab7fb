using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento da conta contábil
    /// </summary>
    internal class ContaContabilConfiguration : EntityTypeConfiguration<ContaContabil>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public ContaContabilConfiguration()
        {
            // Chave primária
            HasKey(x => x.ContaContabilId);
            Property(x => x.ContaContabilId).HasColumnName("ContaContabilId");

            // CodigoReduzido is stored in column Codred. Raw SQL must use Codred, not the property
            // name.
            Property(x => x.CodigoReduzido).HasColumnName("Codred");

            // Relacionamentos

            HasRequired(x => x.Filial).WithMany().HasForeignKey(x => x.FilialId);

            // Both formatted codes are computed in memory and never stored, so queries cannot
            // filter on them; use the raw code properties instead.
            Ignore<string>(x => x.CodigoContaFormatado);
            Ignore<string>(x => x.CodigoReduzidoFormatado);

            // Definição da tabela
            ToTable("ctb_conta_contabil");
        }
    }
}
