/*
 * Maps AtividadeInsumo to prod_atividade_insumo; its required link to Atividade is declared in
 * AtividadeConfiguration.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class AtividadeInsumoConfiguration : EntityTypeConfiguration<AtividadeInsumo>
    {
        public AtividadeInsumoConfiguration()
        {
            HasKey(x => x.AtividadeInsumoId);
            // MarcadoParaExclusao is not mapped, so it lives only on the loaded object.
            Ignore(x => x.MarcadoParaExclusao);
            ToTable("prod_atividade_insumo");
        }
    }
}
