/*
 * Maps PatrimonioProducao to table prod_patrimonio, keyed by PatrimonioId, tying each record to a
 * required Filial.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class PatrimonioConfiguration : EntityTypeConfiguration<PatrimonioProducao>
    {
        public PatrimonioConfiguration()
        {
            HasKey(x => x.PatrimonioId);
            Property(x => x.PatrimonioId).HasColumnName("PatrimonioId");
            // WithMany() takes no argument, so Filial exposes no collection of these records.
            HasRequired(x => x.Filial).WithMany().HasForeignKey(x => x.FilialId);
            ToTable("prod_patrimonio");
        }
    }
}
