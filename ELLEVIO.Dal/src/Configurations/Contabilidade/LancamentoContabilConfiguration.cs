/*
 * Maps LancamentoContabil to the ctb_diario table. Each entry needs an account, a history and a
 * Filial, and it may also carry an Imovel, a bank account and a participant.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento do lançamento contábil
    /// </summary>
    internal class LancamentoContabilConfiguration : EntityTypeConfiguration<LancamentoContabil>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public LancamentoContabilConfiguration()
        {
            // Chave primária
            HasKey(x => x.LancamentoId);
            Property(x => x.LancamentoId).HasColumnName("LancamentoId");
            // Relacionamentos
            HasRequired(x => x.ContaContabil).WithMany().HasForeignKey(x => x.ContaContabilId);
            HasRequired(x => x.Historico).WithMany().HasForeignKey(x => x.HistoricoId);
            HasRequired(x => x.Filial).WithMany().HasForeignKey(x => x.FilialId);
            // These optional references make ImovelId, ContaBancariaId and ParticipanteId
            // nullable, so an entry can be saved with any of them empty. The three required keys
            // above must always be set.
            HasOptional(x => x.Imovel).WithMany().HasForeignKey(x => x.ImovelId);
            HasOptional(x => x.ContaBancaria).WithMany().HasForeignKey(x => x.ContaBancariaId);
            HasOptional(x => x.Participante).WithMany().HasForeignKey(x => x.ParticipanteId);

            //definição da tabela
            ToTable("ctb_diario");
        }
    }
}
