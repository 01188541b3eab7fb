/*
 * Configures the Entity Framework mapping of Categoria: CategoriaId is its primary key and its
 * rows live in the asc_categoria table.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class CategoriaConfiguration : EntityTypeConfiguration<Categoria>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public CategoriaConfiguration()
        {
            this.HasKey(x => x.CategoriaId);
            this.ToTable("asc_categoria");
        }
    }
}
