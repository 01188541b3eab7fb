/*
 * Maps Tamanho to table est_tamanho, keyed by TamanhoId in a column of that name. No relationships
 * are configured here.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Dal.Configurations.Estoque
{
    class TamanhoConfiguration : EntityTypeConfiguration<Tamanho>
    {
        public TamanhoConfiguration()
        {
            HasKey(x => x.TamanhoId);

            Property(x => x.TamanhoId).HasColumnName("TamanhoId");

            ToTable("est_tamanho");
        }
    }
}
