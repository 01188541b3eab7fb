/*
 * Maps CategoriaProduto to table est_categoria. Its key CategoriaProdutoId is stored in column
 * CategoriaId, which is the name raw SQL must use.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Estoque;
namespace ELLEVIO.Dal.Configurations.Estoque
{
	class CategoriaProdutoConfiguration : EntityTypeConfiguration<CategoriaProduto>
	{
		public CategoriaProdutoConfiguration()
		{
            HasKey(x => x.CategoriaProdutoId);

			Property(x => x.CategoriaProdutoId).HasColumnName("CategoriaId");

			ToTable("est_categoria");
		}	
	}
}
