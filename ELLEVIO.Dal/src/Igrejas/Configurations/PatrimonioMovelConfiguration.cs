/*
 * Maps PatrimonioMovel onto igr_patrimonio_movel, keyed by PatrimonioId, with a required church
 * link whose IgrejaId is stored in column CodigoIgreja. FotoImagem is left out of the model.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Dal.Igrejas.Configurations
{
    class PatrimonioMovelConfiguration : EntityTypeConfiguration<PatrimonioMovel>
    {

        public PatrimonioMovelConfiguration()
        {
            HasKey(x => x.PatrimonioId);

            Property(x => x.PatrimonioId).HasColumnName("PatrimonioId");

            HasRequired(x => x.Igreja).WithMany().HasForeignKey(x => x.IgrejaId);
            Property(x => x.IgrejaId).HasColumnName("CodigoIgreja");

            Ignore(x => x.FotoImagem);

            ToTable("igr_patrimonio_movel");
        }
    }
}
