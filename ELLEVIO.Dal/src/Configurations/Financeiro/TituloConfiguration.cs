/*
 * Maps Titulo to fin_titulo. A title requires a Filial, a Pessoa and a Documento, and may also
 * have a Destinatario, a ClassificacaoContabil and an Imovel.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro
{
    class TituloConfiguration : EntityTypeConfiguration<Titulo>
    {
        public TituloConfiguration()
        {
            HasKey(x => x.TituloId);

            // Classificacao, Situacao, Custos and Baixas are kept out of this mapping. Situacao
            // and Classificacao are persisted only through the string properties mapped below.
            Ignore(x => x.Classificacao);
            Ignore(x => x.Situacao);
            Ignore(x => x.Custos);
            Ignore(x => x.Baixas);

            Property(x => x.SituacaoString).HasColumnName("Situacao");
            Property(x => x.ClassificacaoString).HasColumnName("Classificacao");

            HasRequired(x => x.Filial)
                .WithMany()
                .HasForeignKey(x => x.FilialId);

            HasRequired(x => x.Pessoa)
                .WithMany()
                .HasForeignKey(x => x.PessoaId);

            HasRequired(x => x.Documento)
                .WithMany()
                .HasForeignKey(x => x.DocumentoId);

            // These optional links let DestinatarioId, ClassificacaoContabilId and ImovelId be
            // null, so a title can be saved without any of them.
            HasOptional(x => x.Destinatario)
                .WithMany()
                .HasForeignKey(x => x.DestinatarioId);

            HasOptional(x => x.ClassificacaoContabil)
                .WithMany()
                .HasForeignKey(x => x.ClassificacaoContabilId);

            HasOptional(x => x.Imovel)
                .WithMany()
                .HasForeignKey(x => x.ImovelId);

            ToTable("fin_titulo");
        }
    }
}
