/*
 * Maps UnidadeMedida to est_unidade_medida with key UnidadeMedidaId. All other columns keep the
 * names Entity Framework gives by convention.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Dal.Configurations.Estoque
{
    class UnidadeMedidaConfiguration : EntityTypeConfiguration<UnidadeMedida>
    {
        public UnidadeMedidaConfiguration()
        {
            HasKey(x => x.UnidadeMedidaId);
            ToTable("est_unidade_medida");
        }
    }
}
