/*
 * Entity Framework 6 mapping of ApolicePatrimonio onto table prod_apolice_patrimonio. The key
 * ApolicePatrimonioId is not generated by the database, so it must be assigned before an insert.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Producao;
using System.ComponentModel.DataAnnotations.Schema;

namespace ELLEVIO.Dal.Contexto.Ellevio.Configurations.Producao
{
    class ApolicePatrimonioConfiguration : EntityTypeConfiguration<ApolicePatrimonio>
    {
        public ApolicePatrimonioConfiguration()
        {
            HasKey(x => x.ApolicePatrimonioId);

            Property(x => x.ApolicePatrimonioId).HasColumnName("ApolicePatrimonioId");
            Property(x => x.ApolicePatrimonioId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // MarcadoParaExclusao has no column, so EF neither loads nor saves it.
            Ignore(x => x.MarcadoParaExclusao);
            
            ToTable("prod_apolice_patrimonio");
        }
    }
}
