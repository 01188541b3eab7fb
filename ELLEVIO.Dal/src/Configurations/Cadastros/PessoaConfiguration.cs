/*
 * Maps Pessoa to cad_pessoa with PessoaId as its key. Two properties are stored through string
 * counterparts, and each person is linked to a required Municipio and an optional
 * MunicipioCobranca.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Dal.Configurations.Cadastros
{
    class PessoaConfiguration : EntityTypeConfiguration<Pessoa>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public PessoaConfiguration()
        {
            this.HasKey(x => x.PessoaId);
            // Tipo and EstadoCivil are left out of the model; the string properties take over
            // their column names, so those columns hold text.
            this.Ignore(x => x.Tipo);
            this.Property(x => x.TipoString).HasColumnName("Tipo");
            this.Ignore(x => x.EstadoCivil);
            this.Property(x => x.EstadoCivilString).HasColumnName("EstadoCivil");
            this.HasRequired(p => p.Municipio).WithMany().HasForeignKey(p => p.MunicipioId);
            this.HasOptional(p => p.MunicipioCobranca).WithMany().HasForeignKey(p => p.MunicipioCobrancaId);
            this.ToTable("cad_pessoa");
        }
    }
}
