/*
 * Maps TipoDocumento to the asc_documento table with DocumentoId as its key; neither the table nor
 * the key follows the class name.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class TipoDocumentoConfiguration : EntityTypeConfiguration<TipoDocumento>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public TipoDocumentoConfiguration()
        {
            this.HasKey(x => x.DocumentoId);
            this.ToTable("asc_documento");
        }
    }
}
