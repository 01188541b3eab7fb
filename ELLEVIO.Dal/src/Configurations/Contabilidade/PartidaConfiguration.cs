/*
 * Maps Partida to ctb_partida, pairing a required debit entry with a required credit entry and
 * optionally linking a Baixa.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    /// <summary>
    /// Configuração do mapeamento de partida
    /// </summary>
    internal class PartidaConfiguration : EntityTypeConfiguration<Partida>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public PartidaConfiguration()
        {
            // Chave primária
            HasKey(x => x.PartidaId);
            Property(x => x.PartidaId).HasColumnName("PartidaId");
            // Debit and credit use separate foreign keys. Each uses WithMany(), so the referenced
            // entry exposes no collection of partidas.
            HasRequired(x => x.LancamentoDebito).WithMany().HasForeignKey(x => x.LancamentoDebitoId);
            HasRequired(x => x.LancamentoCredito).WithMany().HasForeignKey(x => x.LancamentoCreditoId);
            HasOptional(x => x.Baixa).WithMany().HasForeignKey(x => x.BaixaId);
            ToTable("ctb_partida");
        }
    }
}
