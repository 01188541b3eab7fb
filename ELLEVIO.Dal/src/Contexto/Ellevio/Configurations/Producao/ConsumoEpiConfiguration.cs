/*
 * Maps ConsumoEpi onto prod_consumo_epi, storing its Id in column ConsumoId, with required Filial,
 * Funcionario and Responsavel links and a collection of Insumos.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Dal.Contexto.Ellevio.Configurations.Producao
{
    class ConsumoEpiConfiguration : EntityTypeConfiguration<ConsumoEpi>
    {
        public ConsumoEpiConfiguration()
        {
            HasKey(x => x.Id);

            Property(x => x.Id).HasColumnName("ConsumoId");

            // WithMany() takes no argument, so none of these related types exposes a collection
            // pointing back.
            HasRequired(x => x.Filial).WithMany().HasForeignKey(x => x.FilialId);
            HasRequired(x => x.Funcionario).WithMany().HasForeignKey(x => x.FuncionarioId);
            HasRequired(x => x.Responsavel).WithMany().HasForeignKey(x => x.ResponsavelId);
            HasMany(x => x.Insumos);
            Ignore(x => x.BindingInsumos);

            ToTable("prod_consumo_epi");
        }
    }
}
