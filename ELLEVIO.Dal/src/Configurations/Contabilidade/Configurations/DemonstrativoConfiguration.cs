/*
 * Maps Demonstrativo to ctb_lcdpr_demonstrativo, with required links to an Imovel and a
 * Participante and optional links to a bank account and an entry.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Dal.Configurations.Contabilidade.Configurations
{
    /// <summary>
    /// Configuração do mapeamento da Demonstrativo
    /// </summary>
    internal class DemonstrativoConfiguration : EntityTypeConfiguration<Demonstrativo>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public DemonstrativoConfiguration()
        {
            // Chave primária
            HasKey(x => x.DemonstrativoId);
            Property(x => x.DemonstrativoId).HasColumnName("DemonstrativoId");
            // Relacionamentos
            HasRequired(x => x.Imovel).WithMany().HasForeignKey(x => x.ImovelId);
            // Optional relations leave ContaBancariaId and LancamentoId nullable, so a row can be
            // saved without either.
            HasOptional(x => x.ContaBancaria).WithMany().HasForeignKey(x => x.ContaBancariaId);
            // Participante is required here, so a row cannot be saved without a valid
            // ParticipanteId.
            HasRequired(x => x.Participante).WithMany().HasForeignKey(x => x.ParticipanteId);
            HasOptional(x => x.Lancamento).WithMany().HasForeignKey(x => x.LancamentoId);

            // Forçar typeName
            Ignore(x => x.Integracao);

            //definição da tabela
            ToTable("ctb_lcdpr_demonstrativo");
        }
    }
}
