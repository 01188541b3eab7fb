/*
 * Maps Manutencao to prod_manutencao with a required Responsavel, optional Patrimonio, CustoSafra
 * and CustoPlantio, and a collection of Insumos.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class ManutencaoConfiguration : EntityTypeConfiguration<Manutencao>
    {
        public ManutencaoConfiguration()
        {
            HasKey(x => x.ManutencaoId);
            // HasOptional lets PatrimonioId be null, so a maintenance record can be saved without
            // a Patrimonio.
            HasOptional(x => x.Patrimonio).WithMany().HasForeignKey(x => x.PatrimonioId);
            HasRequired(x => x.Responsavel).WithMany().HasForeignKey(x => x.ResponsavelId);
            HasOptional(x => x.CustoSafra).WithMany().HasForeignKey(x => x.CustoSafraId);
            HasOptional(x => x.CustoPlantio).WithMany().HasForeignKey(x => x.CustoPlantioId);
            // No With... call follows, so the inverse side and foreign key for Insumos are
            // resolved by EF conventions.
            HasMany(x => x.Insumos);
            Ignore(x => x.BindingInsumos);
            ToTable("prod_manutencao");
        }
    }
}
