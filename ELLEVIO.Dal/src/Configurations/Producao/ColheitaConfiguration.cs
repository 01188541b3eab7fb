/*
 * Maps Colheita to prod_colheita with required links to Plantio, LocalArmazenagem and Motorista,
 * and keeps three properties out of the table.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class ColheitaConfiguration : EntityTypeConfiguration<Colheita>
    {
        public ColheitaConfiguration()
        {
            // No column name is set, so ColheitaId and the foreign keys use the names EF derives
            // by convention.
            HasKey(x => x.ColheitaId);
            HasRequired(x => x.Plantio).WithMany().HasForeignKey(x => x.PlantioId);
            HasRequired(x => x.LocalArmazenagem).WithMany().HasForeignKey(x => x.LocalArmazenagemId);
            HasRequired(x => x.Motorista).WithMany().HasForeignKey(x => x.MotoristaId);
            // Ignored properties are never written to or read from the database and cannot appear
            // in LINQ to Entities queries.
            Ignore(x => x.PesoLiquido);
            Ignore(x => x.PesoLiquidoEmSacas);
            Ignore(x => x.PlacaVeiculoFormatada);
            ToTable("prod_colheita");
        }
    }
}
