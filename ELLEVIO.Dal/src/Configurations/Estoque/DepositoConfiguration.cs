/*
 * Maps Deposito to est_deposito, keyed by DepositoId. Each deposit must belong to one Filial
 * through FilialId, and Filial gets no Depositos collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Dal.Configurations.Estoque
{
    class DepositoConfiguration : EntityTypeConfiguration<Deposito>
    {
        public DepositoConfiguration()
        {
            HasKey(x => x.DepositoId);

            HasRequired(x => x.Filial)
                .WithMany()
                .HasForeignKey(x => x.FilialId);

            ToTable("est_deposito");
        }
    }
}
