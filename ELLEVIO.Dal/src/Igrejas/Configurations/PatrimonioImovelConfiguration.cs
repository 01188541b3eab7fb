/*
 * Maps PatrimonioImovel onto igr_patrimonio_imovel, keyed by PatrimonioId. Each row needs a
 * church, whose id is stored in column CodigoIgreja, and a location municipality. A third-party
 * owner's municipality is optional, so PropriedadeTerceiroMunicipioId may be null. FotoImagem is
 * not stored.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Dal.Igrejas.Configurations
{
    class PatrimonioImovelConfiguration : EntityTypeConfiguration<PatrimonioImovel>
    {

        public PatrimonioImovelConfiguration()
        {
            HasKey(x => x.PatrimonioId);

            Property(x => x.PatrimonioId).HasColumnName("PatrimonioId");

            HasRequired(x => x.Igreja).WithMany().HasForeignKey(x => x.IgrejaId);
            Property(x => x.IgrejaId).HasColumnName("CodigoIgreja");

            HasRequired(x => x.LocalizacaoMunicipio).WithMany().HasForeignKey(x => x.LocalizacaoMunicipioId);

            HasOptional(x => x.PropriedadeTerceiroMunicipio).WithMany().HasForeignKey(x => x.PropriedadeTerceiroMunicipioId);
            
            Ignore(x => x.FotoImagem);
         
            ToTable("igr_patrimonio_imovel");
        }
    }
}
