/*
 * Maps ClassificacaoContabil to table ctb_classificacao for Entity Framework. Each row must link
 * to a credit account, a debit account and a Historico.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Contabilidade;
namespace ELLEVIO.Dal.Configurations.Contabilidade
{
    class ClassificacaoContabilConfiguration : EntityTypeConfiguration<ClassificacaoContabil>
    {
        public ClassificacaoContabilConfiguration()
        {
            HasKey(x => x.ClassificacaoContabilId);

            // TipoLancamento is kept out of the model. Only the string form on the next line is
            // stored, in column Tipo.
            Ignore(x => x.TipoLancamento);
            Property(x => x.TipoLancamentoString).HasColumnName("Tipo");

            HasRequired(x => x.ContaParaCreditar)
                .WithMany()
                .HasForeignKey(x => x.ContaParaCreditarId);

            HasRequired(x => x.ContaParaDebitar)
                .WithMany()
                .HasForeignKey(x => x.ContaParaDebitarId);

            HasRequired(x => x.Historico)
                .WithMany()
                .HasForeignKey(x => x.HistoricoId);

            ToTable("ctb_classificacao");
        }
    }
}
