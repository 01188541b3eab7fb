/*
 * Maps ClsIgreja onto igr_igreja using lower-case column names, and is registered by
 * IgrejaContext.OnModelCreating. The required Municipio link goes through MunicipioId, stored in
 * municipioid. CodigoPastor is read from pastorid.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Dal.Contexto.Igrejas.Configurations
{
    public class ClsIgrejaConfiguration : EntityTypeConfiguration<ClsIgreja>
    {
        public ClsIgrejaConfiguration()
        {
            HasKey(x => x.IgrejaId);

            Property(x => x.IgrejaId).HasColumnName("igrejaid");
            Property(x => x.RazaoSocial).HasColumnName("razaosocial");
            HasRequired(x => x.Municipio).WithMany().HasForeignKey(x => x.MunicipioId);
            Property(x => x.MunicipioId).HasColumnName("municipioid");
            Property(x => x.EMail).HasColumnName("email");
            Property(x => x.WebSite).HasColumnName("website");
            Property(x => x.CodigoSistemaConvencao).HasColumnName("CodigoSistemaConvencao");
            Property(x => x.CodigoPastor).HasColumnName("pastorid");
            
            // The pastor's name and the formatted phone, fax and CEP values have no columns, so EF
            // neither loads nor saves them.
            Ignore(x => x.NomePastor);
            Ignore(x => x.TelefoneFormatado);
            Ignore(x => x.FaxFormatado);
            Ignore(x => x.CepFormatado);

            ToTable("igr_igreja");
        }
    }
}
