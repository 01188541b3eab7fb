/*
 * Maps Atendimento to table prod_alerta_atendimento, keyed by AtendimentoId, with a required
 * Patrimonio link through PatrimonioId.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class AtendimentoConfiguration : EntityTypeConfiguration<Atendimento>
    {
        public AtendimentoConfiguration()
        {
            HasKey(x => x.AtendimentoId);
            Property(x => x.AtendimentoId).HasColumnName("AtendimentoId");
            // WithMany() takes no argument, so Patrimonio exposes no collection of these records.
            HasRequired(x => x.Patrimonio).WithMany().HasForeignKey(x => x.PatrimonioId);
            ToTable("prod_alerta_atendimento");
        }
    }
}
