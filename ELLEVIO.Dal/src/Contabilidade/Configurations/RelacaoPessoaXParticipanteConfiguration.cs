/*
 * Maps RelacaoPessoaXParticipante to ctb_relacao_pessoa_participante, where each row joins one
 * Pessoa to one Participante through required, one-way foreign keys.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Dal.Contabilidade.Configurations
{
    internal class RelacaoPessoaXParticipanteConfiguration : EntityTypeConfiguration<RelacaoPessoaXParticipante>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public RelacaoPessoaXParticipanteConfiguration()
        {
            this.HasKey(x => x.RelacaoId);
            // The key column is named explicitly, but the name matches the property, so the
            // convention would give the same column.
            this.Property(x => x.RelacaoId).HasColumnName("RelacaoId");

            this.HasRequired(x => x.Pessoa).WithMany().HasForeignKey(x => x.PessoaId);
            this.HasRequired(x => x.Participante).WithMany().HasForeignKey(x => x.ParticipanteId);

            this.ToTable("ctb_relacao_pessoa_participante");
        }
    }
}
