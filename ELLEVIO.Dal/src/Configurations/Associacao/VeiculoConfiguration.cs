/*
 * Maps Veiculo for Entity Framework: VeiculoId is the primary key, and rows are read from and
 * written to asc_veiculo.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Dal.Configurations.Associacao
{
    class VeiculoConfiguration : EntityTypeConfiguration<Veiculo>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public VeiculoConfiguration()
        {
            this.HasKey(x => x.VeiculoId);
            this.ToTable("asc_veiculo");
        }
    }
}
