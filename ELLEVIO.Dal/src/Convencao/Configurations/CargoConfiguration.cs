/*
 * Maps Cargo to table cnv_cargo, keyed by CargoId, with explicit columns for Descricao and Sigla.
 */
using ELLEVIO.Model.Convencao;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Convencao.Configurations
{
    internal class CargoConfiguration : EntityTypeConfiguration<Cargo>
    {
        public CargoConfiguration()
        {
            HasKey(x => x.CargoId);
            Property(x => x.CargoId).HasColumnName("CargoId");
            // Descricao is stored in column Nome, so SQL against cnv_cargo must use Nome, not
            // Descricao.
            Property(x => x.Descricao).HasColumnName("Nome");
            Property(x => x.Sigla).HasColumnName("Sigla");
            ToTable("cnv_cargo");
        }
    }
}
