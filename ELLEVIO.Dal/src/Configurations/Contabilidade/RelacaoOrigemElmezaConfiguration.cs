using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento da relação para origem ELMEZA
    /// </summary>
    internal class RelacaoOrigemElmezaConfiguration : EntityTypeConfiguration<RelacaoOrigemElmeza>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public RelacaoOrigemElmezaConfiguration()
        {
            // Chave primária
            HasKey(x => x.RelacaoId);

            // Forçar typeName
            Ignore(x => x.TipoLancamento);
            // Only TipoLancamentoString is stored, in column Tipo. TipoLancamento is ignored, so
            // LINQ queries must filter on the string property because EF cannot translate the
            // ignored one.
            Property(x => x.TipoLancamentoString).HasColumnName("Tipo");

            // Relacionamentos para Conta Contábil
            HasRequired(x => x.ContaParaCreditar).WithMany().HasForeignKey(x => x.ContaParaCreditarId);
            // Credit and debit accounts are two separate required keys into the same account
            // table. WithMany() with no navigation leaves ContaContabil without back-references.
            HasRequired(x => x.ContaParaDebitar).WithMany().HasForeignKey(x => x.ContaParaDebitarId);

            // Relacionamento para Histórico Contábil
            HasRequired(x => x.Historico).WithMany().HasForeignKey(x => x.HistoricoId);

            // Definição da tabela
            ToTable("ctb_relacao_elmeza");
        }
    }
}
