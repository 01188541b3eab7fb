/*
 * Maps LivroOcorrencia to asc_livro_ocorrencia, keyed by RegistroId, and ties each row to one
 * required Ocorrencia and one required Pessoa.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class LivroOcorrenciaConfiguration : EntityTypeConfiguration<LivroOcorrencia>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public LivroOcorrenciaConfiguration()
        {
            this.HasKey(x => x.RegistroId);
            // Both links are one-way: neither Ocorrencia nor Pessoa gets a navigation collection
            // back to these rows.
            this.HasRequired(x => x.Ocorrencia).WithMany().HasForeignKey(x => x.OcorrenciaId);
            this.HasRequired(x => x.Pessoa).WithMany().HasForeignKey(x => x.PessoaId);
            this.ToTable("asc_livro_ocorrencia");
        }
    }
}
